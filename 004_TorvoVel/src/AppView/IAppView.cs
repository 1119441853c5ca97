/*
 * Contract for a named application view, with an optional default print definition id that is null
 * when none is assigned.
 */
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;

namespace TorvoVel.AppView
{
    public interface IAppView
    {
        int Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        int? DefaultPrintDefinitionId { get; set; }
    }
}

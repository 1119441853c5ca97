/*
 * Filter for printer lists by id or external name; each criterion has a matching IsSpecified
 * boolean.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Print {
    public interface IExternalPrinterFilter : IDataFilterSpecification {
        int Id { get; set; }
        bool IdIsSpecified { get; set; }
        string ExternalName { get; set; }
        bool ExternalNameIsSpecified { get; set; }
    }
}

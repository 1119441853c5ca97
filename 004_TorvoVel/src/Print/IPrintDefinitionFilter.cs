/*
 * Filter for listing print definitions by definition id, app view id or code, each with an
 * IsSpecified companion flag.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Print {
    public interface IPrintDefinitionFilter : IDataFilterSpecification {
        int PrintDefinitionId { get; set; }
        bool PrintDefinitionIdIsSpecified { get; set; }
        int AppViewId { get; set; }
        bool AppViewIdIsSpecified { get; set; }
        string Code { get; set; }
        bool CodeIsSpecified {get; set;}
    }
}

/*
 * Filter over definition-to-view links; each criterion, including IsDefault, has its own
 * IsSpecified flag beside it.
 */
namespace TorvoVel.Print {
    public interface IPrintDefinitionAppViewFilter {
        int AppViewId { get; set; }
        bool AppViewIdIsSpecified { get; set; }
        int PrintDefinitionId { get; set; }
        bool PrintDefinitionIdIsSpecified { get; set; }
        bool IsDefault { get; set; }
        bool IsDefaultIsSpecified { get; set; }
    }
}

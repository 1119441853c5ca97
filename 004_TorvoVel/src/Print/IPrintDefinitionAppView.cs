/*
 * Link row joining a print definition to an app view and marking whether it is the default.
 */
namespace TorvoVel.Print {
    public interface IPrintDefinitionAppView {
        int AppViewId { get; set; }
        int PrintDefinitionId { get; set; }
        bool IsDefault { get; set; }
    }
}

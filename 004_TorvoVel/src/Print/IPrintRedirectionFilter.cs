/*
 * Filter for redirection lists by id, definition, user, printer and external-database flag; each
 * criterion is paired with an IsSpecified boolean.
 */
namespace TorvoVel.Print {
    public interface IPrintRedirectionFilter {
        int PrintRedirectionId { get; set; }
        bool PrintRedirectionIdIsSpecified { get; set; }
        int? PrinterDefinitionId { get; set; }
        bool PrinterDefinitionIdIsSpecified { get; set; }
        int? UserId { get; set; }
        bool UserIdIsSpecified { get; set; }
        int? PrinterId { get; set; }
        bool PrinterIdIsSpecified { get; set; }
        bool ExternalDatabase { get; set; }
        bool ExternalDatabaseIsSpecified { get; set; }
    }
}

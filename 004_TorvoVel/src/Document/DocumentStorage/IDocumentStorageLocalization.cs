/*
 * Links a document storage record to a warehouse location by their ids, and records a nullable
 * IsForbidden flag on that link.
 */
namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageLocalization
    {
        bool? IsForbidden { get; set; }
        int WarehouseLocalizationId { get; set; }
        int DocumentStorageId { get; set; }

        int Id { get; set; }
    }
}

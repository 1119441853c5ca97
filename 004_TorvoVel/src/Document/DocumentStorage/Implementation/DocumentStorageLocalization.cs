/*
 * Records that a warehouse localization is tied to a storage document, and whether it is forbidden
 * there; all members are plain properties.
 */
namespace TorvoVel.Document.DocumentStorage.Implementation
{
    public class DocumentStorageLocalization : IDocumentStorageLocalization
    {
        public int Id { get; set; }

        public int DocumentStorageId { get; set; }

        public int WarehouseLocalizationId { get; set; }

        public bool? IsForbidden { get; set; }

        public DocumentStorageLocalization()
        {
        }
    }
}

/*
 * Declares data access for document storage. Each Get method takes one of the filter interfaces
 * and returns a DatasourcePagedResult of matching records. GetDocumentStorageItemById returns a
 * single item, and SaveDocumentStorages takes a list of documents to write.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageRepository
    {
        DatasourcePagedResult<IDocumentStorageHeader> GetDocumentStorageHeaders(IDocumentStorageFilter filter);
        DatasourcePagedResult<IDocumentStorage> GetDocumentStorages(IDocumentStorageFilter filter);
        DatasourcePagedResult<IDocumentStorageRealization> GetDocumentStorageRealizations(
            IDocumentStorageRealizationFilter filter);

        DatasourcePagedResult<IDocumentStorageItem> GetDocumentStorageItems(IDocumentStorageItemFilter filter);
        /// <summary>
        /// This method takes a nullable id and returns one item directly rather than a paged
        /// result.
        /// </summary>
        IDocumentStorageItem GetDocumentStorageItemById(int? id);

        /// <summary>
        /// It uses the same item filter as GetDocumentStorageItems but returns
        /// IDocumentStorageItemExtended records.
        /// </summary>
        DatasourcePagedResult<IDocumentStorageItemExtended> GetDocumentStorageItemsExtended(
            IDocumentStorageItemFilter filter);
     
        DatasourcePagedResult<IDocumentStorageLocalization> GetDocumentStorageLocalizations(
            IDocumentStorageLocalizationFilter filter);

        void SaveDocumentStorages(List<IDocumentStorage> documents);
    }
}

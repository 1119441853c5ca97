/*
 * Declares the criteria for selecting document-to-location links through
 * GetDocumentStorageLocalizations, with each value paired to a flag. Unlike the other filters, it
 * does not extend IDataFilterSpecification.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageLocalizationFilter
    {
        int Id { get; set; }
        bool IdIsSpecified { get; set; }

        int DocumentStorageId { get; set; }
        bool DocumentStorageIdIsSpecified { get; set; }

        int WarehouseLocalizationId { get; set; }
        bool WarehouseLocalizationIdIsSpecified { get; set; }

        /// <summary>
        /// This is a plain bool here, while IDocumentStorageLocalization.IsForbidden is nullable.
        /// </summary>
        bool IsForbidden { get; set; }
        bool IsForbiddenIsSpecified { get; set; }

        IEnumerable<int> WarehouseLocalizationIdIn { get; set; }
        bool WarehouseLocalizationIdInIsSpecified { get; set; }
    }
}

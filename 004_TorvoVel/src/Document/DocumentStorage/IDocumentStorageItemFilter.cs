/*
 * Declares the criteria for selecting document storage items, passed to GetDocumentStorageItems
 * and GetDocumentStorageItemsExtended, with each value paired to a boolean flag that marks it as
 * set.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageItemFilter : IDataFilterSpecification
    {
        int Id { get; set; }
        bool IdIsSpecified { get; set; }

        int ForeignId { get; set; }
        bool ForeignIdIsSpecified { get; set; }

        int DocumentStorageId { get; set; }
        /// <summary>
        /// The flag for DocumentStorageId is named HeaderIdIsSpecified rather than after the
        /// property it belongs to.
        /// </summary>
        bool HeaderIdIsSpecified { get; set; }

        List<int> IdNotIn { get; set; }
        bool IdNotInSpecified { get; set; }

        int ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }

        int WarehouseLocalizationId { get; set; }
        bool WarehouseLocalizationIdIsSpecified { get; set; }

        int WarehouseId { get; set; }
        bool WarehouseIdIsSpecified { get; set; }

        int DocumentStorageTypeId { get; set; }
        bool DocumentStorageTypeIdIsSpecified { get; set; }

        bool DestinationWarehouseLocationScanIdIsSpecified { get; set; }
        int DestinationWarehouseLocationScanId { get; set; }

        IEnumerable<int> ArticleIdIn { get; set; }
        bool ArticleIdInIsSpecified { get; set; }

        /// <summary>
        /// ArticleLotId is nullable and also has a flag, so a set flag with a null lot id can be
        /// represented.
        /// </summary>
        int? ArticleLotId { get; set; }
        bool ArticleLotIdIsSpecified { get; set; }
    }
}

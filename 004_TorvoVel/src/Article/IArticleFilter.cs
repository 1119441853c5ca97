/*
 * Filter specification for querying articles, extending IDataFilterSpecification. Most criteria
 * pair a value with a boolean flag, so a non-nullable value such as zero applies only when its
 * flag is set. The criteria cover article identity, text search, lot tracking, document storage
 * links, warehouse and location exclusions, EAN, source ids and a request id.
 */
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleFilter : IDataFilterSpecification
    {
        int ArticleId { get; set; }
        bool ArticleIdSpecified { get; set; }

        int ForeignId { get; set; }
        bool ForeignIdIsSpecified { get; set; }

        ///filtrowanie po szukaniu
        string SearchForText { get; set; }

        /// <summary>
        /// ArticleIdIn is a set-membership criterion, separate from the single ArticleId.
        /// </summary>
        IEnumerable<int> ArticleIdIn { get; set; }
        bool ArticleIdInIsSpecified { get; set; }

        bool LotEnabled { get; set; }
        bool LotEnabledIsSpecified { get; set; }

        bool CodeIsSpecified { get; set; }
        string Code { get; set; }

        int DocumentStorageItemHeaderId { get; set; }
        bool DocumentStorageItemHeaderIdIsSpecified { get; set; }

        int DocumentStorageId { get; set; }
        bool DocumentStorageIdIsSpecified { get; set; }

        int DocumentStorageSourceDocumentStorageId { get; set; }
        bool DocumentStorageSourceDocumentStorageIdIsSpecified { get; set; }

        int DocumentStorageItemId { get; set; }
        bool DocumentStorageItemIdIsSpecified { get; set; }

        /// <summary>
        /// The NotIn sets exclude locations, warehouses and regions. The flag for
        /// WarehouseRegionIdNotIn is declared apart from its value.
        /// </summary>
        IEnumerable<int> WarehouseLocalizationIdNotIn { get; set; }
        bool WarehouseLocalizationIdNotInIsSpecified { get; set; }

        bool WarehouseRegionIdNotInIsSpecified { get; set; }

        IEnumerable<int> WarehouseIdNotIn { get; set; }
        bool WarehouseIdNotInIsSpecified { get; set; }
        bool IsVirtualWarehouse { get; set; }
        bool IsVirtualWarehouseIsSpecified { get; set; }
        int WarehouseId { get; set; }
        bool WarehouseIdIsSpecified { get; set; }
        IEnumerable<int> WarehouseRegionIdNotIn { get; set; }

        /// <summary>
        /// This option has no specified flag, so its plain boolean value is the setting.
        /// </summary>
        bool IgnorePackingAndAssemblingLocalizations { get; set; }

        /// <summary>
        /// This combined flag has only a getter in this contract.
        /// </summary>
        bool WarehouseIdAndIsVirtualWarehouseAreSpecified { get; }

        bool SearchForTextExact { get; set; }
        string EAN { get; set; }
        bool EANIsSpecified { get; set; }

        int? SourceId { get; set; }
        bool SourceIdIsSpecified { get; set; }

        /// <summary>
        /// SourceIdIn holds nullable ints, so the set may contain null entries alongside source
        /// ids.
        /// </summary>
        List<int?> SourceIdIn { get; set; }
        bool SourceIdInIsSpecified { get; set; }

        string RequestId { get; set; }
        bool RequestIdIsSpecified { get; set; }
    }
}

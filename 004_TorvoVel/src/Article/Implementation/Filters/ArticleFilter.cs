/*
 * Query criteria for finding articles, built largely as pairs of a value and a flag. A
 * non-nullable value such as ArticleId or LotEnabled cannot show that it was left unset, so its
 * companion IsSpecified flag marks whether it takes part. Text search, warehouse exclusions,
 * document storage links, source ids and paging settings are all inputs here, and the class
 * applies none of them itself.
 */
using TorvoVel.Article;
using TorvoVel.Infrastructure.DataFilter;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation.Filters
{
    public class ArticleFilter : IArticleFilter
    {
        public int ArticleId { get; set; }
        /// <summary>
        /// This flag is named ArticleIdSpecified, without "Is", unlike the other flags.
        /// </summary>
        public bool ArticleIdSpecified { get; set; }

        public int ForeignId { get; set; }
        public bool ForeignIdIsSpecified { get; set; }

        public string SearchForText { get; set; }

        public IEnumerable<int> ArticleIdIn { get; set; }
        public bool ArticleIdInIsSpecified { get; set; }

        public bool LotEnabled { get; set; }
        public bool LotEnabledIsSpecified { get; set; }
        public bool CodeIsSpecified { get; set; }
        public string Code { get; set; }

        public int DocumentStorageItemHeaderId { get; set; }
        public bool DocumentStorageItemHeaderIdIsSpecified { get; set; }
        public int DocumentStorageId { get; set; }
        public bool DocumentStorageIdIsSpecified { get; set; }


        public int DocumentStorageSourceDocumentStorageId { get; set; }
        public bool DocumentStorageSourceDocumentStorageIdIsSpecified { get; set; }

        public int DocumentStorageItemId { get; set; }
        public bool DocumentStorageItemIdIsSpecified { get; set; }
        public IEnumerable<int> WarehouseLocalizationIdNotIn { get; set; }
        public bool WarehouseLocalizationIdNotInIsSpecified { get; set; }
        /// <summary>
        /// This flag pairs with WarehouseRegionIdNotIn, which is declared further down.
        /// </summary>
        public bool WarehouseRegionIdNotInIsSpecified { get; set; }
        public IEnumerable<int> WarehouseIdNotIn { get; set; }
        public bool WarehouseIdNotInIsSpecified { get; set; }
        public bool IsVirtualWarehouse { get; set; }
        public bool IsVirtualWarehouseIsSpecified { get; set; }
        public int WarehouseId { get; set; }
        public bool WarehouseIdIsSpecified { get; set; }
        public IEnumerable<int> WarehouseRegionIdNotIn { get; set; }
        public bool IgnorePackingAndAssemblingLocalizations { get; set; }
        /// <summary>
        /// A single flag covering both WarehouseId and IsVirtualWarehouse, alongside each one's own
        /// flag.
        /// </summary>
        public bool WarehouseIdAndIsVirtualWarehouseAreSpecified { get; set; }
        public bool SearchForTextExact { get; set; }

        #region IFindParameter

        public string EAN { get; set; }
        public bool EANIsSpecified { get; set; }
        public int? SourceId { get; set; }
        public bool SourceIdIsSpecified { get; set; }
        public List<int?> SourceIdIn { get; set; }
        public bool SourceIdInIsSpecified { get; set; }

        public string RequestId { get; set; }
        public bool RequestIdIsSpecified { get; set; }
        #endregion IFindParameter

        /// <summary>
        /// Paging and ordering inputs are nullable, so null, not a flag, means the input was not
        /// given.
        /// </summary>
        public int? Offset { get; set; }
        public int? FetchLength { get; set; }
        public string OrderByString { get; set; }
        public bool? ReturnTotalCount { get; set; }
        public int? TopResult { get; set; }
    }
}

/*
 * Filter and option set for an article stock query. It takes article and warehouse ids as single
 * values or lists, plus document, lot, localization and text filters. It also carries flags for
 * reservations, buffer documents and localization exclusions, and an optional Top limit.
 */
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    public class ArticleIdentificationStockOptions : IArticleIdentificationStockOptions
    {
        /// <summary>
        /// Both id lists start empty rather than null, and WithDetails starts true. Every other
        /// bool starts false, the nullable filters start null and the plain int ids start at 0.
        /// </summary>
        public ArticleIdentificationStockOptions()
        {
            ArticleIds = new List<int?>();
            WarehouseIds = new List<int?>();
            WithDetails = true;
        }
        public int ArticleId { get; set; }
        public List<int?> ArticleIds { get; set; }
        public int WarehouseId { get; set; }
        public List<int?> WarehouseIds { get; set; }
        public int WarehouseLocalizationId { get; set; }
        public bool WithReservation { get; set; }
        public bool WithBufferDocuments { get; set; }
        public int? DocumentStorageId { get; set; }
        public DocumentStorageTypes? DocumentStorageType { get; set; }
        public bool WithDetails { get; set; }
        public bool OrderByDateAsc { get; set; }
        public string SearchForText { get; set; }
        public bool SkipArticleWithoutStock { get; set; }
        public bool ExcludeIgnoredLocalization { get; set; }
        public bool ExcludeSpecialLocalization { get; set; }
        public int? LocalizationMask { get; set; }
        public int? Top { get; set; }
        public bool IncludeArticleLot { get; set; }
        public int? ArticleLotId { get; set; }
        public DocumentStorageRealizationStates? DocumentStorageRealizationState { get; set; }
        public bool IncludeUnspecifiedLocalization { get; set; }
    }
}

/*
 * Options for an article stock query: they select articles, warehouses and a location, and toggle
 * reservations, buffer documents, details, date ordering, text search and location exclusions.
 */
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleIdentificationStockOptions
    {
        /// <summary>
        /// The single ids are non-nullable ints with no specified flag, while the list forms hold
        /// nullable ints.
        /// </summary>
        int ArticleId { get; set; }
        List<int?> ArticleIds { get; set; }
        int WarehouseId { get; set; }
        List<int?> WarehouseIds { get; set; }
        int WarehouseLocalizationId { get; set; }

        bool WithReservation { get; set; }
        bool WithBufferDocuments { get; set; }
        int? DocumentStorageId { get; set; }
        DocumentStorageTypes? DocumentStorageType { get; set; }

        bool WithDetails { get; set; }

        bool OrderByDateAsc { get; set; }

        string SearchForText { get; set; }

        bool SkipArticleWithoutStock { get; set; }
        bool ExcludeIgnoredLocalization { get; set; }

        bool ExcludeSpecialLocalization { get; set; }

        /// <summary>
        /// LocalizationMask, Top and ArticleLotId are nullable, so null leaves that option unset.
        /// </summary>
        int? LocalizationMask { get; set; }

        int? Top { get; set; }

        bool IncludeArticleLot { get; set; }
        int? ArticleLotId { get; set; }

        DocumentStorageRealizationStates? DocumentStorageRealizationState { get; set; }

        bool IncludeUnspecifiedLocalization { get; set; }
    }
}

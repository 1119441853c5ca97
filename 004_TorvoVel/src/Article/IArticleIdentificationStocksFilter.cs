/*
 * Filter for article stock queries by article, article list, warehouse, warehouse list, location
 * or document storage, each paired with a boolean specified flag. It also has switches for
 * reservations, buffer documents, date ordering, text search and location exclusions.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleIdentificationStocksFilter
    {
        int ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }
        int WarehouseId { get; set; }
        bool WarehouseIdIsSpecified { get; set; }
        IEnumerable<int> WarehouseIds { get; set; }
        bool WarehouseIdsIsSpecified { get; set; }
        int WarehouseLocalizationId { get; set; }
        bool WarehouseLocalizationIdIsSpecified { get; set; }
        /// <summary>
        /// Switches such as WithReservation have no specified flag, so their boolean value is the
        /// setting.
        /// </summary>
        bool WithReservation { get; set; }

        bool WithBufferDocuments { get; set; }

        bool OrderByDateAsc { get; set; }

        string SearchForText { get; set; }

        bool SkipArticleWithoutStock { get; set; }
        bool ExcludeIgnoredLocalization { get; set; }
        bool DocumentStorageIdIsSpecified { get; set; }
        int DocumentStorageId { get; set; }
        bool DocumentStorageTypeIdIsSpecified { get; set; }
        int DocumentStorageTypeId { get; set; }
        /// <summary>
        /// WarehouseLocalizationMask is a nullable LocalizationFieldType with no flag, so null
        /// leaves the mask unset.
        /// </summary>
        LocalizationFieldType? WarehouseLocalizationMask { get; set; }
        IEnumerable<int> ArticleIds { get; set; }
        bool ArticleIdsIsSpecified { get; set; }
        bool ExcludeSpecialLocalization { get; set; }

        bool IncludeUnspecifiedLocalization { get; set; }
    }
}

/*
 * Filter for article lot stock by one article code or a list of codes, by full location address or
 * location id, and by whether lot entries are shown.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleIdentificationStocksLotFilter
    {
        string ArticleCode { get; set; }
        bool ArticleCodeIsSpecified { get; set; }

        string WarehouseLocalizationFullAddress { get; set; }
        bool WarehouseLocalizationFullAddressIsSpecified { get; set; }

        /// <summary>
        /// This boolean has its own specified flag, so false as a criterion differs from having no
        /// criterion.
        /// </summary>
        bool ShowEntriesWithLot { get; set; }
        bool ShowEntriesWithLotIsSpecified { get; set; }
        List<string> ArticleCodeIn { get; set; }
        bool ArticleCodeInIsSpecified { get; set; }
        int WarehouseLocalizationId { get; set; }
        bool WarehouseLocalizationIdIsSpecified { get; set; }
    }
}

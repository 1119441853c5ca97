/*
 * Extends the article stock filter with lot inclusion, sets of warehouse, location and region ids
 * to ignore, and location mask and lot id criteria, each paired with a specified flag.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleIdentificationStocksExtendedFilter : IArticleIdentificationStocksFilter
    {
        bool IncludeArticleLot { get; set; }
        IEnumerable<int> IgnoredWarehouseIds { get; set; }
        IEnumerable<int> IgnoredLocalizationIds { get; set; }
        IEnumerable<int> IgnoredWarehouseRegionIds { get; set; }
        int LocalizationMask { get; set; }
        bool LocalizationMaskIsSpecified { get; set; }
        int ArticleLotId { get; set; }
        bool ArticleLotIdIsSpecified { get; set; }
    }
}

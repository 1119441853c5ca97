/*
 * Declares stock lookups for article identifications: two paged queries by filter, lists built
 * from stock options, and sales or warehouse stock sums for a set of article ids with an optional
 * warehouse.
 */
using TorvoVel.Article;
using TorvoVel.Article.Implementation;
using TorvoVel.Infrastructure.DataFilter;
using System.Collections.Generic;

namespace TorvoVel.Stocks
{
    public interface IArticleIdentificationStockService
    {
        DatasourcePagedResult<IArticleIdentificationStock> GetArticleIdentificationStockList(IArticleIdentificationStocksFilter filter);

        DatasourcePagedResult<IArticleIdentificationStock> GetArticleIdentificationStockListByExtendedFilter(IArticleIdentificationStocksExtendedFilter filter);

        List<ArticleIdentificationStock> ArticleStock(IArticleIdentificationStockOptions articleIdentificationStockOptions);

        /// <summary>
        /// warehouseId is nullable in both sum methods, so a caller can leave the warehouse unset.
        /// </summary>
        List<IArticleIdentificationStock> GetSalesStockSum(IEnumerable<int> articleIds, int? warehouseId);

        List<IArticleIdentificationStock> GetWarehouseStockSum(IEnumerable<int> articleIds, int? warehouseId);

		List<ArticleIdentificationStock> ArticleStock_TF(IArticleIdentificationStockOptions articleIdentificationStockOptions);
		List<ArticleIdentificationStock> ArticleStock_TF2(IArticleIdentificationStockOptions articleIdentificationStockOptions);
    }
}

/*
 * Declares stock operations: creating, saving, deleting and recording history for IStock records,
 * and listing them through IStocksFilter into paged results. It also checks an order line
 * reservation and sums warehouse stock per article.
 */
using System.Collections.Generic;
using TorvoVel.Article;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks
{
	public interface IStocksService
	{
		IStock GetNewStock();

		void Save(List<IStock> stocks);

		DatasourcePagedResult<IStock> GetStockList(IStocksFilter filter);

		bool IsStockReservationValid(int orderId, int orderLineNumber);

		void SaveStockHistory(List<IStock> stocks);

		void DeleteStock(List<IStock> stocks);

		void DeleteStockByFilter(IStocksFilter stockFilter, bool isOptional = false);
		
		DatasourcePagedResult<IStock> GetStockMergeViewList(IStocksFilter filter);

		List<IArticleIdentificationStock> GetWarehouseStockSum(IEnumerable<int> articleIds, int? warehouseId);
	}
}

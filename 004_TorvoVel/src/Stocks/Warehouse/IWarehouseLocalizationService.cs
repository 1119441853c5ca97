/*
 * Declares localization operations: saving, filtered listing, deleting, EAN lookups in both
 * directions, and lists of ignored and inactive localization ids. It offers the same save, delete
 * and list set for warehouse-to-localization links.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseLocalizationService
	{
		void Save(List<IWarehouseLocalization> warehouseLocalizations);

		/// <summary>
		/// Takes an article id and a warehouse id besides the filter, so the filter is not the only
		/// input that narrows the result.
		/// </summary>
		DatasourcePagedResult<IWarehouseLocalization> GetArticleSuggestedLocalizationList(int articleId, int warehouseId, IWarehouseLocalizationFilter filter);

		DatasourcePagedResult<IWarehouseLocalization> GetWarehouseLocalizationList(IWarehouseLocalizationFilter filter);

		void Delete(int id);

		string GetLocalizationEanById(int? warehouseLocalizationId);

		List<int> GetIgnoredWarehouseLocalizationIds();

		void SaveWarehouseWarehouseLocalization(List<IWarehouseWarehouseLocalization> warehouseWarehouseLocalizations);

		void DeleteWarehouseWarehouseLocalization(int id);

		DatasourcePagedResult<IWarehouseWarehouseLocalization> GetWarehouseWarehouseLocalization(IWarehouseWarehouseLocalizationFilter filter);

		int GetLocalizationIdByEan(string localizationEan, int warehouseId);

		List<int> GetInactiveWarehouseLocalizationIds();
	}
}

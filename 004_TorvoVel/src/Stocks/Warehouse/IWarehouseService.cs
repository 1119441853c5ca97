/*
 * Declares warehouse operations: lookup by code or id, save, filtered listing, delete, stocktaking
 * lock checks and changes, and a virtual warehouse check.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseService
	{
        int? GetWarehouseIdByCode(string wareshoueCode);

		void Save(List<IWarehouse> warehouses);

		DatasourcePagedResult<IWarehouse> GetWarehouseList(IWarehouseFilter filter);

		IWarehouse GetWarehouseById(int id);

		bool IsWarehouseLockedByStocktaking(int warehouseId);

		void Delete(int id);

		bool AreWarehousesLockedByStocktaking(int[] warehouseIds);

		void ChangeWarehouseLockStateById(int warehouseId, bool isLockedByStocktaking);

		/// <summary>
		/// Returns bool?, so callers must handle null as well as true and false.
		/// </summary>
		bool? ContainsVirtualWarehouse(List<int?> warehouseIds);
    }
}

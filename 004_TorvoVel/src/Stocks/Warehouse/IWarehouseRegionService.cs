/*
 * Declares region operations: id lookup by code, saving, filtered listing and deleting by id. It
 * offers the same save, list and delete set for warehouse-to-region links.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseRegionService
    {
        /// <summary>
        /// Returns int?, so callers must handle a null id.
        /// </summary>
        int? GetWarehouseRegionIdByCode(string wareshoueRegionCode);

        void Save(List<IWarehouseRegion> warehouse);

		void SaveWarehouseWarehouseRegion(List<IWarehouseWarehouseRegion> warehouseWarehouseRegions);

		DatasourcePagedResult<IWarehouseRegion> GetWarehouseRegionList(IWarehouseRegionFilter filter);

		DatasourcePagedResult<IWarehouseWarehouseRegion> GetWarehouseWarehouseRegion(IWarehouseWarehouseRegionFilter filter);

		void Delete(int id);

		void DeleteWarehouseWarehouseRegion(int id);
    }
}

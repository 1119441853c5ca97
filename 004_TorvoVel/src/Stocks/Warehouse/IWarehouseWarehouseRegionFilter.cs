/*
 * Criteria for listing warehouse-to-region links as value and IsSpecified flag pairs, without
 * extending IDataFilterSpecification.
 */
namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseWarehouseRegionFilter
	{
		int RegionId { get; set; }

		bool RegionIdIsSpecified { get; set; }

		int WarehouseId { get; set; }

		bool WarehouseIdIsSpecified { get; set; }

		int WarehouseWarehouseRegionId { get; set; }

		bool WarehouseWarehouseRegionIdIsSpecified { get; set; }
	}
}

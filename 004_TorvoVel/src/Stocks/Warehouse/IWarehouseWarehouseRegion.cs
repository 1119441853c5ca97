/*
 * Links one warehouse to one region by ids and carries both objects.
 */
using TorvoVel.Main;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseWarehouseRegion : IWelbelioBusinessObject
	{
		int Id { get; set; }

		int WarehouseId { get; set; }

		int RegionId { get; set; }

		IWarehouse Warehouse { get; set; }

		IWarehouseRegion WarehouseRegion { get; set; }
	}
}

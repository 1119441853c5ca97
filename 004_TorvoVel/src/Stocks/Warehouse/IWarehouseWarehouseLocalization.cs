/*
 * Links one warehouse to one localization by ids, carries both objects and adds an optional region
 * id.
 */
namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseWarehouseLocalization
	{
		int Id { get; set; }

		int WarehouseId { get; set; }

		int LocalizationId { get; set; }

		IWarehouse Warehouse { get; set; }

		IWarehouseLocalization WarehouseLocalization { get; set; }

		int? RegionId { get; set; }
	}
}

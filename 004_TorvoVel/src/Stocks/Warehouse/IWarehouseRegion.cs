/*
 * Describes a warehouse region with a code, name, description and foreign id. It has both a single
 * WarehouseId and a WarehouseIds collection.
 */
using System.Collections.Generic;
using TorvoVel.Main;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseRegion : IWelbelioBusinessObject
	{
		int Id { get; set; }

		int WarehouseId { get; set; }

		string Code { get; set; }

		string Name { get; set; }

		string Description { get; set; }

		int? ForeignId { get; set; }

		ICollection<int> WarehouseIds { get; set; }
	}
}

/*
 * Criteria for listing warehouse regions, as value and IsSpecified flag pairs on top of
 * IDataFilterSpecification.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseRegionFilter : IDataFilterSpecification
	{
		int WarehouseRegionId { get; set; }

		bool WarehouseRegionIdIsSpecified { get; set; }

		IEnumerable<int> WarehouseRegionIdIn { get; set; }

		bool WarehouseRegionIdInIsSpecified { get; set; }

		int WarehouseId { get; set; }

		bool WarehouseIdIsSpecified { get; set; }

		string Code { get; set; }

		bool CodeIsSpecified { get; set; }

		IEnumerable<int> WarehouseRegionForeignIdIn { get; set; }

		bool WarehouseRegionForeignIdInIsSpecified { get; set; }

		/// <summary>
		/// SearchForText has no IsSpecified flag, unlike every other criterion in this filter.
		/// </summary>
		string SearchForText { get; set; }
	}
}

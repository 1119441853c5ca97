/*
 * Criteria for listing warehouses, built from value and IsSpecified flag pairs on top of
 * IDataFilterSpecification.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseFilter : IDataFilterSpecification
	{
		int WarehouseId { get; set; }

		bool WarehouseIdIsSpecified { get; set; }

		int ForeignId { get; set; }

		bool ForeignIdIsSpecified { get; set; }

		string Code { get; set; }

		bool CodeIsSpecified { get; set; }

		IEnumerable<string> Codes { get; set; }

		bool CodesIsSpecified { get; set; }

		IEnumerable<int> ForeignIdIn { get; set; }

		bool ForeignIdInIsSpecified { get; set; }

		IEnumerable<int> WarehouseIdIn { get; set; }

		bool WarehouseIdInIsSpecified { get; set; }

		/// <summary>
		/// SearchForText has no IsSpecified flag, unlike the other criteria here. SourceId is
		/// nullable yet still has its own flag, so a null value and an unset flag are separate
		/// states.
		/// </summary>
		string SearchForText { get; set; }

		int? SourceId { get; set; }

		bool SourceIdIsSpecified { get; set; }
	}
}

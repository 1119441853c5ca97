/*
 * Describes a warehouse business object with a code, activity and type flags, an optional parent
 * warehouse, linked region ids, a stocktaking lock and a source.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Main;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouse : IWelbelioBusinessObject
    {
		int Id { get; set; }

		int? ForeignId { get; set; }

		string Code { get; set; }

		string Description { get; set; }

		bool IsActive { get; set; }

		bool? IsDefault { get; set; }

		bool? IsWMS { get; set; }

		int? ParentWarehouseId { get; set; }

		ICollection<int> WarehouseRegionIds { get; set; }

		bool IsVirtual { get; set; }

		bool IsLockedByStocktaking { get; set; }
		
		int? SourceId { get; set; }

		/// <summary>
		/// WarehouseDisplay is a method here, while IStock exposes WarehouseDisplay as a read-only
		/// property.
		/// </summary>
		string WarehouseDisplay();
		string SourceName { get; set; }
		
		DateTime? StockMigrationDate { get; set; }
	}
}

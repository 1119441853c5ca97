/*
 * Describes one stock record: a quantity of an article or variant article code held in a
 * warehouse. It can also name a localization, lot, region or virtual warehouse, and it keeps
 * create, update and synchronization timestamps.
 */
using System;
using TorvoVel.Enums;

namespace TorvoVel.Stocks
{
	public interface IStock
	{
		decimal Quantity { get; set; }

		string WarehouseCode { get; set; }

		string UnitCode { get; set; }

		string Code { get; set; }

		AvailabilityTypes? AvailabilityType { get; set; }

		int Id { get; set; }

		long? ArticleId { get; set; }

		string VariantArticleCode { get; set; }

		int WarehouseId { get; set; }

		int? VirtualWarehouseId { get; set; }

		int? WarehouseLocalizationId { get; set; }

		string WarehouseLocalization { get; set; }

		string WarehouseLocalizationBackgroundColor { get; set; }

		bool IsPackingLocalization { get; set; }

		bool IsDeliveryLocalization { get; set; }

		bool IsAssemblingField { get; set; }

		bool IsHighRackField { get; set; }

		DateTime CreateDate { get; set; }

		DateTime LastUpdate { get; set; }

		DateTime? LastSynchronization { get; set; }

		int? DocumentStorageId { get; set; }

		/// <summary>
		/// WarehouseDisplay has only a getter, so callers read it but never assign it; the
		/// implementer produces its value.
		/// </summary>
		string WarehouseDisplay { get; }
		
		int? WarehouseRegionId { get; set; }
		
		int? ArticleLotId { get; set; }
		
		string VirtualWarehouseCode { get; set; }
		
    }
}

/*
 * Criteria for listing warehouse localizations, mostly as value and IsSpecified flag pairs on top
 * of IDataFilterSpecification. Some criteria are bool and some bool?, and several flags are
 * declared before their value rather than after it.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseLocalizationFilter : IDataFilterSpecification
	{
		int WarehouseRegionId { get; set; }

		bool WarehouseRegionIdIsSpecified { get; set; }

	    int WarehouseLocalizationId { get; set; }

		bool WarehouseLocalizationIdIsSpecified { get; set; }

		IEnumerable<int> WarehouseLocalizationIdIn { get; set; }

		bool WarehouseLocalizationIdInIsSpecified { get; set; }

		IEnumerable<int> ForeignIdIn { get; set; }

		bool ForeignIdInIsSpecified { get; set; }

		bool SearchTextIsSpecified { get; set; }

		string SearchText { get; set; }

		bool ParameterContextUserIdIsSpecified { get; set; }

        int ParameterContextUserId { get; set; }

        bool WarehouseIdIsSpecified { get; set; }

        int WarehouseId { get; set; }

        /// <summary>
        /// FillQuantity has its own flag, so "false" and "not given" remain two different inputs.
        /// </summary>
        bool FillQuantity { get; set; }

		bool FillQuantityIsSpecified { get; set; }

		/// <summary>
		/// IsDeliveryField, IsPackingField and IsPickupField are bool? yet each still has an
		/// IsSpecified flag, so a null value and an unset flag are two separate states.
		/// </summary>
		bool? IsDeliveryField { get; set; }

		bool IsDeliveryFieldIsSpecified { get; set; }

		bool? IsPackingField { get; set; }

		bool IsPackingFieldIsSpecified { get; set; }

	    bool? IsPickupField { get; set; }

	    bool IsPickupFieldIsSpecified { get; set; }

	    int ExternalWarehouseId { get; set; }

	    bool ExternalWarehouseIdIsSpecified { get; set; }

	    bool LocalizationMaskIsSpecified { get; set; }

	    /// <summary>
	    /// LocalizationMask is an int, the same type as the LocalizationMask property on
	    /// IWarehouseLocalization and IStocksFilter.
	    /// </summary>
	    int LocalizationMask { get; set; }

		bool IsActive { get; set; }

		bool IsActiveIsSpecified { get; set; }

		IEnumerable<int> WarehouseRegionIdIn { get; set; }

		bool WarehouseRegionIdInIsSpecified { get; set; }
		
		bool IsHighRackField { get; set; }
		
		bool IsHighRackFieldIsSpecified { get; set; }
		
		/// <summary>
		/// This flag and ExcludePackingAndAssemblingLocalizations have no IsSpecified partner; the
		/// bool value alone is the criterion.
		/// </summary>
		bool IsPackigFieldOrPickupFieldOrDeliveryFieldOrIdIn { get; set; }
		
		bool IsIgnoredLocalization { get; set; }

		bool IsIgnoredLocalizationIsSpecified { get; set; }
		
		bool ExcludePackingAndAssemblingLocalizations { get; set; }
	}
}

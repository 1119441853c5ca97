/*
 * Criteria for listing warehouse-to-localization links, as value and IsSpecified flag pairs.
 * Unlike most filters here, it does not extend IDataFilterSpecification.
 */
using System.Collections.Generic;

namespace TorvoVel.Stocks.Warehouse
{
	public interface IWarehouseWarehouseLocalizationFilter
	{
		int WarehouseId { get; set; }

		bool WarehouseIdIsSpecified { get; set; }

		int WarehouseWarehouseLocalizationId { get; set; }

		bool WarehouseWarehouseLocalizationIdIsSpecified { get; set; }

		int LocalizationId { get; set; }

		bool LocalizationIdIsSpecified { get; set; }

		IEnumerable<int> LocalizationIdIn { get; set; }

		bool LocalizationIdInIsSpecified { get; set; }
	}
}

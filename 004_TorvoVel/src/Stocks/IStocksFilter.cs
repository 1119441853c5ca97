/*
 * Carries stock query criteria for IStocksService. Most criteria are a value property paired with
 * a bool ...IsSpecified flag. Because an int or DateTime value cannot be null, the flag is the
 * only member that tells a zero or default value apart from an unset one.
 */
using System.Collections.Generic;

namespace TorvoVel.Stocks
{
	public interface IStocksFilter
	{
		int Id { get; set; }

		bool IdIsSpecified { get; set; }

		int WarehouseId { get; set; }

		bool WarehouseIdIsSpecified { get; set; }

		int? WarehouseLocalizationId { get; set; }

		bool WarehouseLocalizationIdIsSpecified { get; set; }

		System.DateTime LastSynchronization { get; set; }

		bool LastSynchronizationIsSpecified { get; set; }

		System.DateTime LastUpdate { get; set; }

		bool LastUpdateIsSpecified { get; set; }

		System.DateTime CreateDate { get; set; }

		bool CreateDateIsSpecified { get; set; }

		int DocumentStorageId { get; set; }

		bool DocumentStorageIdIsSpecified { get; set; }

		/// <summary>
		/// This flag and ExcludeSpecialLocalizationIsSpecified have no value property of their own;
		/// the bool itself is the whole criterion.
		/// </summary>
		bool WarehouseIdOrWarehouseWarehouseIdIsSpecified { get; set; }

		int ArticleId { get; set; }

		bool ArticleIdIsSpecified { get; set; }

		IEnumerable<int> ArticleIdIn { get; set; }

		bool ArticleIdInIsSpecified { get; set; }

		string SearchForText { get; set; }

		bool SearchForTextIsSpecified { get; set; }

		int LocalizationMask { get; set; }

		bool LocalizationMaskIsSpecified { get; set; }
		
		int? ArticleLotId { get; set; }

		bool ArticleLotIdIsSpecified { get; set; }
		
		bool ExcludeSpecialLocalizationIsSpecified { get; set; }
		
		IEnumerable<int> IdIn { get; set; }

		bool IdInIsSpecified { get; set; }
		
		int HeaderId { get; set; }

		bool HeaderIdIsSpecified { get; set; }
		
		IEnumerable<int> WarehouseLocalizationIdIn { get; set; }
		
		/// <summary>
		/// WarehouseLocalizationIdIn is covered by two separate flags, this one and
		/// WarehouseLocalizationIdInIsSpecified, both referring to the same id list.
		/// </summary>
		bool WarehouseLocalizationIdInOrNullIsSpecified { get; set; }
		
		int ArticleSourceId { get; set; }

		bool ArticleSourceIdIsSpecified { get; set; }
		
		bool WarehouseLocalizationIdInIsSpecified { get; set; }
	}
}

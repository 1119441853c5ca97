/*
 * Search criteria for article norms, extending the shared data filter specification. Most criteria
 * pair a value with a Boolean flag, and the In properties take id lists.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleNormFilter : TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
	{

			/// <summary>
			/// The flag for this criterion is named ArticleIdSpecified, without the Is used by its
			/// siblings, so implementations must match this exact name.
			/// </summary>
			System.Int32 ArticleId{get; set; }
			System.Boolean ArticleIdSpecified{get; set; }
			System.Int32 Id{get; set; }
			System.Boolean IdIsSpecified{get; set; }
			/// <summary>
			/// SearchForText has no companion flag; as a string it can be null.
			/// </summary>
			System.String SearchForText{get; set;}
			Boolean ArticleIdInIsSpecified{get; set; }
			IEnumerable<System.Int32> ArticleIdIn{get; set; }
			Boolean IdInIsSpecified{get; set; }
			IEnumerable<System.Int32> IdIn{get; set; }
			System.Int32 WarehouseId{get; set;}
			System.Boolean WarehouseIdIsSpecified{get; set;}
			/// <summary>
			/// VirtualWarehouseId has no flag of its own; IsVirtualWarehouse and
			/// IsVirtualWarehouseIsSpecified sit beside it.
			/// </summary>
			System.Int32 VirtualWarehouseId{get; set;}
			System.Boolean IsVirtualWarehouse{get; set;}
			System.Boolean IsVirtualWarehouseIsSpecified{get; set;}
			System.Boolean ArticleIsActive{get;set;}
			System.Boolean ArticleIsActiveIsSpecified{get;set;}
			System.Int32 LocalizationId{get; set;}
			System.Boolean LocalizationIdIsSpecified{get; set;}

	}
}

/*
 * Stock norm for an article at a location, warehouse or virtual warehouse, giving minimum, maximum
 * and order quantities. The ids are nullable, and codes and a full address for the same entities
 * sit alongside them.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleNorm : IWelbelioBusinessObject
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.Nullable<System.Int32> LocalizationId{get; set; }
			System.Nullable<System.Int32> WarehouseId{get; set; }
			System.Nullable<System.Int32> VirtualWarehouseId{get; set; }
			/// <summary>
			/// The three quantities are non-nullable decimals, so an unset quantity reads as 0.
			/// </summary>
			System.Decimal MinQuantity{get; set; }
			System.Decimal MaxQuantity{get; set; }
			System.Decimal OrderQuantity{get; set; }
			System.Nullable<System.Int32> ArticleId{get; set; }
			System.String WarehouseCode{get; set; }
			System.String VirtualWarehouseCode{get; set; }
			System.String ArticleCode{get; set; }
			System.String LocalizationFullAddress{get; set; }
			System.Nullable<System.Boolean> ArticleIsActive{get; set; }



	}
}

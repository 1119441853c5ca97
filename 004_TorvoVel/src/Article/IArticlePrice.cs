/*
 * Price of an article, bound to an article identification. It holds a currency code, a decimal
 * value, a price name and type, a nullable net flag, a purchase flag and a sales VAT rate.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticlePrice : IArticleIdentification, IWelbelioBusinessObject
	{
			System.String CurrencyCode{get; set; }
			System.Decimal Value{get; set; }
			System.String PriceName{get; set; }
			System.Nullable<System.Int32> PriceTypeId{get; set; }
			System.Nullable<System.Boolean> IsNet{get; set; }
			System.Boolean IsPurchase{get; set; }

			TorvoVel.Vats.IVatRate VatSales{get; set;}

	}
}

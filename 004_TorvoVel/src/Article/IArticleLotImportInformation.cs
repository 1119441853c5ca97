/*
 * One lot row for import: the article code, the warehouse location address, a quantity, a serial
 * number, an optional expiration date and a list of lot features.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleLotImportInformation
	{
			System.String ArticleCode{get; set; }
			System.String WarehouseLocalizationAddress{get; set; }
			System.Int32 Quantity{get; set; }
			System.String SerialNumber{get; set; }
			System.Nullable<System.DateTime> ExpirationDate{get; set; }

			List<TorvoVel.Article.Implementation.ArticleLotFeature> ArticleLotFeatures{get; set; }


	}
}

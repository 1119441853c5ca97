/*
 * Extends an article norm with a byte priority (0 to 255), an optional row id and an optional
 * location quantity.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleNormPriority : IArticleNorm
	{
		byte Priority{get; set; }
		System.Nullable<System.Int32> RowId{get; set; }
		System.Nullable<System.Decimal> LocationQuantity{get; set; }

	}
}

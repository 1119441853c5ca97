/*
 * Filter criteria for article lots. Each scalar criterion is paired with a Boolean IsSpecified
 * property, and ArticleLotIdIn carries a set of lot ids with its own flag.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleLotFilter
	{
			/// <summary>
			/// Int32 and DateTime cannot be null, so a zero id or a default date is still a real
			/// value; the companion flag is what can tell a set criterion from an unset one.
			/// </summary>
			System.Int32 ArticleLotId{get; set; }
			System.Boolean ArticleLotIdIsSpecified{get; set; }
			System.Int32 ArticleId{get; set; }
			System.Boolean ArticleIdIsSpecified{get; set; }
			System.DateTime CreateDate{get; set; }
			System.Boolean CreateDateIsSpecified{get; set; }
			System.DateTime ExpirationDate{get; set; }
			System.Boolean ExpirationDateIsSpecified{get; set; }
			System.String SerialNumber{get; set; }
			System.Boolean SerialNumberIsSpecified{get; set; }

			Boolean ArticleLotIdInIsSpecified{get; set; }
			IEnumerable<System.Int32> ArticleLotIdIn{get; set; }


	}
}

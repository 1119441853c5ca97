/*
 * Pairs an article identification with the article object and its list of stock entries.
 */
namespace TorvoVel.Article
{
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using TorvoVel.Stocks;
	
    public partial interface IArticleStocks : IArticleIdentification
	{
		IArticle Article { get; set; }

		List<IStock> StockList { get; set; }
	}
}

/*
 * Saves article stocks, returns blank instances, and reads stocks by article codes or by
 * synchronization date.
 */
namespace TorvoVel.Article
{
	using System;
	using System.Collections.Generic;

    public partial interface IArticleStocksService
	{
		/// <summary>
		/// Takes the same input as Save, but two out parameters report whether an article was
		/// missing and which code it had.
		/// </summary>
		TorvoVel.Main.ISaveResult SaveAndReturnNotFoundArticle(TorvoVel.Article.IArticleStocks articleStocks, out bool NotFoundArticleWarning, out string NotFoundArticleCode);
		TorvoVel.Main.ISaveResult Save(TorvoVel.Article.IArticleStocks articleStocks);
		TorvoVel.Article.IArticleStocks GetNewArticleStocks();
		List<IArticleStocks> GetArticleStocksByCodes(List<string> articleCodes);
		List<IArticleStocks> GetArticleStocksBySynchronizationDate(bool forceLoadFull, ref DateTime? lastSynchDate, string wearhouseCode);
		/// <summary>
		/// The ref parameters let the method update the caller's date and page count; lastTwoDays
		/// defaults to false.
		/// </summary>
		List<IArticleStocks> GetArticleStocksBySynchronizationDateWarehouseSeparately(bool forceLoadFull, ref DateTime? lastSynchDate, string wearhouseCodes, ref int? countPage, bool lastTwoDays = false);
	}
}

/*
 * Extends the article service with three settable delegate properties. A caller can plug in
 * handlers for saving an article code, saving a shop item code for articles with variants, and
 * marking a variant as closed.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	

    public partial interface IArticleServiceWithCallback:IArticleService
	{
		SaveArticleCodeToErpCallback SaveArticleCodeToErpCallback { get; set; }

		SaveShopItemCodeOnSiteJournalArticlesWithVariants SaveShopItemCodeOnSiteJournalArticlesWithVariants { get; set; }

		MarkSiteJournalArticleVariantAsClosed MarkSiteJournalArticleVariantAsClosed { get; set; }
	}

	/// <summary>
	/// All three delegates return void, so a handler passes nothing back through its return value.
	/// </summary>
	public delegate void SaveArticleCodeToErpCallback(string articleCode, long articleId);

	public delegate void SaveShopItemCodeOnSiteJournalArticlesWithVariants(string shopItemCode, int offerStockPriceId, DateTime shopCreateDate, List<int> additionalIntegrationsIds);

	public delegate void MarkSiteJournalArticleVariantAsClosed(int offerStockPriceId, string shopItemCode);
}

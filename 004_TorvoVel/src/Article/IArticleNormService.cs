/*
 * Operations on article norms: save one or many, delete by id or id list, list by filter with
 * paging, look up default localizations, and run a resupply.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    using TorvoVel.Infrastructure.DataFilter;
    public partial interface IArticleNormService
	{
		void Save(List<TorvoVel.Article.IArticleNorm> articleNorms);
		/// <summary>
		/// Only the single-item Save returns an ISaveResult; the list overload returns nothing.
		/// </summary>
		TorvoVel.Main.ISaveResult Save(TorvoVel.Article.IArticleNorm articleNorm);
		void DeleteArticleNorm(int id);
		void DeleteArticleNormList(List<int> idList);
		DatasourcePagedResult<TorvoVel.Article.IArticleNorm> GetArticleNormList(IArticleNormFilter articleNormFilter);
		List<TorvoVel.Article.IArticleNormPriority> GetArticleDefaultLocalizations(int articleId, int warehouseId, bool returnOnlyEmptyLocalization);
		/// <summary>
		/// warehouseId is nullable, so the method can be called without naming a warehouse.
		/// </summary>
		TorvoVel.Article.IArticleNormResupplyResult ResupplyArticleNorm(System.Nullable<System.Int32> warehouseId);

	}
}

/*
 * Saves article prices, either singly or as a list for an integration. The list overload reports a
 * missing article through two out parameters.
 */
namespace TorvoVel.Article
{
	using System.Collections.Generic;

    public partial interface IArticlePriceService
	{
		TorvoVel.Main.ISaveResult Save(TorvoVel.Article.IArticle offer);
		TorvoVel.Article.IArticlePrice GetNewArticlePrice();
		void Save(List<IArticle> articles, int integrationId, out bool NotFoundArticleWarning, out string NotFoundArticleCode);
	}
}

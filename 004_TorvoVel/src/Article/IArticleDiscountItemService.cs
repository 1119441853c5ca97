/*
 * Service contract for customer-specific article prices. It reads items by article code, lists
 * codes awaiting synchronization, saves items under an offer code returning an ISaveResult, and
 * reads lists for an article id.
 */
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleDiscountItemService
    {
        List<IArticleDiscountItem> GetDiscountItems(List<string> articleCodes);

        List<string> GetArticleCodesToSync();

        ISaveResult Save(List<IArticleDiscountItem> items, string offerCode);

        List<IArticleDiscountList> GetDiscountItemsByArticleId(int ArticleId);
    }
}

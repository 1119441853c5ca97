/*
 * Groups discount items under one article code; Items is not initialized here and starts null.
 */
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    public class ArticleDiscountList : IArticleDiscountList
    {
        public string ArticleCode { get; set; }
        public List<IArticleDiscountItem> Items { get; set; }
    }
}

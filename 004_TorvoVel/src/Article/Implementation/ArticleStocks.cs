/*
 * Serializable bundle of stock entries for one article or variant, identified by EAN, code, id,
 * name and variation values, with an optional reference to the full IArticle.
 */
using TorvoVel.Article;
using TorvoVel.Main.Implementation;
using System;
using System.Collections.Generic;
using TorvoVel.Stocks;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleStocks : WelbelioBusinessObject, IArticleStocks
    {
        public string ArticleEan { get; set; }
        public string ArticleCode { get; set; }
        public long? ArticleId { get; set; }
        public string ArticleName { get; set; }
        public List<Stocks.IStock> StockList { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public IArticle Article { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }
    }
}

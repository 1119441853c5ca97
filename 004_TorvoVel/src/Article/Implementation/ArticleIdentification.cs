/*
 * Identifies one article, and optionally one of its variants, by EAN, code, id or name; a variant
 * is described by field names and a string map of variation values.
 */
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    public class ArticleIdentification : IArticleIdentification
    {
        #region IArticleIdentification Members

        public string ArticleEan { get; set; }
        public string ArticleCode { get; set; }
        public long? ArticleId { get; set; }
        public string ArticleName { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }

        #endregion IArticleIdentification Members
    }
}

/*
 * Identifies an article by id, code, name and EAN, and carries a list of variation field names
 * plus a string-to-string variation map.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleIdentification
    {
        long? ArticleId { get; set; }
        string ArticleCode { get; set; }
        string ArticleName { get; set; }
        string ArticleEan { get; set; }

        List<string> ArticleVariationFieldNameList { get; set; }
        Dictionary<string, string> ArticleVariationList { get; set; }
    }
}

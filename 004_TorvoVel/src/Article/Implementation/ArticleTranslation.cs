/*
 * Serializable translation of an article into one language, carrying the language code and name,
 * translated text and the article's identity and variation values.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleTranslation : IArticleTranslation
    {
        public string Dscription { get; set; }
        public string LanguageCode { get; set; }
        public string LanguageName { get; set; }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IArticleIdentification
        /// reference and not through an ArticleTranslation variable.
        /// </summary>
        long? IArticleIdentification.ArticleId { get; set; }
        public string ArticleCode { get; set; }
        public string ArticleName { get; set; }
        public string ArticleEan { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }
        public string Name { get; set; }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace SolleVik.Articles
{
    public static class AxcArticleLanguageDescriptionService
    {
        /// <summary>The languages of the ERP's dictionary, as descriptions that carry only the language.</summary>
        public static List<AxcArticleLanguageDescription> GetLanguages()
        {
            return AxcDictionaryService.GetLanguageList()
                .Select(l => new AxcArticleLanguageDescription { LanguageId = l.LanguageId, LanguageName = l.Name })
                .ToList();
        }
    }
}

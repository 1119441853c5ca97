/*
 * Plain data holder for an article's name, short and full description in one language, keyed by
 * language and article id.
 */
namespace SolleVik
{
    public class AxcArticleLanguageDescription
    {
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }

        public int LanguageId { get; set; }
        public string LanguageName { get; set; }

        public int ArticleId { get; set; }
    }
}

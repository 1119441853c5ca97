/*
 * Resupply quantity for one article at one localization; both ids are optional.
 */
namespace TorvoVel.Article.Implementation
{
    public class ArticleResupply : IArticleResupply
    {
        public int? ArticleId { get; set; }
        public int? LocalizationId { get; set; }
        public decimal ResupplyQuantity { get; set; }
    }
}

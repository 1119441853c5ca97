namespace TorvoVel.Article
{
    /// <summary>
    /// Quantity of an article to bring to a localization.
    /// </summary>
    public interface IArticleResupply
    {
        int? ArticleId { get; set; }
        int? LocalizationId { get; set; }
        decimal ResupplyQuantity { get; set; }
    }
}

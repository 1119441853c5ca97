namespace TorvoVel.Article
{
    /// <summary>
    /// Customer-specific price for one article, identified by customer code, name or email.
    /// </summary>
    public interface IArticleDiscountItem
    {
        /// <summary>
        /// Kod artykułu API
        /// </summary>
        string ArticleCode { get; set; }

        /// <summary>
        /// Kod klienta, wg którego mają być zdefiniowane ceny
        /// </summary>
        string CustomerCode { get; set; }

        /// <summary>
        /// Nazwa klienta, wg którego mają być zdefiniowane ceny
        /// </summary>
        string CustomerName { get; set; }

        /// <summary>
        /// Email klienta, wg którego mają być zdefiniowane ceny
        /// </summary>
        string CustomerEmail { get; set; }

        /// <summary>
        /// Cena brutto z dokładnością do 4 miejsc po przecinku
        /// </summary>
        decimal Price { get; set; }
    }
}

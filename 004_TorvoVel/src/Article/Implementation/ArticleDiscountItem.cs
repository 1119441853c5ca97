/*
 * Plain data holder pairing an article code with a customer's code, name, email and a decimal
 * price.
 */
namespace TorvoVel.Article.Implementation
{
    public class ArticleDiscountItem : IArticleDiscountItem
    {
        public string ArticleCode { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public decimal Price { get; set; }
    }
}

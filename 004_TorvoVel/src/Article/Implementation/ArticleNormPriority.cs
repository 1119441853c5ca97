/*
 * ArticleNorm extended with a byte priority, an optional row id and an optional location quantity.
 */
namespace TorvoVel.Article.Implementation
{
    public class ArticleNormPriority : ArticleNorm, IArticleNormPriority
    {
        public byte Priority { get; set; }
        public int? RowId { get; set; }
        public decimal? LocationQuantity { get; set; }
    }
}

/*
 * Unit of measure for an article, with an optional default flag, decimal Nominator, integer
 * Denominator and rounding value.
 */
namespace TorvoVel.Article.Implementation
{
    public class ArticleUnit : IArticleUnit
    {
        public string Code { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool? IsDefault { get; set; }
        public decimal? Nominator { get; set; }
        public int? Denominator { get; set; }
        public int? UnitRounding { get; set; }
    }
}

/*
 * A code and value pair attached to one article lot.
 */
using TorvoVel.Stocks;

namespace TorvoVel.Article
{
    public interface IArticleLotFeature
    {
        int? Id { get; set; }

        int? ArticleLotId { get; set; }
        string Code { get; set; }
        string Value { get; set; }
    }
}

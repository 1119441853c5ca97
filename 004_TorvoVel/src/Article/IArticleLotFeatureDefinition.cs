/*
 * Defines a feature code for an article, marking it as required or displayed, with an optional
 * value and lot id.
 */
using TorvoVel.Stocks;

namespace TorvoVel.Article
{
    public interface IArticleLotFeatureDefinition
    {
        int? Id { get; set; }

        int? ArticleId { get; set; }
        string Code { get; set; }
        bool IsRequired { get; set; }

        string Value { get; set; }

        int? ArticleLotId { get; set; }

        bool IsDisplayed { get; set; }
    }
}

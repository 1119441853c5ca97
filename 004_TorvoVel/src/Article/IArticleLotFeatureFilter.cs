/*
 * Filter for lot features by feature id, lot id, a set of lot ids, code or value. Each criterion
 * is paired with a boolean specified flag, even where the value itself is nullable.
 */
namespace TorvoVel.Article
{
    public interface IArticleLotFeatureFilter
    {
        int? ArticleLotFeatureId { get; set; }
        bool ArticleLotFeatureIdIsSpecified { get; set; }

        int? ArticleLotId { get; set; }
        bool ArticleLotIdIsSpecified { get; set; }
        System.Collections.Generic.IEnumerable<int> ArticleLotIdIn { get; set; }
        bool ArticleLotIdInIsSpecified { get; set; }

        string Code { get; set; }
        bool CodeIsSpecified { get; set; }

        string Value { get; set; }
        bool ValueIsSpecified { get; set; }
    }
}

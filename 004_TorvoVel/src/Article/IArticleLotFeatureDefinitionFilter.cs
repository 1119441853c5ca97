/*
 * Filter for lot feature definitions by definition id, article id, code, required flag or a set of
 * lot ids. Each criterion sits beside a boolean specified flag, so false or zero can still be
 * filtered on.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleLotFeatureDefinitionFilter
    {
        int ArticleLotFeatureDefinitionId { get; set; }
        bool ArticleLotFeatureDefinitionIdIsSpecified { get; set; }

        int ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }

        string Code { get; set; }
        bool CodeIsSpecified { get; set; }

        bool IsRequired { get; set; }
        bool IsRequiredIsSpecified { get; set; }

        IEnumerable<int> ArticleLotIdIn { get; set; }
        bool ArticleLotIdInIsSpecified { get; set; }
    }
}

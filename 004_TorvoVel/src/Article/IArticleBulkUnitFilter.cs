/*
 * Filter for bulk units by code, article id or EAN. Each value sits beside a boolean specified
 * flag, so a zero id or an empty string can still serve as a criterion.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Article
{
    public interface IArticleBulkUnitFilter : IDataFilterSpecification
    {
        string Code { get; set; }
        bool CodeIsSpecified { get; set; }
        int ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }
        string EAN { get; set; }
        bool EANIsSpecified { get; set; }
    }
}

/*
 * Filter for article binary data by article id and article binary data id. Each value is paired
 * with a boolean flag that marks it as specified.
 */
using TorvoVel.BinaryData;

namespace TorvoVel.Article
{
    public interface IArticleBinaryDataFilter : IBinaryDataFilter
    {
        int ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }
        int ArticleBinaryDataId { get; set; }
        bool ArticleBinaryDataIdSpecified { get; set; }
    }
}

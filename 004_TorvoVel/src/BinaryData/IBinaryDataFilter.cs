/*
 * Filter criteria for binary data records: a single id, id lists to include or exclude, foreign
 * and article ids, thumbnail state and content URL, each paired with an is-specified flag.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryDataFilter : TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
    {
        int? Id { get; set; }
        bool IdIsSpecified { get; set; }
        System.Collections.Generic.List<int> IdIn { get; set; }
        bool IdInIsSpecified { get; set; }

        bool IdNotInIsSpecified { get; set; }
        System.Collections.Generic.List<int> IdNotIn { get; set; }

        int? ForeignId { get; set; }
        bool ForeignIdIsSpecified { get; set; }

        int? ArticleId { get; set; }
        bool ArticleIdIsSpecified { get; set; }
        System.Collections.Generic.List<int> ArticleIdIn { get; set; }
        bool ArticleIdInIsSpecified { get; set; }

        /// <summary>
        /// Thumbnail is a nullable bool, so besides its flag it can also hold null.
        /// </summary>
        bool? Thumbnail { get; set; }
        bool ThumbnailIsSpecified { get; set; }

        string FileContentUrl { get; set; }
        bool FileContentUrlIsSpecified { get; set; }
    }
}

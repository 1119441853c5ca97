/*
 * Binary data attached to an article, identified through IArticleIdentification, carrying binary
 * objects and their URLs plus nullable record and binary ids.
 */
using TorvoVel.BinaryData;
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleBinaryData : IArticleIdentification
    {
        List<IBinaryData> BinaryDataList { get; set; }

        int? Id { get; set; }

        int? BinnaryDataId { get; set; }

        List<IBinaryDataUrl> BinaryDataUrlList { get; set; }
    }
}

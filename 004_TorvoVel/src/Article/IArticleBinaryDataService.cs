/*
 * Service contract for saving article binary data, creating a new instance, and deleting entries
 * that match a binary data filter.
 */
using TorvoVel.BinaryData;

namespace TorvoVel.Article
{
    public interface IArticleBinaryDataService
    {
        void Save(IArticleBinaryData articleBinaryData);

        IArticleBinaryData GetNewArticleBinaryData();

        void DeleteArticleBinaryData(IBinaryDataFilter filter);
    }
}

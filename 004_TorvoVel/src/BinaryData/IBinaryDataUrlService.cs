/*
 * Saves, reads, lists and deletes binary data URLs, by their own id, by filter or by binary data
 * id.
 */
using System.Collections.Generic;

namespace TorvoVel.BinaryData
{
    public interface IBinaryDataUrlService
    {
        void Save(IBinaryDataUrl binaryDataUrl);
        IBinaryDataUrl GetBinaryDataUrl(int id);
        List<IBinaryDataUrl> GetBinaryDataList(IBinaryDataUrlFilter filter);
        IBinaryDataUrl GetBinaryDataUrlByBinaryDataId(int binaryDataId);
        void Delete(int id);
    }
}

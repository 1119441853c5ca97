/*
 * Reads, lists, creates, saves and deletes binary data records.
 */
using System.Collections.Generic;

namespace TorvoVel.BinaryData
{
    public interface IBinaryDataService
    {
        byte[] GetFileContent(int binaryDataId);

        IBinaryData GetBinaryData(int binaryDataId);

        IBinaryData GetBinaryData(int binaryDataId, bool getFileContent);

        /// <summary>
        /// Returns the header type, which has no FileContent member.
        /// </summary>
        IBinaryDataHeader GetBinaryDataHeader(int binaryDataId);

        IBinaryData GetNewBinaryData();

        TorvoVel.Infrastructure.DataFilter.DatasourcePagedResult<IBinaryData> GetBinaryDataList(IBinaryDataFilter filter);

        /// <summary>
        /// Saving takes a list, so several records go in one call.
        /// </summary>
        void SaveBinaryData(List<IBinaryData> binaries);

        /// <summary>
        /// Deletion takes a filter rather than an id.
        /// </summary>
        void DeleteBinaryData(IBinaryDataFilter filter);
    }
}

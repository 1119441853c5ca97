/*
 * Extends the attachment header with its stored content, held both as a LINQ to SQL Binary value
 * and as a separate decompressed byte array.
 */
using System.Data.Linq;

namespace SolleVik.BinaryData
{
    public class AxcBinaryData : AxcBinaryDataHeader
    {
        private Binary _data;
        private byte[] _dataDecompressed;

        public Binary Data { get => _data; set => _data = value; }
        public byte[] DataDecompressed { get => _dataDecompressed; set => _dataDecompressed = value; }
    }
}

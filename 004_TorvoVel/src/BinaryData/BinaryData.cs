/*
 * A mutable record for one stored file. It holds ids, the name split into parts, size, version,
 * kind, an optional URL and the raw bytes. It is marked serializable so instances can go through
 * .NET serialization.
 */
using TorvoVel.Enums;
using System;

namespace TorvoVel.BinaryData
{
    [Serializable]
    public class BinaryData : IBinaryData
    {
        public int? Id { get; set; }
        public int? Order { get; set; }
        public string FileName { get; set; }
        public string FileNameWithoutExtension { get; set; }
        public string FileExtension { get; set; }
        public int? Size { get; set; }
        public int? Version { get; set; }
        public BinaryDataTypes BinaryDataType { get; set; }
        public string FileContentURL { get; set; }
        public byte[] FileContent { get; set; }
        public bool? Thumbnail { get; set; }
        public int? ForeignId { get; set; }
        public int? ArticleId { get; set; }
    }
}

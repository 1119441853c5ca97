/*
 * Carries the same descriptive fields as BinaryData but without the byte content, so a file's
 * metadata can be passed without its bytes. Every member except BinaryDataType is nullable or a
 * reference type.
 */
using TorvoVel.Enums;
using System;

namespace TorvoVel.BinaryData.Implementation
{
    public class BinaryDataHeader : IBinaryDataHeader
    {
        public int? Order { get; set; }
        public int? Id { get; set; }
        public string FileName { get; set; }
        public string FileNameWithoutExtension { get; set; }
        public string FileExtension { get; set; }
        public int? Size { get; set; }
        public int? Version { get; set; }
        public BinaryDataTypes BinaryDataType { get; set; }
        public string FileContentURL { get; set; }
        public bool? Thumbnail { get; set; }
        public int? ForeignId { get; set; }
        public int? ArticleId { get; set; }
    }
}

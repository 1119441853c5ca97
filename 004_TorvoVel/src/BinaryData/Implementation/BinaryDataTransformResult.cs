/*
 * The output of a binary data transform: the produced bytes and file name, the source header id, a
 * link attribute code, and dummy-file and thumbnail flags.
 */
namespace TorvoVel.BinaryData.Implementation
{
    public class BinaryDataTransformResult : IBinaryDataTransformResult
    {
        public string AttributeCodeLink { get; set; }
        public bool? ReplaceByDummyFile { get; set; }
        public int? SourceBinaryDataHeaderId { get; set; }
        public byte[] ByteArray { get; set; }
        public string FileName { get; set; }
        public bool? Thumbnail { get; set; }
    }
}

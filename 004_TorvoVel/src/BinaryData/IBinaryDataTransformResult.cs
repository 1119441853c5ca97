/*
 * Holds one transformed file: its bytes and name, the source header id, and the link, dummy and
 * thumbnail settings.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryDataTransformResult
    {
        string AttributeCodeLink { get; set; }
        bool? ReplaceByDummyFile { get; set; }

        int? SourceBinaryDataHeaderId { get; set; }

        byte[] ByteArray { get; set; }

        string FileName { get; set; }

        bool? Thumbnail { get; set; }
    }
}

/*
 * Describes a stored file without its bytes: file name and its parts, size, version, type, content
 * URL, thumbnail state, and linked foreign and article ids.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryDataHeader
    {
        int? Order { get; set; }
        int? Id { get; set; }
        string FileName { get; set; }
        string FileNameWithoutExtension { get; set; }
        string FileExtension { get; set; }
        int? Size { get; set; }
        int? Version { get; set; }
        Enums.BinaryDataTypes BinaryDataType { get; set; }
        string FileContentURL { get; set; }
        bool? Thumbnail { get; set; }
        int? ForeignId { get; set; }
        int? ArticleId { get; set; }
    }
}

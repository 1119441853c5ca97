/*
 * Adds the raw file bytes to a binary data header.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryData : IBinaryDataHeader
    {
        byte[] FileContent { get; set; }
    }
}

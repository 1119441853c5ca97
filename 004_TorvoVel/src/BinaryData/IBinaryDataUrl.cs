/*
 * Links a binary data record and an integration to a URL.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryDataUrl
    {
        int Id { get; set; }
        int BinaryDataId { get; set; }
        int IntegrationId { get; set; }
        string Url { get; set; }
    }
}

/*
 * A plain record that links one binary data id to an integration id and a URL.
 */
namespace TorvoVel.BinaryData
{
    public class BinaryDataUrl : IBinaryDataUrl
    {
        public int Id { get; set; }
        public int BinaryDataId { get; set; }
        public int IntegrationId { get; set; }
        public string Url { get; set; }
    }
}

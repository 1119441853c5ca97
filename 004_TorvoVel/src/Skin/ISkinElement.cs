/*
 * Declares a skin element that holds both text Content and binary Data, and links to its skin by
 * SkinId.
 */
namespace TorvoVel.Skin
{
    public interface ISkinElement
    {
        int Id { get; set; }
        int SkinId { get; set; }
        string Code { get; set; }
        string Name { get; set; }
        string FolderName { get; set; }
        int Type { get; set; }
        string MimeType { get; set; }
        string Content { get; set; }
        byte[] Data { get; set; }
    }
}

/*
 * Settings for turning one binary file into another: name format, input and output extensions,
 * optional maximum image size, and dummy replacement and thumbnail flags.
 */
namespace TorvoVel.BinaryData
{
    public interface IBinaryDataTransformParameters
    {
        string AttributeCodeLink { get; set; }
        string FileNameFormat { get; set; }
        string ExtensionInput { get; set; }
        string ExtensionOutput { get; set; }
        int? ImageMaxWidth { get; set; }
        int? ImageMaxHeight { get; set; }
        bool? ReplaceByDummyFile { get; set; }
        bool? Thumbnail { get; set; }
    }
}

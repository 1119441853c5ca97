/*
 * Settings for transforming binary data: input and output extensions, a file name format, optional
 * maximum image width and height, a link attribute code, and dummy-file and thumbnail flags.
 */
using System;

namespace TorvoVel.BinaryData.Implementation
{
    public class BinaryDataTransformParameters : IBinaryDataTransformParameters
    {
        public string FileNameFormat { get; set; }
        public string ExtensionInput { get; set; }
        public string ExtensionOutput { get; set; }
        public Nullable<int> ImageMaxWidth { get; set; }
        public Nullable<int> ImageMaxHeight { get; set; }
        public Nullable<bool> ReplaceByDummyFile { get; set; }
        public string AttributeCodeLink { get; set; }
        public bool? Thumbnail { get; set; }
    }
}

namespace SolleVik.BinaryData
{
    /// <summary>
    /// One entry in the transform list. A null field means no change for that aspect, and a null
    /// ExtensionInput matches all files.
    /// </summary>
    public class AxcBinaryDataTransform
    {
        //Podana tylko gdy transformacja dotyczy pliku powiazanego z atrybutem
        public string AttributeCodeLink;

        public string FileNameFormat;
        public string ExtensionInput;
        public string ExtensionOutput;
        public int? ImageMaxWidth;
        public int? ImageMaxHeight;
        public bool? ReplaceByDummyFile;
    }
}

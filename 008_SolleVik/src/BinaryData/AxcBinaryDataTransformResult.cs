namespace SolleVik.BinaryData
{
    /// <summary>
    /// One output file from TransformFile, tied back to its source header by id.
    /// </summary>
    public class AxcBinaryDataTransformResult
    {
        //Podana tylko gdy plik powiazany z atrybutem
        public string AttributeCodeLink;

        public bool? ReplaceByDummyFile;

        public int SourceBinaryDataHeaderId;
        public byte[] ByteArray;
        public string FileName;
    }
}

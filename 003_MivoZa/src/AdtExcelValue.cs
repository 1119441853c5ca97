namespace MivoZa
{
    /// <summary>
    /// One cell write for AdtExcelNPOI.setValues, using NPOI's zero-based row and column indices.
    /// </summary>
    public class AdtExcelValue
    {
        public int RowIndex;
        public int ColumnIndex;
        public string Value;

    }
}

/*
 * Reads every worksheet of a workbook through ExcelLibrary into a DataSet, one DataTable per
 * sheet, named after the sheet. load treats each sheet's first used row as the header and turns
 * its cells' string values into column names, which getUnicleColumnName keeps distinct. Each later
 * row becomes a DataRow, with each cell placed by its offset from the header's first column.
 */
using System.Data;
using ExcelLibrary.Office.Excel;

namespace MivoZa
{
    public class AdtExcelLibrary
    {
        /// <summary>
        /// Appends a dot until the name is free in dt. For example, a third 'Total' header is
        /// checked as 'Total', then 'Total.', and is added as 'Total..'.
        /// </summary>
        public string getUnicleColumnName(string columnName, DataTable dt)
        {
            if (!dt.Columns.Contains(columnName))
                return columnName;

            return getUnicleColumnName(columnName + ".", dt);
        }

        public DataSet load(string fileName)
        {
            var ds = new DataSet();
            var workbook = Workbook.Open(fileName);

            foreach (Worksheet currWorksheet in workbook.Worksheets)
            {
                var dataTable = new DataTable(currWorksheet.Name);
                ds.Tables.Add(dataTable);

                var start = currWorksheet.Cells.FirstRowIndex;
                var firstRow = currWorksheet.Cells.GetRow(currWorksheet.Cells.FirstRowIndex);

                for (int i = firstRow.FirstColIndex; i <= firstRow.LastColIndex; i++)
                {
                    var cell = firstRow.GetCell(i);
                    dataTable.Columns.Add(getUnicleColumnName(cell.StringValue, dataTable));
                }

                for (int rowIndex = start + 1; rowIndex <= currWorksheet.Cells.LastRowIndex; rowIndex++)
                {
                    DataRow row = dataTable.NewRow();
                    var currentRow = currWorksheet.Cells.GetRow(rowIndex);
                    // Cells outside the header's columns have no column and are left out.
                    for (int colIndex = System.Math.Max(currentRow.FirstColIndex, firstRow.FirstColIndex); colIndex <= System.Math.Min(currentRow.LastColIndex, firstRow.LastColIndex); colIndex++)
                    {
                        // If the header starts at sheet column 2, the cell in column 5 goes to
                        // DataRow index 3.
                        row[colIndex - firstRow.FirstColIndex] = currentRow.GetCell(colIndex);
                    }

                    dataTable.Rows.Add(row);
                }

            }

            return ds;
        }
    }
}

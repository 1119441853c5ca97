// Stand-in for the ExcelLibrary package (not served on NuGet): its CellCollection, Row and Cell, only
// the members AdtExcelLibrary calls, filled from an NPOI sheet.
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace ExcelLibrary.Office.Excel
{
    public class CellCollection
    {
        private readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();
        public int FirstRowIndex;
        public int LastRowIndex;

        public CellCollection(ISheet sheet)
        {
            FirstRowIndex = sheet.FirstRowNum;
            LastRowIndex = sheet.LastRowNum;
            for (int r = FirstRowIndex; r <= LastRowIndex; r++)
            {
                var row = sheet.GetRow(r);
                if (row != null) rows[r] = new Row(row);
            }
        }

        /// <summary>A row that holds no cells comes back empty.</summary>
        public Row GetRow(int rowIndex)
        {
            return rows.TryGetValue(rowIndex, out Row row) ? row : new Row(null);
        }
    }

    public class Row
    {
        private readonly Dictionary<int, Cell> cells = new Dictionary<int, Cell>();
        public int FirstColIndex;
        public int LastColIndex = -1;

        public Row(IRow row)
        {
            if (row == null || row.FirstCellNum < 0) return;
            FirstColIndex = row.FirstCellNum;
            LastColIndex = row.LastCellNum - 1;
            foreach (var cell in row.Cells)
                cells[cell.ColumnIndex] = new Cell(ValueOf(cell, cell.CellType));
        }

        public Cell GetCell(int colIndex)
        {
            return cells.TryGetValue(colIndex, out Cell cell) ? cell : new Cell(null);
        }

        private static object ValueOf(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.Formula: return ValueOf(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }
    }

    public class Cell
    {
        public object Value;

        public Cell(object value) { Value = value; }

        public string StringValue { get { return Value == null ? string.Empty : Value.ToString(); } }

        public override string ToString() { return StringValue; }
    }
}

/*
 * Moves data between DataTables and .xls (HSSF) workbooks through NPOI. setValues and
 * setColumnValues edit an existing file in place: they load the whole workbook into memory, close
 * the file, write cells into the chosen sheet, then truncate and rewrite the same path. The
 * dataTableToExcel overloads build a new workbook. They write data rows from sheet row 1 downward,
 * then put the column names into row 0, and either save to a path or return the bytes. Cell text
 * starting with '=' is stored as a formula rather than a string.
 */
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace MivoZa
{
    public static class AdtExcelNPOI
    {
        /// <summary>
        /// Each AdtExcelValue names a zero-based row and column, and every value is written as a
        /// string cell. A blank sheetName picks the first sheet. Otherwise the named sheet must
        /// exist, or an exception is thrown.
        /// </summary>
        public static void setValues(string fileName, string sheetName, List<AdtExcelValue> excelValueList)
        {
            HSSFWorkbook workbook;
            // The read stream is closed before the write stream opens on the same path, which
            // works because the workbook is fully in memory by then.
            using (FileStream file = new FileStream(fileName, FileMode.Open))
            {
                workbook = new HSSFWorkbook(new POIFSFileSystem(file));
            }

            NPOI.SS.UserModel.ISheet sheet;
            if (string.IsNullOrWhiteSpace(sheetName))
            {
                sheet = workbook.GetSheetAt(0);
            }
            else
            {
                sheet = workbook.GetSheet(sheetName);
            }

            if (sheet == null)
            {
                throw new Exception("Brak arkusza '" + sheetName + "'");
            }

            foreach (var excelValue in excelValueList)
            {
                // NPOI returns null for rows and cells that were never created, so those are
                // created before the value is set. Existing cells are overwritten.
                NPOI.SS.UserModel.IRow row = sheet.GetRow(excelValue.RowIndex);
                if (row == null)
                {
                    row = sheet.CreateRow(excelValue.RowIndex);
                }

                NPOI.SS.UserModel.ICell cell = row.GetCell(excelValue.ColumnIndex);
                if (cell == null)
                    cell = row.CreateCell(excelValue.ColumnIndex);

                cell.SetCellValue(excelValue.Value);

            }

            // FileMode.Truncate needs the file to exist and empties it first, so a smaller
            // workbook leaves no old bytes behind.
            using (FileStream file = new FileStream(fileName, FileMode.Truncate))
            {
                workbook.Write(file);
            }
        }

        /// <summary>
        /// Same read-modify-write flow as setValues, but every value goes into columnIndex. Each
        /// dictionary key is a zero-based row index, and its value is the text for that row.
        /// </summary>
        public static void setColumnValues(string fileName, string sheetName, int columnIndex, Dictionary<int, string> indexAndValueString)
        {
            HSSFWorkbook workbook;
            using (FileStream file = new FileStream(fileName, FileMode.Open))
            {
                workbook = new HSSFWorkbook(new POIFSFileSystem(file));
            }

            NPOI.SS.UserModel.ISheet sheet;
            if (string.IsNullOrWhiteSpace(sheetName))
            {
                sheet = workbook.GetSheetAt(0);
            }
            else
            {
                sheet = workbook.GetSheet(sheetName);
            }


            if (sheet == null)
            {
                throw new Exception("Brak arkusza '" + sheetName + "'");
            }


            foreach (var item in indexAndValueString)
            {

                NPOI.SS.UserModel.IRow row = sheet.GetRow(item.Key);
                if (row == null)
                {
                    row = sheet.CreateRow(item.Key);
                }


                NPOI.SS.UserModel.ICell cell = row.GetCell(columnIndex);
                if (cell == null)
                    cell = row.CreateCell(columnIndex);

                cell.SetCellValue(item.Value);

            }

            using (FileStream file = new FileStream(fileName, FileMode.Truncate))
            {
                workbook.Write(file);
            }
        }

        /// <summary>
        /// Each table gets its own sheet, in list order. A table with an empty TableName is named
        /// 'Arkusz ' plus its one-based position, so the third table becomes 'Arkusz 3'.
        /// </summary>
        public static void dataTableToExcel(List<DataTable> dataTableList, string saveTo)
        {
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook();

            int i = 1;

            foreach (var dataTable in dataTableList)
            {
                string tableName = dataTable.TableName;
                if (tableName.Length == 0)
                {
                    tableName = "Arkusz " + i.ToString();
                }

                var ExcelSheet = hssfWorkbook.CreateSheet(tableName);

                int r = 0;
                NPOI.SS.UserModel.IRow Row = null;

                int l = 1;
                foreach (DataRow row in dataTable.Rows)
                {
                    // l starts at 1 because row 0 is kept for the header. Stopping at 65535 caps
                    // output at 65,534 data rows, which stays within the 65,536 rows an .xls sheet
                    // holds.
                    if (l == 65535) break;
                    Row = ExcelSheet.CreateRow(l);
                    for (int j = 0; j < row.ItemArray.Count(); j++)
                    {
                        // Every value goes through ToString, so DBNull becomes an empty string. A
                        // leading '=' is removed and the rest is set as a formula, so '=A1+B1'
                        // becomes the formula A1+B1.
                        string valString = row[j].ToString();
                        if (valString.StartsWith("="))
                        {
                            Row.CreateCell(j).CellFormula = valString.Substring(1);
                        }
                        else
                        {
                            Row.CreateCell(j).SetCellValue(valString);
                        }

                    }
                    l++;
                }

                // The header row is created after the data, so AutoSizeColumn measures the header
                // text together with the data already in that column. Columns with an empty name
                // are not auto-sized.
                Row = ExcelSheet.CreateRow(0);
                foreach (DataColumn column in dataTable.Columns)
                {
                    Row.CreateCell(r).SetCellValue(column.ColumnName);

                    if (column.ColumnName.Length > 0)
                    {
                        ExcelSheet.AutoSizeColumn(r);

                    }

                    r++;
                }
                Row.CreateCell(r).SetCellValue("");

                i++;
            }

            FileStream fs = new FileStream(saveTo, FileMode.Create);
            hssfWorkbook.Write(fs);
            fs.Close();

        }

        /// <summary>
        /// Single-table form of the list overload, with the same row cap and formula handling. It
        /// falls back to 'Arkusz 1' as the sheet name and adds no trailing empty header cell.
        /// </summary>
        public static void dataTableToExcel(DataTable dataTable, string saveTo)
        {
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook();

            string tableName = dataTable.TableName;
            if (tableName.Length == 0)
            {
                tableName = "Arkusz 1";
            }

            var ExcelSheet = hssfWorkbook.CreateSheet(tableName);

            int r = 0;
            NPOI.SS.UserModel.IRow Row = null;


            int l = 1;
            foreach (DataRow row in dataTable.Rows)
            {
                if (l == 65535) break;
                Row = ExcelSheet.CreateRow(l);
                for (int j = 0; j < row.ItemArray.Count(); j++)
                {
                    string valString = row[j].ToString();
                    if (valString.StartsWith("="))
                    {
                        Row.CreateCell(j).CellFormula = valString.Substring(1);
                    }
                    else
                    {
                        Row.CreateCell(j).SetCellValue(valString);
                    }

                }
                l++;
            }

            Row = ExcelSheet.CreateRow(0);
            foreach (DataColumn column in dataTable.Columns)
            {
                Row.CreateCell(r).SetCellValue(column.ColumnName);

                if (column.ColumnName.Length > 0)
                {
                    ExcelSheet.AutoSizeColumn(r);

                }

                r++;
            }

            FileStream fs = new FileStream(saveTo, FileMode.Create);
            hssfWorkbook.Write(fs);
            fs.Close();

        }

        /// <summary>
        /// Builds the workbook in memory and returns its .xls bytes. A column named 'RedirectUrl'
        /// is left out of both the header and the data.
        /// </summary>
        public static byte[] dataTableToExcel(DataTable dataTable)
        {
            MemoryStream ms = new MemoryStream();

            HSSFWorkbook hssfWorkbook = new HSSFWorkbook();
            string tableName = dataTable.TableName;
            if (tableName.Length == 0)
            {
                tableName = "Arkusz 1";
            }

            var ExcelSheet = hssfWorkbook.CreateSheet(tableName);

            int r = 0;
            NPOI.SS.UserModel.IRow Row = null;

            int l = 1;

            int? RedirectUrlIndex = null;
            // RedirectUrlIndex stays null when the table has no 'RedirectUrl' column.
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                if (dataTable.Columns[i].ColumnName == "RedirectUrl")
                {
                    RedirectUrlIndex = i;
                }
            }

            foreach (DataRow row in dataTable.Rows)
            {
                if (l == 65535) break;

                Row = ExcelSheet.CreateRow(l);
                for (int j = 0; j < row.ItemArray.Count(); j++)
                {
                    // When a cell's text is exactly 'RedirectUrl', the cell is skipped and its
                    // position becomes RedirectUrlIndex. While the index is null, j != null is
                    // true and j > null is false, so every cell keeps its own position.
                    if (row[j].ToString() != "RedirectUrl")
                    {
                        if (j != RedirectUrlIndex)
                        {
                            // Cells after the RedirectUrl column move one left, under their headers.
                            int c = j > RedirectUrlIndex ? j - 1 : j;
                            string valString = row[j].ToString();
                            if (valString.StartsWith("="))
                            {
                                Row.CreateCell(c).CellFormula = valString.Substring(1);
                            }
                            else
                            {
                                Row.CreateCell(c).SetCellValue(valString);
                            }
                        }
                    }
                    else
                    {
                        RedirectUrlIndex = j;
                    }


                }
                l++;
            }


            // r advances only for headers that are written, so header positions match the shifted
            // data. For columns A, RedirectUrl, B, the header B lands at index 1.
            Row = ExcelSheet.CreateRow(0);
            foreach (DataColumn column in dataTable.Columns)
            {
                if (column.ColumnName != "RedirectUrl")
                {
                    Row.CreateCell(r).SetCellValue(column.ColumnName);

                    if (column.ColumnName.Length > 0)
                    {
                        ExcelSheet.AutoSizeColumn(r);

                    }

                    r++;
                }
            }

            // MemoryStream.ToArray copies the whole buffer whatever the position, so no rewind is
            // needed after Write.
            hssfWorkbook.Write(ms);
            ms.Flush();

            return ms.ToArray();

        }

    }
}

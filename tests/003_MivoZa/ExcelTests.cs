/*
 * Workbook tests that write .xls files, either with AdtExcelNPOI or with NPOI directly, and read
 * them back through AdtExcelLibrary.load, which gives a DataSet with one table per sheet. The
 * first test chains three writes to the same file: it creates sheets from tables, overwrites
 * single cells on a named sheet, then fills one column by row key. After that it checks header
 * deduplication, row mapping and the names of unnamed sheets. The other tests show that a
 * RedirectUrl column is left out, that a table offset from column A loads without the stray cells
 * around it, and that writing to an unknown sheet fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class ExcelTests
    {
        /// <summary>
        /// Builds an empty table with the given name and text columns. An empty name leaves the
        /// sheet naming to the writer.
        /// </summary>
        private static DataTable Table(string name, params string[] columns)
        {
            var dt = new DataTable(name);
            foreach (var c in columns) dt.Columns.Add(c);
            return dt;
        }

        [Fact]
        public void Npoi_writes_sheets_and_cells_that_ExcelLibrary_reads_back()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "orders.xls");
            // The rows go to sheet rows 1 and 2, under the header in row 0. The setters below take
            // sheet rows, so sheet row 2 becomes loaded data row 1.
            var orders = Table("Orders", "Code", "Qty");
            orders.Rows.Add("A1", "5");
            orders.Rows.Add("B2", "7");
            // An empty table name yields the sheet name Arkusz 2, which follows its position as
            // second table. The single-table tests below get Arkusz 1 in the same way.
            var unnamed = Table("", "Note");
            unnamed.Rows.Add("hello");

            AdtExcelNPOI.dataTableToExcel(new List<DataTable> { orders, unnamed }, file);
            // Sheet row 2, column 1 turns 7 into 70. Sheet row 0, column 1 overwrites the Qty
            // header with a second Code.
            AdtExcelNPOI.setValues(file, "Orders", new List<AdtExcelValue> { new AdtExcelValue { RowIndex = 2, ColumnIndex = 1, Value = "70" }, new AdtExcelValue { RowIndex = 0, ColumnIndex = 1, Value = "Code" } });
            // The keys are sheet rows. Row 1 is the first data row, and row 3 is one past the last
            // written row, so it loads as a third data row. As the assertions show, both values
            // end up in column index 2 of the Orders sheet.
            AdtExcelNPOI.setColumnValues(file, " ", 2, new Dictionary<int, string> { { 1, "ok" }, { 3, "new row" } });
            var ds = new AdtExcelLibrary().load(file);

            var sheet = ds.Tables["Orders"];
            Assert.Equal("Code", sheet.Columns[0].ColumnName);
            Assert.Equal("Code.", sheet.Columns[1].ColumnName);          // repeated header made unique
            Assert.Equal("A1", sheet.Rows[0][0]);                        // the header row is not a data row
            Assert.Equal("70", sheet.Rows[1][1]);
            Assert.Equal("ok", sheet.Rows[0][2]);
            Assert.Equal("new row", sheet.Rows[2][2]);
            Assert.Equal("hello", ds.Tables["Arkusz 2"].Rows[0][0]);
        }

        [Fact]
        public void Npoi_in_memory_workbook_leaves_out_a_RedirectUrl_column()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "mem.xls");
            var dt = Table("", "Code", "RedirectUrl");
            dt.Rows.Add("A1", "http://example/a");

            File.WriteAllBytes(file, AdtExcelNPOI.dataTableToExcel(dt));
            var sheet = new AdtExcelLibrary().load(file).Tables["Arkusz 1"];

            // Only Code is written, so the loaded sheet has one column.
            Assert.Equal(1, sheet.Columns.Count);
            Assert.Equal("A1", sheet.Rows[0]["Code"]);

            var middle = Table("", "Code", "RedirectUrl", "Qty");
            middle.Rows.Add("A1", "http://example/a", "5");
            File.WriteAllBytes(file, AdtExcelNPOI.dataTableToExcel(middle));
            Assert.Equal("5", new AdtExcelLibrary().load(file).Tables["Arkusz 1"].Rows[0]["Qty"]);   // data after it stay under their headers
        }

        [Fact]
        public void ExcelLibrary_reads_a_table_that_starts_in_column_B_without_the_cells_beside_its_header()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "offset.xls");
            // NPOI is used directly so the header can start in column B (index 1), with stray
            // cells left and right of it in the data row.
            var workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var data = workbook.CreateSheet("Data");
            var header = data.CreateRow(0);
            header.CreateCell(1).SetCellValue("Code");
            header.CreateCell(2).SetCellValue("Qty");
            var first = data.CreateRow(1);
            first.CreateCell(1).SetCellValue("A1");
            first.CreateCell(2).SetCellValue("5");
            first.CreateCell(0).SetCellValue("left of the header");
            first.CreateCell(3).SetCellValue("note without a header");
            using (var stream = File.Create(file)) workbook.Write(stream);

            var sheet = new AdtExcelLibrary().load(file).Tables["Data"];

            // The cells in columns A and D have no header above them, so they are not loaded as
            // columns.
            Assert.Equal(2, sheet.Columns.Count);
            Assert.Equal("A1", sheet.Rows[0]["Code"]);
            Assert.Equal("5", sheet.Rows[0]["Qty"]);
        }

        [Fact]
        public void Npoi_setValues_on_an_unknown_sheet_fails()
        {
            var file = Path.Combine(MivoZaEnv.NewTempDir(), "one.xls");
            AdtExcelNPOI.dataTableToExcel(Table("Data", "A"), file);

            // An empty list of values still fails, because the sheet lookup fails even when there
            // is nothing to write.
            var ex = Assert.Throws<Exception>(() => AdtExcelNPOI.setValues(file, "Missing", new List<AdtExcelValue>()));
            Assert.Equal("Brak arkusza 'Missing'", ex.Message);
        }
    }
}

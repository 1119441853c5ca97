/*
 * Loads Excel workbooks into DataTables. AdtExcel works through OLE DB: fileDialogFilterIndex
 * chooses the provider, and open lists the workbook's tables into fileDialogTableFullList. Each
 * sheet is then queried with a SELECT in getDataTable. fileDialogFileName and
 * fileDialogFilterIndex are shared state that loadFileWithFileDialog or load must set before
 * getConnectionString or getDataTable can work. AdtExcelInterop instead opens the workbook through
 * Excel automation and copies the displayed text of every cell into string columns named column1,
 * column2 and so on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using System.Data.OleDb;
using System.IO;

namespace MivoZa  {

    /*
     * The class allows to transfer Excel sheet list to .NET DataTable collection
     */

    public class AdtExcel {
        /// <summary>
        /// Holds the last connection string that getDataTable opened successfully; it is empty
        /// after a failed attempt.
        /// </summary>
        public String connectionString;
        public string fileDialogFileName;
        public int fileDialogFilterIndex;
        public List<String> fileDialogTableFullList;

        /// <summary>
        /// An empty fileName falls back to fileDialogFileName. fileDialogFilterIndex is 1-based and
        /// must be between 1 and 5, or the array lookup throws.
        /// </summary>
        public string getConnectionString(string fileName = null, bool firstRowIsHeader = true, bool intermixedIsText = true) {
            if ((fileName == null) || (fileName.Length == 0)) {
                /// There is file dialog display what mean is that file provider is selected
                fileName = this.fileDialogFileName;
            }
            // The order matches the filter entries in loadFileWithFileDialog, so the dialog's
            // filter index selects the provider. For example, index 4 is "Excel 8.0", which uses
            // Jet.
            string[] excelProviders = { "Excel 12.0 Xml", "Excel 12.0", "Excel 12.0 Macro", "Excel 8.0", "Excel 5.0" };
            string provider = excelProviders[fileDialogFilterIndex - 1];
            bool hdr = firstRowIsHeader;
            bool imx = intermixedIsText;
            OleDbConnectionStringBuilder builder;

            builder = new OleDbConnectionStringBuilder();
            builder.DataSource = fileName;
            if ((provider == "Excel 5.0") || (provider == "Excel 8.0")) {
                builder.Provider = "Microsoft.Jet.OLEDB.4.0";
            } else {
                builder.Provider = "Microsoft.ACE.OLEDB.12.0";
            }
            // For example, the result is "Excel 12.0 Xml;HDR=Yes;IMEX=1;". HDR controls whether
            // the first row supplies column names. IMEX=1 makes the provider read mixed-type
            // columns as text.
            builder[@"Extended Properties"] = provider + ";HDR=" + (hdr ? "Yes" : "No") + ";IMEX=" + (imx ? "1;" : "0;");

            return builder.ConnectionString;
        }
            
        #region get excel sheet list from fileName or FromFileDialog

        public List<String> FileDialogTableSheetList {
            // Sheet names from the OLE DB schema end in "$", or "$'" when quoted. Other names are
            // other tables, such as named ranges.
            get { return fileDialogTableFullList.FindAll(delegate(string s) { return s.EndsWith("$") || s.EndsWith("$\'"); }); }
        }

        /// <summary>
        /// Returns the dialog's FileName even when the user cancels. Only a confirmed choice stores
        /// the name and filter index and loads the table list.
        /// </summary>
        public string loadFileWithFileDialog(System.Windows.Forms.IWin32Window windowOwner = null
            , bool firstRowIsHeader = true, bool intermixedIsText = true) {

            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "Excel 2007 XML (*.xlsx)|*.xlsx|" +
                                    "Excel 2007 Binary (*.xlsb)|*.xlsb|" +
                                    "Excel 2007 Macro-enabled (*.xlsm)|*.xlsm|" +
                                    "Excel 97/2000/2003 (*.xls)|*.xls|" +
                                    "Excel 5.0/95 (*.xls)|*.xls";
            openFileDialog.Multiselect = false;
            openFileDialog.ReadOnlyChecked = true;
            openFileDialog.Title = "Otwórz...";
            openFileDialog.AddExtension = false;
            // FilterIndex is the dialog's starting filter; the index the user ends on is stored in
            // fileDialogFilterIndex.
            openFileDialog.FilterIndex = FilterIndex;

            if (openFileDialog.ShowDialog(windowOwner) == System.Windows.Forms.DialogResult.OK) {
                this.fileDialogFileName = openFileDialog.FileName;
                this.fileDialogFilterIndex = openFileDialog.FilterIndex;
                this.open(openFileDialog.FileName, firstRowIsHeader, intermixedIsText);
            }
            return openFileDialog.FileName;

        }

        /// <summary>
        /// Replaces the table list with the TABLE_NAME values from the OLE DB "Tables" schema. Any
        /// failure, including an empty workbook, is rethrown as a plain Exception whose message
        /// holds the original type name, message and stack trace.
        /// </summary>
        private void open(string fileName, bool firstRowIsHeader = true, bool intermixedIsText = true) {
            if (fileDialogTableFullList == null) { fileDialogTableFullList = new List<string>(); } 
            else { fileDialogTableFullList.Clear(); }
            try {
                using (OleDbConnection excelConnection = new OleDbConnection(getConnectionString(fileName, firstRowIsHeader, intermixedIsText))) {
                    excelConnection.Open();
                    using (DataTable schema = excelConnection.GetSchema("Tables")) {
                        foreach (DataRow row in schema.Rows) {
                            fileDialogTableFullList.Add((string)row["TABLE_NAME"]);
                        }
                    }
                }
                if (fileDialogTableFullList.Count == 0) { throw new Exception("Excel file has no sheets!"); }
            } catch (Exception e) {
                throw new Exception("[" + e.GetType().Name + "] " + e.Message + Environment.NewLine + e.StackTrace);
            }
        }
        #endregion get excel sheet list from fileName or FromFileDialog

        /// <summary>
        /// A range is only appended for names ending in "$". For example, "Sheet1$" with "A1:C10"
        /// gives SELECT * FROM [Sheet1$A1:C10]. Quoted names ending in "$'" ignore the range.
        /// </summary>
        public string getSelectString(string sheet, string range, string columns = null) {
            if ((columns == null) || (columns.Length == 0)) { columns = "*"; }
            if (sheet.EndsWith("$")) {
                return @"SELECT " + columns + @" FROM [" + sheet + range + @"]";
            } else {
                return @"SELECT " + columns + @" FROM [" + sheet + @"]";
            }
        }

        public List<DataTable> load(string file, bool firstRowIsHeader = true, bool intermixedIsText = true) {
            List<DataTable> fileDataTableList = new List<DataTable>();
            fileDialogFileName = file;
            // The extension sets the filter index, and through it the provider. ".xls" always maps
            // to 4 (Excel 8.0 through Jet), and extensions outside these four throw.
            string extension = System.IO.Path.GetExtension(file).ToLower();
            switch (extension) {
                case @".xlsx":
                    fileDialogFilterIndex = 1;
                    break;
                case @".xlsb":
                    fileDialogFilterIndex = 2;
                    break;
                case @".xlsm":
                    fileDialogFilterIndex = 3;
                    break;
                case @".xls":
                    fileDialogFilterIndex = 4;
                    break;
                default: throw new Exception("Nieobsługiwany format pliku");
            }
            open(file, firstRowIsHeader, intermixedIsText);
            foreach (String sheet in fileDialogTableFullList.FindAll(delegate(string s) { return s.EndsWith("$"); })) {
                // Unquoted sheets are read first, then quoted ones. Names are trimmed so "Sheet1$"
                // becomes "Sheet1" and "'My Sheet$'" becomes "'My Sheet", keeping the opening
                // quote.
                fileDataTableList.Add(getDataTable(getSelectString(sheet, ""), firstRowIsHeader, intermixedIsText, sheet.Substring(0, sheet.Length-1)));
            } 
            foreach (String sheet in fileDialogTableFullList.FindAll(delegate(string s) { return s.EndsWith("$\'"); })) {
                fileDataTableList.Add(getDataTable(getSelectString(sheet, ""), firstRowIsHeader, intermixedIsText, sheet.Substring(0, sheet.Length - 2)));
            }
            return fileDataTableList;
        }
        
        /// <summary>
        /// Opens a new connection on each call, using the stored file name and filter index, so
        /// load or the dialog must have run first. Errors are wrapped in the same way as in open.
        /// </summary>
        public DataTable getDataTable(string selectString, bool firstRowIsHeader = true, bool intermixedIsText = true, string dtName = "") {
            string fileName = this.fileDialogFileName;
            DataTable outDataTable = new DataTable();
            try {
                connectionString = "";
                using (OleDbConnection excelConnection = new OleDbConnection(getConnectionString(fileName, firstRowIsHeader, intermixedIsText))) {
                    excelConnection.Open();
                    connectionString = getConnectionString(fileName, firstRowIsHeader, intermixedIsText);
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(selectString, excelConnection)) {
                        adapter.Fill(outDataTable);
                    }
                }
            } catch (Exception exception) { throw new Exception("[" + exception.GetType().Name + "] " + exception.Message + Environment.NewLine + exception.StackTrace); }
            outDataTable.TableName = dtName;
            return outDataTable;
        }

        /// <summary>
        /// Starting filter of the open dialog. Its default of 4 selects the "Excel 97/2000/2003"
        /// entry.
        /// </summary>
        public int FilterIndex = 4;

    }

    public class AdtExcelInterop {

        /// <summary>
        /// The workbook is opened read-only, and each worksheet becomes a table named after the
        /// sheet. Cells are read from A1 for as many rows and columns as the used range counts.
        /// Each value is the cell's displayed Text, stored as a string.
        /// </summary>
        public System.Data.DataSet load(string fileName) {
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Open(
                fileName, System.Reflection.Missing.Value, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value
                );
            Microsoft.Office.Interop.Excel.Range range;
            Microsoft.Office.Interop.Excel.Sheets sheets = workbook.Worksheets;
            System.Data.DataSet dataTables = new System.Data.DataSet();
            try {
                foreach (Microsoft.Office.Interop.Excel.Worksheet currSheet in sheets) {
                    System.Data.DataTable dt = new System.Data.DataTable(currSheet.Name);
                    dataTables.Tables.Add(dt);
                    System.Data.DataRow dr;

                    int Cols = currSheet.UsedRange.Cells.Columns.Count;
                    int Rows = currSheet.UsedRange.Cells.Rows.Count;

                    //Build columns
                    for (int C = 1; C <= Cols; C++) {
                        dt.Columns.Add("column" + C.ToString(), typeof(string));
                    }

                    //Build rows
                    for (int R = 1; R <= Rows; R++) {

                        dr = dataTables.Tables[currSheet.Name].NewRow();

                        for (int C = 1; C <= Cols; C++) {
                            range = (Microsoft.Office.Interop.Excel.Range)currSheet.Cells[R, C];
                            string str_value;
                            str_value = range.Text.ToString();
                            dr["column" + C.ToString()] = str_value;
                        }
                        dataTables.Tables[currSheet.Name].Rows.Add(dr);
                    }
                }
            } catch (Exception ex) {
                throw ex;
            } finally { if (workbook != null) { workbook.Close(false, System.Type.Missing, System.Type.Missing); } }

            return dataTables;
        }

    }
}

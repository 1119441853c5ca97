/*
 * Writes a DataTable as semicolon-separated text and reads such text back into a table of string
 * columns. Saving writes a header line of column names and then one line per row, through one
 * private writer shared by the byte-array and file overloads. Values never contain the separator,
 * because semicolons and commas inside them are turned into dots. Loading reads every line, builds
 * columns from the first line, and splits each later line on the separator, with double quotes
 * grouping text that holds separators.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

namespace MivoZa {
    /// The class allows trnafer DataTable to CSV file and backwards
    
    /// <summary>
    /// Class for saving tables to .csv file
    /// </summary>
    public static class AdtCsv {
        #region reading file
        /// <summary>
        /// Reads all lines as UTF-8 text, the encoding that both save methods write.
        /// </summary>
        private static System.Collections.ArrayList ReadFile(string FileName) {
            // The whole file is kept in memory as one string per line, without line terminators.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs, Encoding.UTF8);
            string Linia; //zmienna do czytania
            while ((Linia = sr.ReadLine()) != null) //pętla czyta do znalezienia znacznika końca pliku
            {
                list.Add(Linia);
            }
            sr.Close();
            return list;
        }
        #endregion //reading file

        #region saving methods
        /// <summary>
        /// Writes the header and rows. It does not flush or close the writer; the public overloads
        /// do that.
        /// </summary>
        private static void save(StreamWriter sw, DataTable dt) {
            int? redirectCol = null;
            int cols = dt.Columns.Count;
            #region header of file
            for (int i = 0; i < cols; i++) {
                // A RedirectUrl column is left out of both the header and the values, together
                // with its separator, so data rows have as many fields as the header.
                if (dt.Columns[i].ColumnName == "RedirectUrl") {
                    redirectCol = i;
                } else {
                    sw.Write(dt.Columns[i]);
                    if (i < cols - 1)  //0-based cols vs 1-based cols
                        sw.Write(";");
                }
            }
            sw.Write(sw.NewLine);
            #endregion header of file

            #region records
            foreach (DataRow dr in dt.Rows) {
                for (int i = 0; i < cols; i++) {
                    // A DBNull value writes nothing, but its separator is still written, so the
                    // field count per line stays the same.
                    if (!System.Convert.IsDBNull(dr[i])) {
                        if (redirectCol != i) {
                            // For example, "1,5;x" is written as "1.5.x". This keeps the output
                            // splittable on ";" without any quoting.
                            sw.Write(dr[i].ToString().Replace(";", ".").Replace(",", "."));
                        }
                    }

                    if (i < cols - 1 && redirectCol != i)  //0-based cols vs 1-based cols
                        sw.Write(";");
                }

                sw.Write(sw.NewLine);
            }
            #endregion records

        }

        public static byte[] save(DataTable dt) {
            using (MemoryStream ms = new MemoryStream()) {
                // Encoding.UTF8 writes a byte order mark at the start of the stream.
                StreamWriter sw = new StreamWriter(ms, System.Text.Encoding.UTF8);
                save(sw, dt);
                // Flush moves buffered text into the MemoryStream before ToArray copies it.
                // Without it, the array could come out short.
                sw.Flush();
                return ms.ToArray();
            }
        }

        public static void save(DataTable dt, string csvFile) {
            // The false argument overwrites any existing file.
            StreamWriter sw = new StreamWriter(csvFile, false);
            save(sw, dt);
            sw.Close();
        }
        #endregion saving methods

        #region loading methods
        public static DataTable load(string csvFile) {
            return load(csvFile, ';');
        }

        public static DataTable load(string csvFile, char separator) {
            System.Collections.ArrayList list = ReadFile(csvFile);
            DataSet ds = new DataSet(new FileInfo(csvFile).FullName);
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            // Every column is typed as string. Empty header names are skipped, so no column is
            // created for a trailing separator.
            for (int i = 0; i < list[0].ToString().Split(separator).GetLength(0); i++) {
                if (list[0].ToString().Split(separator)[i] != "")
                    dt.Columns.Add(list[0].ToString().Split(separator)[i], System.Type.GetType("System.String"));
            }

            for (int i = 1; i < list.Count; i++) {
                DataRow DtRow = dt.NewRow();
                string original_line = list[i].ToString();
                string txt_Temp = string.Empty;
                int column = 0;
                int charIndex = 0;
                bool quotation = false;
                // A double quote toggles quoted mode and is itself dropped. A separator inside
                // quotes is kept as text. For example, a;"b;c";d gives the three fields a, b;c and
                // d.
                foreach (char ch in original_line) {
                    if (quotation == false && ch == '\"')
                        quotation = true;
                    else if (ch == '\"') {
                        if (quotation == true)
                            quotation = false;
                    }
                    if (ch != '\"')
                        txt_Temp = txt_Temp + ch;
                    if (ch == separator && quotation == false) {
                        // The separator character was already appended to txt_Temp above, so one
                        // character is cut off here.
                        DtRow[column] = txt_Temp.Substring(0, txt_Temp.Length - 1);
                        txt_Temp = String.Empty;
                        column++;
                    } else if (charIndex == (original_line.Length - 1)) {
                        DtRow[column] = txt_Temp;
                        txt_Temp = String.Empty;
                        column++;
                        break;
                    }

                    charIndex++;
                }
                dt.Rows.Add(DtRow);
            }

            // The DataSet is named after the file's full path, and its only table is returned.
            return ds.Tables[0];
        }
        #endregion loading methods

    }
}

/*
 * Builds text reports from a DataTable by filling templates. replaceAtom swaps "[Column]" tokens
 * for one row's values. generateString expands each "{{filter}body}" block into the body repeated
 * for the matching rows, so column tokens are filled only inside such blocks. generateDataTable
 * splits a template into "[[Name]]" sections and runs generateString on each section once per
 * distinct value of a grouping column, giving one output row per group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;


namespace MivoZa
{
    /// <summary>
    /// Procedury do generownaia raportow tekstowych ze zmiennych tabeli
    /// </summary>
    public static class AdtTextGenerator
    {
        #region Stale
        /// <summary>
        /// Zmienna służąca do wprowadzenia stałej zawierającej nazwy wszystkich kolumn z tabeli data w tabeli tekstowej. Jest to stała tabela znaków.<br />
        /// Zastosowanie: do przekazania spisu treści (indeksu), który jest stały.<br />Zastosowanie z funkcją: generateString
        /// </summary>
        public const string textGeneratorSp_Columns = "{TextGenerator.Columns}";
        #endregion

        /// <summary>
        /// Replaces "[name]" tokens that match a column of the row's table with that row's value as
        /// text; tokens naming no column stay, and the scan moves past their "]". For example,
        /// "Id=[Id] [x]" with Id 5 and no column x gives "Id=5 [x]".
        /// </summary>
        private static string replaceAtom(DataRow dr, string matrix)
        {
            int infoP1, infoP2, infoPstart = 0;
            string sAtrybut;

            bool koniec = false;
            while (!koniec)
            {
                infoP1 = matrix.IndexOf("[", infoPstart);
                if (infoP1 >= 0)
                {
                    infoP2 = matrix.IndexOf("]", infoP1);
                    if (infoP2 >= 0)
                    {
                        sAtrybut = matrix.Substring(infoP1 + 1, infoP2 - infoP1 - 1);
                        if (dr.Table.Columns.Contains(sAtrybut))
                        {
                            // Replace swaps every occurrence at once, and infoPstart is not moved,
                            // so the next search starts at the same place and finds the following
                            // token.
                            matrix = matrix.Replace("[" + sAtrybut + "]", dr[sAtrybut].ToString());
                        }
                        else { infoPstart = infoP2; }
                    }
                    else { koniec = true; }
                }
                else { koniec = true; }
            }

            return matrix;
        }

        #region Generacja tekstowa z tabeli DataTable
        /// <summary>
        /// Procedura generuje łańcuch tekstowy na podstawie macierzy, wstawiając wartości z wierszy tablicy DataTable. Możliwe jest również filtrowanie wierszy dataTable.
        /// </summary>
        /// <param name="dataTable">Tablica</param>
        /// <param name="where">Dodatkowy filtr</param>
        /// <param name="matrix">Macierz nagłówkowa</param>
        /// <returns></returns>
        public static string generateString(DataTable dataTable, string where, string matrix)
        {
            StringBuilder sb = new StringBuilder();
            string sForFilter;
            StringBuilder sbSP_Columns = new StringBuilder();
            StringBuilder sbRetBody = new StringBuilder();
            string sGroup;
            // The column-list token is expanded before block parsing; for example, columns A and B
            // turn it into "{TextGenerator.Columns}:  A; B;".
            int infoP1 = matrix.IndexOf(textGeneratorSp_Columns);
            int infoP2, infoP3;
            if (infoP1 >= 0)
            {
                sbSP_Columns.Append("{TextGenerator.Columns}: ");
                foreach (DataColumn dc in dataTable.Columns)
                { sbSP_Columns.AppendFormat(" {0};", dc.ColumnName); }
                matrix = matrix.Replace(textGeneratorSp_Columns, sbSP_Columns.ToString());
                sbSP_Columns.Length = 0;
            }

            bool koniec = false;
            while (!koniec)
            {
                // The search always restarts at 0, because each pass rewrites the matrix without
                // the block it handled, so blocks expand left to right.
                infoP1 = matrix.IndexOf("{{");
                if (infoP1 >= 0)
                {
                    infoP2 = matrix.IndexOf("}", infoP1);
                    if (infoP2 >= 0)
                    {
                        sb.Length = 0;
                        sForFilter = matrix.Substring(infoP1 + 2, infoP2 - infoP1 - 2);
                        // F and L use only the outer where filter; any other text is the block's
                        // own filter, joined to where with "and" when both exist.
                        if (sForFilter == "f" || sForFilter == "F" || sForFilter == "l" || sForFilter == "L")
                        {
                            if (where != null) { sb.Append(where); }
                        }
                        else if (where == null) { sb.Append(sForFilter); }
                        else { sb.AppendFormat("{0} and ({1})", where, sForFilter); }
                        infoP3 = matrix.IndexOf("}", infoP2 + 1);
                        // The decrement makes sGroup end just before the closing brace; for
                        // example, in "{{Qty>0}[Name];}" the filter is "Qty>0" and the body is
                        // "[Name];", and the text after that brace is kept.
                        infoP3--;
                        if (infoP3 >= 0)
                        {
                            sGroup = matrix.Substring(infoP2 + 1, infoP3 - infoP2);
                            sbSP_Columns.Length = 0;
                            if (sForFilter == "f" || sForFilter == "F")
                            {
                                // F takes the last matching row through Reverse().First(), and L
                                // below takes the first; either throws when no row matches.
                                sbSP_Columns.Append(replaceAtom(dataTable.Select(sb.ToString()).Reverse().First(), sGroup));
                            }
                            else if (sForFilter == "l" || sForFilter == "L")
                            {
                                sbSP_Columns.Append(replaceAtom(dataTable.Select(sb.ToString()).First(), sGroup));
                            }
                            else
                            {
                                // An empty block filter with a where set gives "where and ()",
                                // which is cut back to the where part; with neither present,
                                // Select("") returns all rows.
                                foreach (DataRow dr in dataTable.Select(sb.ToString().Replace("and ()", "")))
                                { sbSP_Columns.Append(replaceAtom(dr, sGroup)); }
                            }
                            sbRetBody.Length = 0;
                            sbRetBody.AppendFormat("{0}{1}{2}", matrix.Substring(0, infoP1), sbSP_Columns, matrix.Substring(infoP3 + 2, matrix.Length - infoP3 - 2));
                            matrix = sbRetBody.ToString();
                        }
                        else { koniec = true; }
                    }
                    else { koniec = true; }
                }
                else { koniec = true; }
            }

            return matrix;
        }
        #endregion

        #region Generacja danych z tabeli DataTable do nowej tablicy skupiajacej dane w kolumnach
        /// <summary>
        /// Procedura generuje nową tablicę <c>DataTable</c> na podstawie tablicy we wejściu z zadaniem konkretnej funkcji.<br />
        /// Zastosowanie: gdy należy umieścić znacznik informacji danych (ze zmiennej <code>dataTable</code>) do zestawienia tekstowego.
        /// </summary>
        /// <param name="dataTable">Tablica źródłowa</param>
        /// <param name="groupByColName">Po jakiej kolumnie grupować dane</param>
        /// <param name="matrix"></param>
        /// <returns></returns>
        public static DataTable generateDataTable(DataTable dataTable, string groupByColName, string matrix)
        {
            DataTable dt = new DataTable();
            dt.TableName = "NewDataTable";
            Dictionary<string, string> dic = new Dictionary<string, string>();

            bool koniec = false;
            int infoPos = 0;
            int procCol;
            int infoStopPos = 0;
            string sGroup = string.Empty;
            int nl = Environment.NewLine.Length;
            while (!koniec)
            {
                infoPos = matrix.IndexOf("[[", infoPos);
                if (infoPos >= 0)
                {
                    // The offsets count "]]" plus the line break, so a section excludes the line
                    // break before the next header. E.g. on Windows
                    // "[[A]]\r\nx\r\n[[B]]\r\ny" gives A = "x" and B = "y".
                    if (infoStopPos > 0) { dic.Add(sGroup, matrix.Substring(infoStopPos + 2 + nl, infoPos - infoStopPos - 2 - 2 * nl)); }

                    // A header counts only when "]]" is followed directly by a line break. The
                    // column takes the text between the brackets, and a repeated name makes
                    // Columns.Add throw.
                    procCol = matrix.IndexOf("]]" + Environment.NewLine, infoPos);
                    if (procCol >= 0 && procCol > infoPos)
                    {
                        DataColumn dc = new DataColumn(matrix.Substring(infoPos + 2, procCol - infoPos - 2), Type.GetType("System.String"));
                        dt.Columns.Add(dc);
                        infoPos = procCol;
                        infoStopPos = procCol;
                        sGroup = dc.ColumnName;
                    }
                    else { koniec = true; }
                }
                else
                {
                    // With no header, the whole matrix is one section keyed "text"; otherwise the
                    // last section runs from after its header line to the end.
                    if (sGroup.Length == 0) { sGroup = "text"; }
                    else { infoStopPos += 2 + nl; }
                    dic.Add(sGroup, matrix.Substring(infoStopPos, matrix.Length - infoStopPos));
                    koniec = true;
                }
            }

            DataColumnCollection dcc = dataTable.Columns;
            dcc.ToString();
            if (groupByColName.Length > 0)
            {
                // A grouping column absent from the source table throws; an empty groupByColName
                // skips grouping and returns the columns with no rows.
                if (!dcc.Contains(groupByColName)) { throw new Exception("Brak kolumny '" + groupByColName + "' (grupowanie)"); }
                List<string> groupValues = new List<string>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    sGroup = dr[groupByColName].ToString();
                    // Only the first row of each group value adds an output row, so rows with
                    // values A, B, A give two rows in the order A, B.
                    if (!groupValues.Contains(sGroup))
                    {
                        DataRow nDr = dt.NewRow();
                        groupValues.Add(sGroup);
                        foreach (KeyValuePair<string, string> de in dic)
                        {
                            // Single quotes in the value are doubled for the Select filter, so
                            // O'Neil becomes 'O''Neil', and each section's blocks see only that
                            // group's rows.
                            string procStr = AdtTextGenerator.generateString(dataTable, groupByColName + "='" + sGroup.Replace("'", "''") + "'", de.Value);
                            nDr[de.Key] = procStr;
                        }
                        dt.Rows.Add(nDr);
                    }
                }
            }

            return dt;
        }
        #endregion
    }
}

using System;
using System.Data;
using System.Globalization;

namespace MivoZa.Extensions.AdtDataRow
{
    /// <summary>
    /// Rozszerzenie dla classy DataRow
    /// </summary>
    public static class AdtExtDataRow
    {
        /// <summary>
        /// Zwraca wartość jako DateTime, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colIndex">Indeks kolumny</param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        public static DateTime? GetDateTimeNullable(this DataRow dr, int colIndex, bool colExistRequiste = false)
        {
            // An out-of-range index gives null unless colExistRequiste is set. DBNull, and text
            // that DateTime.TryParse rejects under the current culture, also give null and never
            // an exception.
            if (colIndex >= 0 && colIndex < dr.Table.Columns.Count)
            {
                if (DateTime.TryParse(dr[colIndex].ToString(), out DateTime data))
                { return data; }
            }
            else if (colExistRequiste)
            { throw new Exception(String.Format("Brak kolumny '{0}'", colIndex)); }
            return null;
        }

        /// <summary>
        /// Zwraca wartość jako DateTime, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName">Nazwa kolumny</param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        /// <param name="checkSyntax">Czy sprawdzana poprawność? jeżeli NIE nie zostaje wyrzucony wyjątek</param>
        public static DateTime? GetDateTimeNullable(this DataRow dr, string colName, bool colExistRequiste = false, bool checkSyntax = true)
        {
            // A blank or DBNull value returns null without a syntax check, also with
            // colExistRequiste set; only a missing column throws then.
            if (dr.Table.Columns.Contains(colName) && !String.IsNullOrWhiteSpace(dr[colName].ToString()))
            {
                if (DateTime.TryParse(dr[colName].ToString(), out DateTime data))
                { return data; }
                else if (checkSyntax)
                { throw new Exception(String.Format("Zawartość '{0}' kolumny '{1} nie jest datą", dr[colName], colName)); }
            }
            else if (colExistRequiste && !dr.Table.Columns.Contains(colName))
            { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
            return null;
        }

        /// <summary>
        /// Zwraca wartość jako DateTime, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName"></param>
        public static DateTime GetDateTime(this DataRow dr, string colName)
        {
            // Never returns a default: a missing column, DBNull or unparseable text all throw.
            if (dr.Table.Columns.Contains(colName))
            {
                if (DateTime.TryParse(dr[colName].ToString(), out DateTime data))
                { return data; }
                else
                { throw new Exception(String.Format("Zawartość '{0}' kolumny '{1} nie jest datą", dr[colName], colName)); }
            }
            else { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
        }

        /// <summary>
        /// Zwraca wartość jako ByteArray, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName"></param>
        public static byte[] GetByteArray(this DataRow dr, string colName)
        {
            if (dr.Table.Columns.Contains(colName))
            {
                if (dr[colName] != DBNull.Value)
                {
                    // The cast throws when the column holds anything other than byte[].
                    return (byte[])dr[colName];
                }
                else { return null; }
            }
            else { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
        }

        /// <summary>
        /// Zwraca wartość jako łacuch znaków
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName"></param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        public static String GetString(this DataRow dr, string colName, bool colExistRequiste = false)
        {
            // DBNull yields "" through ToString. A missing column also yields "" unless
            // colExistRequiste is set.
            if (dr.Table.Columns.Contains(colName))
            { return dr[colName].ToString(); }
            else
            {
                if (colExistRequiste)
                { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
                else { return String.Empty; }
            }
        }

        /// <summary>
        /// Zwraca wartość jako decimal, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName">Obsługa separatora '.', ',' zostanie zamieniona na ','</param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        /// <param name="checkSyntax">Czy sprawdzana poprawność? jeżeli NIE nie zostaje wyrzucony wyjątek</param>
        public static decimal GetDecimal(this DataRow dr, string colName, bool colExistRequiste = false, bool checkSyntax = true)
        {
            if (dr.Table.Columns.Contains(colName))
            {
                // Dots and commas become the current culture's decimal separator before parsing, so
                // "12.5" reads as 12.5. DBNull gives "", which fails to parse and
                // throws when checkSyntax is set; otherwise the result is 0.
                if (decimal.TryParse(dr[colName].ToString().Replace(".", ",").Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal wartosc))
                { return wartosc; }
                if (checkSyntax)
                { throw new Exception(String.Format("Zawartość '{0}' kolumny '{1}' nie jest liczbą", dr[colName], colName)); }
            }
            else if (colExistRequiste)
            { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
            return 0;
        }

        /// <summary>
        /// Zwraca wartość jako int, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName">Obsługa separatora '.', ',' zostanie zamieniona na ','</param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        /// <param name="checkSyntax">Czy sprawdzana poprawność? jeżeli NIE nie zostaje wyrzucony wyjątek</param>
        public static int GetInt(this DataRow dr, string colName, bool colExistRequiste = false, bool checkSyntax = true)
        {
            if (dr.Table.Columns.Contains(colName))
            {
                // The same dot swap turns "3.0" into "3,0", which int.TryParse rejects, so such
                // text throws or gives 0.
                if (int.TryParse(dr[colName].ToString().Replace(".", ","), out int wartosc))
                { return wartosc; }
                if (checkSyntax)
                { throw new Exception(String.Format("Zawartość '{0}' kolumny '{1}' nie jest liczbą", dr[colName], colName)); }
            }
            else if (colExistRequiste)
            { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
            return 0;
        }

        /// <summary>
        /// Zwraca wartość jako bool, jeżeli konwersja jest możliwa
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="colName"></param>
        /// <param name="colExistRequiste">Czy kolumna wymagana?</param>
        public static bool GetBool(this DataRow dr, string colName, bool colExistRequiste = false)
        {
            if (dr.Table.Columns.Contains(colName))
            {
                string wartosc = dr[colName].ToString();
                // TAK, YES and 1 are true in any case. Other text goes to bool.TryParse, which
                // accepts True or False in any case. Anything else, DBNull included, is false.
                switch (wartosc.ToUpper())
                {
                    case ("TAK"):
                        return true;
                    case ("YES"):
                        return true;
                    case ("1"):
                        return true;
                    default:
                        if (bool.TryParse(wartosc, out bool wartoscR))
                        { return wartoscR; }
                        break;
                }
                return false;
            }
            else if (colExistRequiste)
            { throw new Exception(String.Format("Brak kolumny '{0}'", colName)); }
            return false;
        }
    }
}

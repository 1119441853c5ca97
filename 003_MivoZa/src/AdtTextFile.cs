using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace MivoZa
{
    /// <summary>
    /// Fixed-width field readers. Plain methods take a 0-based start and a length. The "2" variants
    /// take 1-based inclusive start and end, e.g. GetStr2(line, 3, 7) calls GetStr(line, 2, 5).
    /// </summary>
    public static class AdtTextFile
    {
        #region Append
        /// <summary>
        /// Dodaje linie do pliku tekstowego. Linia zostanie załadowana jeśli nie istnieje (sprawdzanie całej zawartości pliku)
        /// </summary>
        /// <param name="file">Plik tekstowy</param>
        /// <param name="lineList">Linie do wstawienia</param>
        /// <param name="trim">Czy porównywać linie po przycięciu obu zmiennych (przed i po)</param>
        /// <param name="caseSensivity">Czy wielkość liter ma znaczenie</param>
        /// <param name="newLine">Czy od nowej linii</param>
        /// <param name="backupFile">Zrób backup przed zmiana</param>
        public static void AddLinieIfNotExist(string file, List<string> lineList, bool trim, bool caseSensivity, bool newLine, string backupFile)
        {
            // Only lines read from the file are trimmed. Entries of lineList are compared as
            // given.
            var sr = new StreamReader(file);
            string lineFile = string.Empty;
            List<string> newLineList = new List<string>();
            // Matches are removed from this copy, so the caller's list is left unchanged.
            newLineList.AddRange(lineList);

            while ((lineFile = sr.ReadLine()) != null)
            {
                if (trim) { lineFile = lineFile.Trim(); }
                if (!caseSensivity)
                {
                    lineFile = lineFile.ToLower();
                    // When case is ignored, every matching candidate is removed at once. When case
                    // matters, only the first equal candidate is removed per file line, so a value
                    // listed twice in lineList may still be appended once.
                    if (newLineList.Exists(a => a.ToLower() == lineFile))
                    { newLineList.RemoveAll(a => a.ToLower() == lineFile); }
                }
                else
                {
                    if (newLineList.Exists(a => (a) == lineFile))
                    { newLineList.Remove(lineFile); }
                }
                // Stops reading once every candidate has been found in the file.
                if (newLineList.Count == 0) { break; }
            }
            sr.Close();

            if (newLineList.Count > 0)
            {
                // The backup is made only when something will be appended. File.Copy throws if
                // backupFile already exists.
                if (!string.IsNullOrWhiteSpace(backupFile)) { File.Copy(file, backupFile); }
                if (newLine)
                {
                    // A line break goes before the first new line only, so it starts on its own
                    // line even when the file lacks a final newline. AppendAllLines ends every
                    // line with one.
                    newLineList[0] = Environment.NewLine + newLineList[0];
                    File.AppendAllLines(file, newLineList);
                }
                else { File.AppendAllLines(file, newLineList); }
            }
        }
        /// <summary>
        /// Dodaje linię do pliku tekstowego. Linia zostanie załadowana jeśli nie istnieje (sprawdzanie całej zawartości pliku)
        /// </summary>
        /// <param name="file">Plik tekstowy</param>
        /// <param name="line">Linia do sprawdzenia i ewentualnego dodania</param>
        /// <param name="trim">Czy porównywać linie po przycięciu obu zmiennych (przed i po)</param>
        /// <param name="caseSensivity">Czy wielkość liter ma znaczenie</param>
        /// <param name="newLine">Czy od nowej linii</param>
        /// <param name="backupFile">Zrób backup przed zmiana</param>
        public static void AddLinieIfNotExist(string file, string line, bool trim, bool caseSensivity, bool newLine, string backupFile)
        {
            var sr = new StreamReader(file);
            string lineFile = string.Empty;
            // The candidate is lowered but never trimmed. Only file lines are trimmed.
            string lineNew = (!caseSensivity) ? line.ToLower() : line;
            bool ret = false;

            while ((lineFile = sr.ReadLine()) != null)
            {
                if (trim) { lineFile = lineFile.Trim(); }
                if (!caseSensivity) { lineFile = lineFile.ToLower(); }

                // CompareTo compares by the current culture, not ordinally.
                if (lineNew.CompareTo(lineFile) == 0)
                {
                    ret = true;
                    break;
                }
            }
            sr.Close();

            if (!ret)
            {
                if (!string.IsNullOrWhiteSpace(backupFile)) { File.Copy(file, backupFile); }
                // Unlike the list overload, no line break is written after the text.
                if (newLine) { File.AppendAllText(file, Environment.NewLine + line); }
                else { File.AppendAllText(file, line); }
            }
        }
        #endregion

        #region Parsers
        /// <summary>
        /// Pobranie stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="positionStart">Pozycja rozpoczęcia w linijce (liczone od 1)</param>
        /// <param name="positionEnd">Pozycja zakończenia w linijce (liczone od 1)</param>
        /// <returns></returns>
        public static string GetStr2(string linie, int positionStart, int positionEnd)
        { return GetStr(linie, positionStart - 1, positionEnd - positionStart + 1); }

        /// <summary>
        /// Pobranie łańcucha znaków
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="begin">Pozycja rozpoczęcia w linijce (liczone od 0)</param>
        /// <param name="lenght">Długość analizowanego pola</param>
        /// <returns></returns>
        public static string GetStr(string linie, int begin, int lenght)
        {
            // Returns null only when begin lies past the end, and begin equal to the length gives
            // "". A field cut by the line end is shortened, e.g. a 10-character line with begin 8
            // and length 5 yields 2 characters.
            if (linie.Length < begin) { return null; }
            if (linie.Length < begin + lenght) { lenght = linie.Length - begin; }
            return linie.Substring(begin, lenght).Trim();
        }

        /// <summary>
        /// Pobranie daty ze stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="positionStart">Pozycja rozpoczęcia w linijce</param>
        /// <param name="positionEnd">Pozycja zakończenia w linijce</param>
        /// <returns></returns>
        public static DateTime? GetDateDD_MM_YYY2(string linie, int positionStart, int positionEnd)
        { return GetDateDD_MM_YYY(linie, positionStart - 1, positionEnd - positionStart + 1); }

        /// <summary>
        /// Pobranie daty w foramacie DD.MM.YYYY ze stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="begin">Pozycja rozpoczęcia w linijce</param>
        /// <param name="lenght">Długość analizowanego pola</param>
        /// <returns></returns>
        public static DateTime? GetDateDD_MM_YYY(string linie, int begin, int lenght)
        {
            // A field cut by the line end is shortened, and a date shorter than ten characters
            // gives null.
            if (linie.Length < begin) { return null; }
            var data = GetStr(linie, begin, lenght);
            if (data.Length >= 10)
            { return new DateTime(Convert.ToInt32(data.Substring(6, 4)), Convert.ToInt32(data.Substring(3, 2)), Convert.ToInt32(data.Substring(0, 2))); }
            else { return null; }
        }

        /// <summary>
        /// Uses the attribute's StartIndex and Lenght, clipped at the line end. A Format is tried first
        /// with the invariant culture. If it is absent or fails, DateTime.TryParse with the current
        /// culture follows, and unparseable text gives null.
        /// </summary>
        public static DateTime? GetDate(string linie, AdtTextFileLineAttribute attribute)
        {
            if (linie.Length < attribute.StartIndex) { return null; }

            var data = GetStr(linie, attribute.StartIndex, attribute.Lenght);
            if (data.Length > 0)
            {
                if (attribute != null && !string.IsNullOrWhiteSpace(attribute.Format))
                {
                    System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                    if (DateTime.TryParseExact(data, attribute.Format, provider, System.Globalization.DateTimeStyles.None, out DateTime formatDT))
                    { return formatDT; }
                }

                if (DateTime.TryParse(data, out DateTime parsedDT)) { return parsedDT; }
            }
            return null;
        }

        /// <summary>
        /// Pobranie liczby dziesiętnej ze stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="positionStart">Pozycja rozpoczęcia w linijce</param>
        /// <param name="positionEnd">Pozycja zakończenia w linijce</param>
        /// <returns></returns>
        public static decimal GetDecimal2(string linie, int positionStart, int positionEnd)
        { return GetDecimal(linie, positionStart - 1, positionEnd - positionStart + 1); }

        /// <summary>
        /// Pobranie liczby dziesiętnej ze stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="begin">Pozycja rozpoczęcia w linijce</param>
        /// <param name="lenght">Długość analizowanego pola</param>
        /// <returns></returns>
        public static decimal GetDecimal(string linie, int begin, int lenght)
        {
            if (linie.Length < begin) { return 0; }
            if (linie.Length < begin + lenght) { lenght = linie.Length - begin; }
            string sRet = linie.Substring(begin, lenght).Trim();
            // Commas become dots before an invariant-culture Convert.ToDecimal, so both dotted and
            // comma decimals read correctly in any culture. Bad text throws, and a
            // blank field gives 0.
            if (sRet.Length > 0) { return Convert.ToDecimal(sRet.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture); }
            else { return 0; }
        }

        public static decimal GetDecimal(string linie, AdtTextFileLineAttribute attriubte)
        {
            if (linie.Length < attriubte.StartIndex) { return 0; }
            // Clipping writes the shortened length back into the attribute instance passed in.
            if (linie.Length < attriubte.StartIndex + attriubte.Lenght)
            { attriubte.Lenght = linie.Length - attriubte.StartIndex; }
            string sRet = linie.Substring(attriubte.StartIndex, attriubte.Lenght).Trim();
            if (sRet.Length > 0)
            {
                if (!string.IsNullOrWhiteSpace(attriubte.NumberDecimalSeparator))
                {
                    System.Globalization.NumberFormatInfo customNmber = new System.Globalization.NumberFormatInfo();
                    customNmber.NumberDecimalSeparator = attriubte.NumberDecimalSeparator;
                    // decimal.Parse throws on text that does not fit the given separator.
                    return decimal.Parse(sRet, customNmber);
                }
                return Convert.ToDecimal(sRet.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
            }
            else { return 0; }
        }

        /// <summary>
        /// Pobranie liczby całkowitej ze stringa
        /// </summary>
        /// <param name="linie">Linia</param>
        /// <param name="positionStart">Pozycja rozpoczęcia w linijce</param>
        /// <param name="positionEnd">Pozycja zakończenia w linijce</param>
        /// <returns></returns>
        public static int GetInt2(string linie, int positionStart, int positionEnd)
        { return GetInt(linie, positionStart - 1, positionEnd - positionStart + 1); }
        public static int GetInt(string linie, int begin, int lenght)
        {
            if (linie.Length < begin) { return 0; }
            if (linie.Length < begin + lenght) { lenght = linie.Length - begin; }
            string sRet = linie.Substring(begin, lenght).Trim();
            // Convert.ToInt32 throws on non-numeric or out-of-range text. A blank field gives 0.
            if (sRet.Length > 0) { return Convert.ToInt32(sRet); }
            else { return 0; }
        }

        public static int GetInt(string linie, AdtTextFileLineAttribute attribute)
        {
            if (linie.Length < attribute.StartIndex) { return 0; }
            if (linie.Length < attribute.StartIndex + attribute.Lenght)
            { attribute.Lenght = linie.Length - attribute.StartIndex; }
            string sRet = linie.Substring(attribute.StartIndex, attribute.Lenght).Trim();
            if (sRet.Length > 0) { return Convert.ToInt32(sRet); }
            else { return 0; }
        }
        #endregion

        #region Lectures
        /// <summary>
        /// Creates one T per non-blank line with a parameterless constructor. Only properties
        /// marked with AdtTextFileLineAttribute and typed DateTime, decimal, int or string are
        /// filled. A DateTime? property has TypeCode Object and is skipped. A blank file name gives
        /// an empty list.
        /// </summary>
        public static List<T> ReadAllFileLines<T>(string file)
        {
            List<T> dataRetList = new List<T>();

            if (!string.IsNullOrWhiteSpace(file))
            {
                Type t = typeof(T);
                PropertyInfo[] properties = t.GetProperties();
                string[] lines = File.ReadAllLines(file);
                if (lines != null && lines.Length > 0)
                {
                    foreach (string line in lines)
                    {
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            T dataRetTmp = (T)Activator.CreateInstance(t);
                            dataRetList.Add(dataRetTmp);
                            for (int i = 0; i < properties.Length; i++)
                            {
                                AdtTextFileLineAttribute attribute = (AdtTextFileLineAttribute)Attribute.GetCustomAttribute(properties[i], typeof(AdtTextFileLineAttribute));
                                if (attribute != null)
                                {
                                    switch (Type.GetTypeCode(properties[i].PropertyType))
                                    {
                                        case TypeCode.DateTime:
                                            properties[i].SetValue(dataRetTmp, GetDate(line, attribute), null);
                                            break;

                                        case TypeCode.Decimal:
                                            properties[i].SetValue(dataRetTmp, GetDecimal(line, attribute), null);
                                            break;

                                        case TypeCode.Int32:
                                            properties[i].SetValue(dataRetTmp, GetInt(line, attribute), null);
                                            break;

                                        case TypeCode.String:
                                            properties[i].SetValue(dataRetTmp, GetStr(line, attribute.StartIndex, attribute.Lenght), null);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dataRetList;
        }
        #endregion
    }
}

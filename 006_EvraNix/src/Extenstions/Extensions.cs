using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using EvraNix.Service;

namespace EvraNix.Extenstions
{
    public static class Extensions
    {
        /// <summary>The value for a SqlParameter: null (also a null Nullable) becomes DBNull.Value.</summary>
        public static object GetObjectOrDBNull<T>(this T value)
        {
            return (object)value ?? DBNull.Value;
        }

        public static string GetStringOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? null : record.GetString(i);
        }

        public static int? GetIntOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? (int?)null : record.GetInt32(i);
        }

        public static bool? GetBoolOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? (bool?)null : record.GetBoolean(i);
        }

        public static decimal? GetDecimalOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? (decimal?)null : record.GetDecimal(i);
        }

        public static DateTime? GetDateTimeOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? (DateTime?)null : record.GetDateTime(i);
        }

        public static byte[] GetByteArrayOrNull(this IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? null : (byte[])record.GetValue(i);
        }

        /// <summary>
        /// One parameter per value; <paramref name="parameterNames"/> gets their names joined by commas,
        /// to be put inside IN(...). A null or empty list gives no parameters and the name list "NULL",
        /// so the IN clause stays valid SQL and matches nothing.
        /// </summary>
        public static List<SqlParameter> ToSqlParameterList<T>(this IEnumerable<T> values, out string parameterNames)
        {
            var parameters = new List<SqlParameter>();
            if (values != null)
            {
                foreach (var value in values)
                {
                    string name = "@ParameterIn_" + Guid.NewGuid().ToString("N");
                    parameters.Add(new SqlParameter(name, value.GetObjectOrDBNull()));
                }
            }
            parameterNames = parameters.Count == 0 ? "NULL" : string.Join(",", parameters.Select(p => p.ParameterName));
            return parameters;
        }

        /// <summary>True when any of <paramref name="items"/> is in <paramref name="source"/>; null or empty on either side gives false.</summary>
        public static bool ContainsAny<T>(this IEnumerable<T> source, IEnumerable<T> items)
        {
            if (source == null || items == null)
                return false;
            return items.Any(source.Contains);
        }

        /// <summary>
        /// Modules whose worker sessions are closed together when one of them reports a global session
        /// error: the sessions of the module itself. No module gives none.
        /// </summary>
        public static IEnumerable<EvraNixProcessModule> GetSessionDependantModules(this EvraNixProcessModule? module)
        {
            if (module.HasValue)
                yield return module.Value;
        }

        /// <summary>MD5 of the UTF-8 text as 32 lower-case hex digits.</summary>
        public static string ToMd5Hash(this string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>Monday to Friday, except Polish public holidays.</summary>
        public static bool IsWorkingDay(this DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
                return false;
            switch (date.Month * 100 + date.Day)
            {
                case 101: case 106: case 501: case 503: case 815: case 1101: case 1111: case 1225: case 1226:
                    return false;
                case 1224:
                    if (date.Year >= 2025) return false;
                    break;
            }
            DateTime easter = EasterSunday(date.Year);
            // Easter Monday and Corpus Christi.
            return date.Date != easter.AddDays(1) && date.Date != easter.AddDays(60);
        }

        private static DateTime EasterSunday(int year)
        {
            // Anonymous Gregorian algorithm.
            int a = year % 19, b = year / 100, c = year % 100, d = b / 4, e = b % 4;
            int f = (b + 8) / 25, g = (b - f + 1) / 3, h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7;
            int m = (a + 11 * h + 22 * l) / 451;
            int month = (h + l - 7 * m + 114) / 31, day = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, day);
        }
    }
}

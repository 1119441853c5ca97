/*
 * Converts between .NET DateTime values and the integer timestamps Comarch XL uses. The XL SQL
 * Server database does the arithmetic: each call runs a query through
 * AxcDatabaseService.XLDataBase and takes the first row. Two scales appear: seconds since
 * 1990-01-01 (one method counts from 2011-01-01 instead) and days since 1800-12-28. The "Current"
 * variants read the server's current_timestamp rather than the local clock. The GetDateTime
 * methods reverse the conversion with DATEADD.
 */
using SolleVik.Database;
using System;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Narzędzia do konwersji dat na zrozumiałe dla programu Comarch XL lub zwrócone przez niego
    /// </summary>
    public static class AxcDateTimeService
    {
        public static int GetCurrentClarionDateTime_1990_01_01_sec()
        {
            return AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,current_timestamp)) ").First();
        }

        public static int GetCurrentClarionDateTime_1990_01_01_sec(DateTime date)
        {
            // DATEDIFF counts boundaries crossed, so 2000-01-01 00:00 gives 3652 days × 86400 =
            // 315532800 seconds. The result is an int, and SQL Server raises an overflow error for
            // dates past about 68 years after the base, that is around 2058.
            return AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,{0}))",date).First();
        }

        public static int GetCurrentClarionDateTime_1800_12_28_day()
        {
            return AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(d,CONVERT(DATETIME,'1800-12-28',120),CONVERT(DATETIME,current_timestamp)) ").First();
        }

        /// <summary>
        /// Only day boundaries are counted, so the time of day has no effect: 1801-01-01 at any
        /// hour gives 4.
        /// </summary>
        public static int GetClarionDateTime_1800_12_28_day(DateTime date)
        {
            return AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(d,CONVERT(DATETIME,'1800-12-28',120),CONVERT(DATETIME,{0})) ", date).First();
        }

        public static int GetCurrentClarionDateTime_2011_01_01_sec()
        {
            return AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(s,CONVERT(DATETIME,'2011-01-01',120),CONVERT(DATETIME,current_timestamp)) ").First();
        }

        public static int GetClarionDateTime_1990_01_01_sec(string datalong)
        {
            string sql = "select DATEDIFF(s, CONVERT(DATETIME, '1990-01-01', 120), CONVERT(DATETIME, {0}))";
            int d1 = AxcDatabaseService.XLDataBase.ExecuteQuery<int>(sql, datalong ?? string.Empty).First();
            // Style 120 makes SQL Server parse the text as yyyy-mm-dd hh:mi:ss, and the result of
            // this query is the one returned.
            int d = AxcDatabaseService.XLDataBase.ExecuteQuery<int>("select DATEDIFF(s, CONVERT(DATETIME, '1990-01-01', 120), CONVERT(DATETIME, {0}, 120))", datalong ?? string.Empty).First();
            return d;
        }

        public static DateTime GetDateTime_1990_01_01_sec(int second)
        {
            // Inverse of the seconds conversion: 86400 gives 1990-01-02 00:00:00.
            return AxcDatabaseService.XLDataBase.ExecuteQuery<DateTime>(string.Format("select DATEADD(SECOND,{0},CONVERT(DATETIME,'1990-01-01',120)) ",second)).First();
        }

        public static DateTime GetDateTime_1800_12_28_day(int day)
        {
            // Inverse of the day conversion: 4 gives 1801-01-01.
            return AxcDatabaseService.XLDataBase.ExecuteQuery<DateTime>(string.Format("select DATEADD(day,{0},CONVERT(DATETIME,'1800-12-28',120)) ", day)).First();
        }
    }
}

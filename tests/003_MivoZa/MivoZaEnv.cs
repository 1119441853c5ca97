/*
 * Supplies connection settings for the tests as properties. Each property reads an environment
 * variable on every access and falls back to a built-in default when the variable is unset or
 * empty. It also offers helpers for fresh temp directories and scoped culture switches. The
 * culture helpers return a disposable that sets the current thread's culture and restores the
 * previous one on Dispose, so they belong in a using block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Tests.MivoZa
{
    /// <summary>Connection settings of the local servers that .ci/run starts; each can be overridden by an environment variable.</summary>
    internal static class MivoZaEnv
    {
        public static string Get(string name, string fallback)
        {
            var value = Environment.GetEnvironmentVariable(name);
            // An empty variable counts as unset, so exporting a blank value does not clear a
            // setting.
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        public static string DbHost => Get("MIVOZA_DB_HOST", "127.0.0.1");
        public static string DbUser => Get("MIVOZA_DB_USER", "mivoza");
        public static string DbPassword => Get("MIVOZA_DB_PASSWORD", "mivoza");
        public static string DbName => Get("MIVOZA_DB_NAME", "mivoza");
        /// <summary>
        /// The port is parsed on each read, so a non-numeric override throws FormatException where
        /// the port is used.
        /// </summary>
        public static int PgPort => int.Parse(Get("MIVOZA_PG_PORT", "5432"));
        public static string OdbcDriver => Get("MIVOZA_ODBC_DRIVER", "{MariaDB Unicode}");
        public static string FtpServer => Get("MIVOZA_FTP_SERVER", "ftp://127.0.0.1:2121");
        public static string SftpHost => Get("MIVOZA_SFTP_HOST", "127.0.0.1");
        public static int SftpPort => int.Parse(Get("MIVOZA_SFTP_PORT", "2222"));
        public static string FtpUser => Get("MIVOZA_FTP_USER", "mivoza");
        public static string FtpPassword => Get("MIVOZA_FTP_PASSWORD", "mivoza");

        public static string NewTempDir()
        {
            // A GUID-based name gives each call its own directory, so tests do not see each
            // other's files.
            var dir = Path.Combine(Path.GetTempPath(), "mivoza_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The library parses numbers the Polish way (dots turned into decimal commas).</summary>
        public static IDisposable PolishCulture()
        {
            return new CultureScope(new CultureInfo("pl-PL"));
        }

        /// <summary>A culture whose decimal separator is a dot and whose thousands separator is a comma.</summary>
        public static IDisposable EnglishCulture()
        {
            return new CultureScope(new CultureInfo("en-US"));
        }

        private sealed class CultureScope : IDisposable
        {
            /// <summary>
            /// The field initializer captures the previous culture before the constructor body
            /// replaces it.
            /// </summary>
            private readonly CultureInfo previous = Thread.CurrentThread.CurrentCulture;
            public CultureScope(CultureInfo culture) { Thread.CurrentThread.CurrentCulture = culture; }
            /// <summary>
            /// Dispose restores the culture only on the thread it runs on, so the scope has to end
            /// on the thread that began it.
            /// </summary>
            public void Dispose() { Thread.CurrentThread.CurrentCulture = previous; }
        }
    }
}

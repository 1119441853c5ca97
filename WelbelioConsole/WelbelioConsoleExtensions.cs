using System;
using System.IO;

namespace WelbelioConsole
{
    /// <summary>
    /// Console output of the workers and services: a time-stamped line on the console and,
    /// when asked, the same line appended to the day's log file beside the program.
    /// </summary>
    public static class WelbelioConsoleExtensions
    {
        private static readonly object _fileLock = new object();

        /// <summary>Folder of the log files (default: "Logs" beside the program).</summary>
        public static string LogDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        /// <summary>
        /// Writes the exception (with its message) to the console, to the log file when
        /// <paramref name="saveToLog"/> is set, and hands it to <paramref name="notification"/>.
        /// </summary>
        public static void WriteException(this Exception ex, string message = "", bool saveToLog = false, Action<Exception> notification = null, int eventId = -1)
        {
            if (ex == null)
                return;
            string text = string.IsNullOrEmpty(message) ? ex.ToString() : message + Environment.NewLine + ex;
            Write("ERROR", text, saveToLog, eventId, ConsoleColor.Red);
            notification?.Invoke(ex);
        }

        /// <summary>
        /// Writes the message (prefixed by its caption) to the console, to the log file when
        /// <paramref name="saveToLog"/> is set, and hands it to <paramref name="notification"/>.
        /// </summary>
        public static void WriteMessage(this string message, string caption = "", bool saveToLog = false, Action<string> notification = null, int eventId = -1)
        {
            string text = string.IsNullOrEmpty(caption) ? message : caption + ": " + message;
            Write("INFO", text, saveToLog, eventId, null);
            notification?.Invoke(message);
        }

        private static void Write(string level, string text, bool saveToLog, int eventId, ConsoleColor? color)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}]{2} {3}", DateTime.Now, level, eventId >= 0 ? " (" + eventId + ")" : "", text);
            lock (_fileLock)
            {
                if (color.HasValue)
                    Console.ForegroundColor = color.Value;
                Console.WriteLine(line);
                if (color.HasValue)
                    Console.ResetColor();
                if (saveToLog)
                {
                    try
                    {
                        Directory.CreateDirectory(LogDirectory);
                        File.AppendAllText(Path.Combine(LogDirectory, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                    }
                    catch (IOException) { }
                    catch (UnauthorizedAccessException) { }
                }
            }
        }
    }
}

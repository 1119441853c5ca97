/*
 * Checks that Logger writes INFO and ERROR lines, with the exception type and message, into
 * Logs/<name>.log under the application base directory.
 */
using System;
using System.IO;
using Xunit;

namespace Tests.RalroZa
{
    public class LoggerTests
    {
        [Fact]
        public void Logger_WritesInfoAndErrorLinesWithTheException_ToItsFile()
        {
            // A GUID in the logger name gives each run its own log file.
            string name = "Tests007_" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", name + ".log");

            Logger.ILog log = new Logger.Logger(name, true);
            log.Info("loader starts");
            log.Error("loading failed", new InvalidOperationException("no such file"));
            log.Dispose();

            // The file is read only after Dispose, once the logger has finished with it.
            string text = File.ReadAllText(file);
            Assert.Contains("INFO  " + name + " - loader starts", text);
            Assert.Contains("ERROR " + name + " - loading failed", text);
            Assert.Contains("System.InvalidOperationException: no such file", text);
        }
    }
}

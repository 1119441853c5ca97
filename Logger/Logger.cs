/*
 * Keeps a reference count per log name so that each name gets one log4net file appender, however
 * many Logger instances use it. The constructor attaches the appender when it first sees the name,
 * and Dispose removes and closes it when the last instance goes. Both run under a lock on the
 * shared dictionaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;

namespace Logger
{
    /// <summary>
    /// A log written over log4net to the file Logs/{name}.log beside the program. Loggers of the
    /// same name share one file appender; it is closed when the last of them is disposed. The
    /// file is opened for each write, so that the web service and the loader it starts can both
    /// write to it.
    /// </summary>
    public class Logger : ILog
    {
        /// <summary>
        /// Keyed by log name together with users; both change only under the lock on appenders.
        /// </summary>
        private static readonly Dictionary<string, FileAppender> appenders = new Dictionary<string, FileAppender>();
        private static readonly Dictionary<string, int> users = new Dictionary<string, int>();

        private readonly string name;
        private readonly log4net.ILog log;
        private bool disposed;

        public Logger(string name, bool appendToFile)
        {
            this.name = name;
            // log4net hands back the same logger for the same repository and name, so one attached
            // appender serves every instance of that name.
            log = log4net.LogManager.GetLogger(typeof(Logger).Assembly, name);

            lock (appenders)
            {
                // Only the first instance of a name decides appendToFile; later instances reuse
                // its appender as it is.
                if (!appenders.ContainsKey(name))
                {
                    PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
                    layout.ActivateOptions();

                    FileAppender appender = new FileAppender
                    {
                        Name = name,
                        File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", name + ".log"),
                        AppendToFile = appendToFile,
                        LockingModel = new FileAppender.MinimalLock(),
                        Layout = layout
                    };
                    // The options set above take effect only once ActivateOptions has run.
                    appender.ActivateOptions();

                    log4net.Repository.Hierarchy.Logger hierarchyLogger = (log4net.Repository.Hierarchy.Logger)log.Logger;
                    hierarchyLogger.AddAppender(appender);
                    // Level.All lets both Info and Error lines through.
                    hierarchyLogger.Level = Level.All;
                    hierarchyLogger.Repository.Configured = true;

                    appenders[name] = appender;
                    users[name] = 0;
                }
                // Every instance counts, the creating one included, so the first instance of a
                // name leaves the count at 1.
                users[name]++;
            }
        }

        public void Info(object message)
        {
            log.Info(message);
        }

        public void Info(object message, Exception exception)
        {
            log.Info(message, exception);
        }

        public void Error(object message)
        {
            log.Error(message);
        }

        public void Error(object message, Exception exception)
        {
            log.Error(message, exception);
        }

        public void Dispose()
        {
            lock (appenders)
            {
                // A second Dispose returns here, so it cannot lower the count twice.
                if (disposed)
                {
                    return;
                }
                disposed = true;

                // With two loggers named A, the first Dispose takes the count from 2 to 1 and
                // keeps the file open. The second takes it from 1 to 0 and drops the appender, so
                // a later Logger named A builds a new one.
                if (--users[name] == 0)
                {
                    ((log4net.Repository.Hierarchy.Logger)log.Logger).RemoveAppender(appenders[name]);
                    appenders[name].Close();
                    appenders.Remove(name);
                    users.Remove(name);
                }
            }
        }
    }
}

using System;

namespace Logger
{
    /// <summary>
    /// The log that the programs and services write to: information lines and error lines,
    /// the latter with the exception that caused them.
    /// </summary>
    public interface ILog : IDisposable
    {
        void Info(object message);
        void Info(object message, Exception exception);
        void Error(object message);
        void Error(object message, Exception exception);
    }
}

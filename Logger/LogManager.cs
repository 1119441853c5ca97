using System;

namespace Logger
{
    /// <summary>
    /// Hands out the log of a class: a <see cref="Logger"/> named after the type.
    /// </summary>
    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new Logger(type.FullName, true);
        }
    }
}

/*
 * Application exception whose IsGlobalSessionError flag marks session-wide failures. Only the
 * message-and-flag constructor sets it; the others leave it false unless the settable property is
 * assigned afterwards.
 */
using System;

namespace EvraNix
{
    public class EvraNixException : Exception
    {
        public bool IsGlobalSessionError { get; set; }

        public EvraNixException()
        {
        }

        public EvraNixException(string message)
            : base(message)
        {
        }

        public EvraNixException(string message, Exception inner)
           : base(message, inner)
        {
        }

        public EvraNixException(string message, bool isGlobalSEssionError) : this(message)
        {
            IsGlobalSessionError = isGlobalSEssionError;
        }
    }
}

/*
 * Always throws a new AxcValidateException that copies the main exception's message, error id,
 * validate function and system flag, wrapping innerException.
 */
using System;

namespace SolleVik
{
    public static class AxcExceptionExtensions
    {
        public static void RethrowWithInnerException(this AxcValidateException mainException, Exception innerException)
        {
            throw new AxcValidateException(mainException.Message, mainException.ErrorId, mainException.ValidateFuntion, mainException.IsSystemError, innerException);
        }
    }
}

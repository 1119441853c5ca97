/*
 * Exception for validation failures that can carry an error id, the ValidateFuntions value that
 * raised it and a system error flag, alongside the usual message and inner exception.
 */
namespace SolleVik
{
    using System;

    [Serializable]
    public class AxcValidateException : Exception
    {
        public int ErrorId;
        public ValidateFuntions ValidateFuntion;
        public bool IsSystemError;

        /// <summary>
        /// Constructors that omit the extra values leave ErrorId at 0, ValidateFuntion at its
        /// default and IsSystemError false.
        /// </summary>
        public AxcValidateException()
        {
        }

        public AxcValidateException(string message) : base(message)
        {
        }

        public AxcValidateException(string message, int errorId, ValidateFuntions validateFuntion, bool isSystemError)
            : base(message)
        {
            ErrorId = errorId;
            ValidateFuntion = validateFuntion;
            IsSystemError = isSystemError;
        }
        public AxcValidateException(string message, int errorId, ValidateFuntions validateFuntion, bool isSystemError, Exception innerException)
            : base(message, innerException)
        {
            ErrorId = errorId;
            ValidateFuntion = validateFuntion;
            IsSystemError = isSystemError;
        }
        public AxcValidateException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Reads nothing from info and calls the parameterless base constructor, so a deserialized
        /// instance keeps the default message and default field values.
        /// </summary>
        protected AxcValidateException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
        }
    }
}

using System;

namespace TorvoVel.Document.Order
{
    /// <summary>
    /// A payment that could not be imported; collected in a list rather than thrown.
    /// </summary>
    [Serializable]
    public class PaymentImportException : Exception
    {
        public PaymentImportException(string message) : base(message)
        {
        }
    }
}

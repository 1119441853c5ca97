using System;

namespace SolleVik.Exceptions
{
    /// <summary>The order with the given number is not in the ERP database.</summary>
    [Serializable]
    public class AxcOrderNotExistsException : Exception
    {
        public int DocumentId { get; }

        public AxcOrderNotExistsException(int documentId)
            : base(string.Format("Zamówienie o numerze {0} nie istnieje", documentId))
        {
            DocumentId = documentId;
        }
    }
}

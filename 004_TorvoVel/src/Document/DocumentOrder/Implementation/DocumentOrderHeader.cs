/*
 * Serializable order header data that adds foreign-system identifiers and customer and payer codes
 * to the shared Document base.
 */
using System;
using TorvoVel.Document.Implementation;

namespace TorvoVel.Document.DocumentOrder.Implementation
{
    [Serializable]
    public class DocumentOrderHeader : TorvoVel.Document.Implementation.Document, IDocumentOrderHeader
    {
        public int? ForeignId { get; set; }

        public string ForeignNumber { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerPayerCode { get; set; }
    }
}

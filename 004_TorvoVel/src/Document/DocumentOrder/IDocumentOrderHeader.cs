/*
 * Order document header: adds foreign id and number and customer and payer codes to the base
 * document.
 */
using TorvoVel.Document;
using TorvoVel.Main;

namespace TorvoVel.Document.DocumentOrder
{
    public interface IDocumentOrderHeader : IDocument
    {
        int? ForeignId { get; set; }

        string ForeignNumber { get; set; }

        string CustomerCode { get; set; }

        string CustomerPayerCode { get; set; }
    }
}

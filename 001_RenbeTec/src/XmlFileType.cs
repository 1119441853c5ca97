/*
 * Lists the kinds of XML file; Unknown is zero, so it is the default.
 */
using System.Xml.Serialization;

namespace RenbeTec
{
    enum XmlFileType
    {
        Unknown,
        SalesOrder,
        Document,
        PdfRequest,
        ConfirmDocument,
        GenerateFAFromWZConfirmSettlement
    }
}

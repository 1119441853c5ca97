/*
 * Filter type that adds no members of its own.
 */
using TorvoVel.Enums;


namespace TorvoVel.Document.DocumentTrade.Implementation
{
    public class DocumentTradeFilter : IDocumentTradeFilter
    {
    }
}

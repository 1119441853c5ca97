namespace TorvoVel.Document.DocumentTrade
{
    /// <summary>
    /// Criteria for the list of trade documents.
    /// </summary>
    public interface IDocumentTradeFilter
    {
    }
}

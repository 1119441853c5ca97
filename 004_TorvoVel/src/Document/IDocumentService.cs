namespace TorvoVel.Document
{
    /// <summary>
    /// Operations common to all kinds of documents.
    /// </summary>
    public interface IDocumentService
    {
    }
}

using TorvoVel.Article;

namespace TorvoVel.Document.DocumentStorage
{
    /// <summary>
    /// A document item read together with its document's header and its article.
    /// </summary>
    public interface IDocumentStorageItemExtended : IDocumentStorageItem, IDocumentStorageHeader, IArticleIdentification
    {
    }
}

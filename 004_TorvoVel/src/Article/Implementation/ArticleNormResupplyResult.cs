/*
 * Outcome of a norm resupply: an optional integer status plus the id, type and number of a storage
 * document.
 */
using TorvoVel.Enums;

namespace TorvoVel.Article.Implementation
{
    public class ArticleNormResupplyResult : IArticleNormResupplyResult
    {
        public int? Status { get; set; }
        public int? DocumentStorageId { get; set; }
        public DocumentStorageTypes? DocumentStorageType { get; set; }
        public string DocumentNumber { get; set; }
    }
}

/*
 * Serializable link from an article to external article and variant ids within an article storage;
 * the storage is kept both as an object and as its id.
 */
using System;
using System.Runtime.Serialization;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    [KnownType(typeof(ArticleStorage))]
    public class ArticleLink : IArticleLink
    {
        public int Id { get; set; }
        public int ArticleId { get; set; }
        public string ExternalArticleId { get; set; }
        public string ExternalVariantId { get; set; }
        public IArticleStorage ArticleStorage { get; set; }
        public int ArticleStorageId { get; set; }
    }
}

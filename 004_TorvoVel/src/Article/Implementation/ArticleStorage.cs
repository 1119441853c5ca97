/*
 * Serializable article storage with numeric id, code, name and description.
 */
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleStorage : IArticleStorage
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

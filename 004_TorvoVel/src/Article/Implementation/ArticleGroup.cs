/*
 * Serializable article group record holding local and foreign ids, parent links, path, level and
 * an untyped Options value.
 */
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleGroup : IArticleGroup
    {
        public string Code { get; set; }
        public int? Id { get; set; }
        public string Name { get; set; }
        public int? ParentId { get; set; }
        public string ParentCode { get; set; }
        public string Path { get; set; }
        public int? ForeignId { get; set; }
        public int? Level { get; set; }
        public int? ForeignParentId { get; set; }
        public int? ModuleAccountId { get; set; }
        public string OriginalIdDownloadedFromIntegrator { get; set; }
        /// <summary>
        /// Typed object, so any value can be stored here and readers must cast it themselves.
        /// </summary>
        public object Options { get; set; }
    }
}

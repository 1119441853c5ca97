/*
 * Serializable code and value feature attached to an article lot through ArticleLotId.
 */
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleLotFeature : IArticleLotFeature
    {
        public int? Id { get; set; }
        public int? ArticleLotId { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}

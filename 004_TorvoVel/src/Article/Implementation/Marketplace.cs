/*
 * Serializable marketplace entry with an article price, an Added flag, an optional integration id
 * and untyped sales parameters.
 */
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class Marketplace : IMarketplace
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public IArticlePrice Price { get; set; }
        public bool? Added { get; set; }
        public int? IntegrationId { get; set; }
        public object SalesParameters { get; set; }
    }
}

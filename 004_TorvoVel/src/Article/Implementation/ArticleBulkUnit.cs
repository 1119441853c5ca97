/*
 * Serializable bulk unit of an article on the WelbelioBusinessObject base, carrying code, name,
 * EAN, a decimal QuantityBaseUnit and the article id.
 */
using TorvoVel.Main.Implementation;
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleBulkUnit : WelbelioBusinessObject, IArticleBulkUnit
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string EAN { get; set; }
        public decimal QuantityBaseUnit { get; set; }
        public int ArticleId { get; set; }
    }
}

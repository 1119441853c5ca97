using System;

namespace TorvoVel.Article
{
    /// <summary>
    /// Attribute class tied to an article category by an internal id and a foreign id.
    /// </summary>
    public interface IArticleAttributeClass : TorvoVel.Attribute.IAttributeClass
    {
        /// <summary>
        ///  Kategoria artykułu, do której należy ta klasa
        /// </summary>
        long? ArticleCategoryId { get; set; }

        long? ForeignArticleCategoryId { get; set; }
    }
}

using TorvoVel.Attribute;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentTrade
{
    /// <summary>
    /// One trade document line; Id is null until the item is stored.
    /// </summary>
    public interface IDocumentTradeItem
    {
        #region Atrybuty własne

        /// <summary>
        /// Nullable so new, unsaved items can be represented.
        /// </summary>
        int? Id { get; set; }

        /// <summary>
        /// Ilość artykułu wraz z opakowaniem
        /// </summary>
        decimal? Quantity { get; set; }

        /// <summary>
        /// Jednostka
        /// </summary>
        string Unit { get; set; }

        /// <summary>
        /// Opis dokumentu
        /// </summary>
        string ItemDescription { get; set; }

        /// <summary>
        /// Opis artykułu
        /// </summary>
        string ArticleDescription { get; set; }

        /// <summary>
        /// Skrócona nazwa
        /// </summary>
        string ArticleCode { get; set; }

        /// <summary>
        /// Pełna nazwa artykułu
        /// </summary>
        string ArticleName { get; set; }

        /// <summary>
        /// Kod artykułu dla kontrahenta
        /// </summary>
        string ArticleBuyerCode { get; set; }

        /// <summary>
        /// Symbol ERP
        /// </summary>
        int? ArticleId { get; set; }

        /// <summary>
        /// EAN
        /// </summary>
        string ArticleEAN { get; set; }

        /// <summary>
        /// Identyfikator grupy artykułowej
        /// </summary>
        int? ArticleGroupId { get; set; }

        /// <summary>
        /// Atrybuty grupy artykułowej artykułu
        /// </summary>
        List<IAttribute> ArticleGroupAttributeList { get; set; }


        #endregion
    }
}

/*
 * Serializable price entry for one article or variant, identified by id, code, EAN or name, and
 * carrying the currency, price name and price type.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticlePrice : WelbelioBusinessObject, IArticlePrice
    {
        #region IArticlePrice Members
        public long? ArticleId { get; set; }
        public string ArticleCode { get; set; }
        public string CurrencyCode { get; set; }
        public string PriceName { get; set; }
        /// <summary>
        /// Non-nullable, so a price that was never set reads as 0.
        /// </summary>
        public decimal Value { get; set; }
        public string ArticleName { get; set; }
        public string ArticleEan { get; set; }
        public int? PriceTypeId { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }
        /// <summary>
        /// IsNet can stay null to leave the net or gross basis unstated, whereas IsPurchase always
        /// has a value and defaults to false.
        /// </summary>
        public bool? IsNet { get; set; }
        public bool IsPurchase { get; set; }
        #endregion IArticlePrice Members

        public IVatRate VatSales { get; set; }
    }
}

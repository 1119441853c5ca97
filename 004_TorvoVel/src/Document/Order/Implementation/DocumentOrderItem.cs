/*
 * Serializable order line: article identity, quantity in the base and additional unit, prices
 * before and after discount, net and gross, VAT rate, currency rate, warehouse and unrealized
 * quantity. Every member is a plain settable property, so Value, PriceNet and PriceGross are not
 * computed from Quantity or Price here.
 */
using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.Document.Order;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.Order.Implementation
{
    [Serializable]
    public class DocumentOrderItem : IDocumentOrderItem
    {
        public int? Id { get; set; }
        public long? ArticleId { get; set; }
        public string ArticleCode { get; set; }
        public string ArticleName { get; set; }
        public string ArticleEan { get; set; }
        public string ItemDescription { get; set; }
        public string Unit { get; set; }
        public string AdditionalUnit { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? AdditionalUnitQuantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? Value { get; set; }

        public decimal? PriceBeforeDiscount { get; set; }

        public decimal? PriceDiscountPercent { get; set; }

        public string CurrencyCode { get; set; }
        public IVatRate VatRate { get; set; }
        public List<IAttribute> AttributeList { get; set; }

        /// <summary>
        /// The currency rate is kept as a nullable integer numerator and denominator pair; no
        /// division happens in this class.
        /// </summary>
        public int? CurrencyRateNumerator { get; set; }

        public int? CurrencyRateDenominator { get; set; }

        public bool ConvertToArticleSalesUnit { get; set; }

        public List<string> ArticleVariationFieldNameList { get; set; }

        public Dictionary<string, string> ArticleVariationList { get; set; }

        public decimal? PriceGross { get; set; }

        public decimal? PriceNet { get; set; }

        public string WarehouseCode { get; set; }
        public int? WarehouseId { get; set; }
        public decimal? UnrealizedQuantity { get; set; }
    }
}

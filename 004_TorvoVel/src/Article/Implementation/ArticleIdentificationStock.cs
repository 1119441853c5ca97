/*
 * Stock record from the Stock base, extended with article identity, lot details and warehouse
 * flags. Quantity and WarehouseLocalization come from that base. QuantityDisplay formats the
 * quantity, ItemHtmlDisplay fills a template shared by every instance, and
 * WarehouseLocalizationDisplay feeds ToString's location label.
 */
using TorvoVel.Stocks;
using System;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    public class ArticleIdentificationStock : Stock, IArticleIdentificationStock
    {
        public string ArticleCode { get; set; }
        public string ArticleEan { get; set; }
        public string ArticleName { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }
        /// <summary>
        /// Static and settable, so changing it alters ItemHtmlDisplay for every instance; tokens
        /// for ArticleCode, ArticleName, ArticleEan and QuantityDisplay are replaced wherever they
        /// appear.
        /// </summary>
        public static string ItemHtmlDisplayStringFormat = "<b>{ArticleCode}</b> - {ArticleName}";
        public string ItemHtmlDisplay
        {
            get
            {
                // A null property removes its token from the result. For example, code A1 and name
                // Bolt give <b>A1</b> - Bolt.
                return ItemHtmlDisplayStringFormat.Replace("{ArticleCode}", ArticleCode)
                                            .Replace("{ArticleName}", ArticleName)
                                            .Replace("{ArticleEan}", ArticleEan)
                                            .Replace("{QuantityDisplay}", QuantityDisplay);
            }
        }
        public string QuantityDisplay
        {
            get
            {
                // Shows at most four decimals, drops trailing zeros and uses the current culture's
                // separator: 12.5000 shows as 12.5, and 1.23456 rounds to 1.2346.
                return this.Quantity.ToString("0.####");
            }
        }

        public string ArticleLotFeaturesDisplay { get; set; }
        public DateTime? ArticleLotExpirationDate { get; set; }
        public string ArticleLotSerialNumber { get; set; }
        public bool LotEnabled { get; set; }
        public int? WarehouseWarehouseRegionWarehouseId { get; set; }
        public bool? PackingField { get; set; }
        public bool? DeliveryField { get; set; }
        public bool? AssemblingField { get; set; }
        public bool? HighRackField { get; set; }
        public bool? PriorityReleaseField { get; set; }
        public string ParentLocalization { get; set; }
        /// <summary>
        /// With parent R1, location A-01 shows as A-01 (R1); a null or blank parent leaves just
        /// A-01.
        /// </summary>
        public string WarehouseLocalizationDisplay => string.IsNullOrWhiteSpace(ParentLocalization) ? WarehouseLocalization : WarehouseLocalization + " (" + ParentLocalization + ")";

        public override string ToString()
        {
            return WarehouseLocalizationDisplay + ": " + QuantityDisplay;
        }
    }
}

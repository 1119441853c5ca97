/*
 * One package item with name, codes, origin and customs data. Quantity is a float, so fractional
 * counts fit but with binary rounding, while price and values are nullable decimals; ValueEUR is
 * not computed from Value here.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation

{
    public class PackageItem : IPackageItem
    {
        public string ArticleName { get; set; }
        public float Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? Value { get; set; }
        public decimal? ValueEUR { get; set; }
        public string CustomsCode { get; set; }
        public string ArticleEAN { get; set; }
        public string Description { get; set; }
        public string PartNumber { get; set; }
        public string OriginCountryCode { get; set; }
        public bool? DangerousArticle { get; set; }
        public string ArticleCode { get; set; }
    }
}

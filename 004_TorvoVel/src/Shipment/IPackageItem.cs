/*
 * Declares one line of package contents: article identity, quantity, price and values, customs and
 * origin data, and a dangerous-goods flag.
 */
namespace TorvoVel.Shipment
{
    public interface IPackageItem
    {
        string ArticleName { get; set; }

        /// <summary>
        /// Quantity is a float, while Price and the values are nullable decimals.
        /// </summary>
        float Quantity { get; set; }

        decimal? Price { get; set; }

        decimal? Value { get; set; }

        decimal? ValueEUR { get; set; }

        string CustomsCode { get; set; }

        string ArticleEAN { get; set; }

        string Description { get; set; }

        string PartNumber { get; set; }

        string OriginCountryCode { get; set; }

        bool? DangerousArticle { get; set; }

        string ArticleCode { get; set; }
    }
}

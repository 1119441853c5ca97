/*
 * Price-change event carrying the new decimal price, keyed by account, platform and product id,
 * with the product id's type.
 */
namespace TorvoVel.Prices {
    public interface IPriceChangedEvent {
        string Account { get; set; }

        decimal ActualPriceValue { get; set; }

        string PlatformId { get; set; }

        string ProductId { get; set; }

        string ProductIdType { get; set; }
    }
}

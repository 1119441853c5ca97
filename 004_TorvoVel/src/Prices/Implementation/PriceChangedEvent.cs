/*
 * Carries a product identifier and its id type, a platform, an account and the current price, with
 * no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Article;

namespace TorvoVel.Prices.Implementation
{
    public class PriceChangedEvent : IPriceChangedEvent
    {
        public string ProductId { get; set; }
        public string ProductIdType { get; set; }
        public string PlatformId { get; set; }
        public decimal ActualPriceValue { get; set; }
        public string Account { get; set; }
    }
}

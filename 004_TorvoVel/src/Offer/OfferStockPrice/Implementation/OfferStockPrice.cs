/*
 * Stock row with id, quantity, optional completion id and EAN; internal, so visible only inside
 * its assembly.
 */
using TorvoVel.Main;
using System.Drawing.Design;

namespace TorvoVel.Offer.OfferStockPrice.Implementation
{
    internal class OfferStockPrice : IOfferStockPrice
    {
        public int Id { get; set; }
        public decimal Quantity { get; set; }
        public int? ArticleCompletationId { get; set; }
        public string EAN { get; set; }
    }
}

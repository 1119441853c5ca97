/*
 * Contract taking an article id and a decimal quantity to update an offer's stock price.
 */
namespace TorvoVel.Offer.OfferStockPrice
{
    public interface IOfferStockPriceService
    {
        void UpdateOfferStockPrice(int articleId, decimal quantity);
    }
}

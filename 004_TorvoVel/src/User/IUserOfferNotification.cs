/*
 * Links a user to an offer stock price by their ids.
 */
namespace TorvoVel.User
{
    public interface IUserOfferNotification
    {
        int Id { get; set; }
        int UserId { get; set; }
        int OfferStockPriceId { get; set; }
    }
}

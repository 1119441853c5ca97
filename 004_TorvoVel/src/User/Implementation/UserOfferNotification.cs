/*
 * Links a user to an offer stock price entry by their ids, as a plain record with no logic.
 */
namespace TorvoVel.User.Implementation
{
    public class UserOfferNotification : IUserOfferNotification
    {
        #region Properties

        #region Public

        public int Id { get; set; }

        public int OfferStockPriceId { get; set; }

        public int UserId { get; set; }

        #endregion

        #endregion
    }
}

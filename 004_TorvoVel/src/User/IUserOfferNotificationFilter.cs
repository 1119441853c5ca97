/*
 * Filter criteria where each id is nullable instead of being paired with an IsSpecified flag.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.User
{
    public interface IUserOfferNotificationFilter: IDataFilterSpecification
    {
        int? Id { get; set; }
        int? UserId { get; set; }
        int? OfferStockPriceId { get; set; }
    }
}

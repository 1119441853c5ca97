/*
 * Declares paged listing of user offer notifications through a filter, returning the concrete
 * UserOfferNotification type. It also deletes a collection of ids at once.
 */
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.User.Implementation;
using System.Collections.Generic;

namespace TorvoVel.User
{
    public interface IUserOfferNotificationService
    {
        DatasourcePagedResult<UserOfferNotification> GetUserOfferNotificationList(IUserOfferNotificationFilter filter);
        void Delete(ICollection<int> userOfferNotificationIdList);
    }
}

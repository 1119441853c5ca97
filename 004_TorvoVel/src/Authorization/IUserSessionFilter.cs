/*
 * Filter criteria for user sessions by id, user id or active state, each paired with an
 * is-specified flag.
 */
namespace TorvoVel.Authorization
{
    public interface IUserSessionFilter
    {
        int Id { get; set; }
        bool IdIsSpecified { get; set; }

        int UserId { get; set; }
        bool UserIdIsSpecified { get; set; }

        bool ActiveSessions { get; set; }
        bool ActiveSessionsIsSpecified { get; set; }
    }
}

/*
 * Describes a user role by id, number and name, as a business object.
 */
using TorvoVel.Main;

namespace TorvoVel.Authorization
{
    public interface IUserRole : IWelbelioBusinessObject
    {
        int Id { get; set; }
        int Number { get; set; }
        string Name { get; set; }
    }
}

/*
 * Filter criteria for user roles, each value paired with a flag saying whether it is set.
 */
namespace TorvoVel.Authorization
{
    public interface IUserRoleFilter
    {
        int Id { get; set; }
        bool IdIsSpecified { get; set; }

        int Number { get; set; }
        bool NumberIsSpecified { get; set; }

        string Name { get; set; }
        bool NameIsSpeficied { get; set; }        
    }
}

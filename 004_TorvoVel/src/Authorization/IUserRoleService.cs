/*
 * Returns one page of user roles that match a role filter.
 */
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Authorization
{  
    public interface IUserRoleService
    {
        DatasourcePagedResult<IUserRole> GetUserRoleList(IUserRoleFilter filter);
    }
}

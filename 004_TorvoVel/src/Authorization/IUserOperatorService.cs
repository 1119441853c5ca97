/*
 * Validates a login and password pair, lists operators by filter with paging, saves a list, and
 * deletes one operator by id.
 */
namespace TorvoVel.Authorization
{
	using System;
    using System.Collections.Generic;
    using TorvoVel.Enums;
    using TorvoVel.Main;
    using TorvoVel.Infrastructure.DataFilter;

    public partial interface IUserOperatorService
    {
        bool ValidateUser(string login, string password);
        DatasourcePagedResult<IUserOperator> GetUserList(IUserOperatorFilter filter);
        void SaveUser(List<IUserOperator> userOperators);
        void DeleteUser(Int32 userId);
    }
}

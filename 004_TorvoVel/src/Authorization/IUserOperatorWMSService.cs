/*
 * Declares operations on WMS user operators: checking a login and password, paging users by
 * filter, saving, deleting and creating them, and setting a default warehouse. Saving, deleting
 * and creating from an Auth0 user take an access token; the other methods take none.
 */
using System.Collections.Generic;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Authorization
{
    public interface IUserOperatorWMSService
    {
        bool ValidateUser(string login, string password);
        DatasourcePagedResult<IUserOperatorWMS> GetUserList(IUserOperatorWMSFilter filter);
        void SaveUser(List<IUserOperatorWMS> userOperators, string accessToken);
        void SaveUser(List<IUserOperatorWMS> userOperators, bool wmsOnly, string accessToken);
        void DeleteUser(int userId, string accessToken);
        /// <summary>
        /// A null defaultWarehouseId is allowed by the signature.
        /// </summary>
        void SetUserDefaultWarehouse(int userId, int? defaultWarehouseId);
        int? GetUserIdByLogin(string login);

        bool IsUserAutoGenerateValidationEnabled(int userId);
        void CreateUserOperatorByAuth0User(string accessToken);
    }
}

/*
 * Lists user functions by filter and saves a list of them. ExecuteSqlCondition takes a function
 * with an optional object id and type, and returns an int.
 */
namespace TorvoVel.Authorization
{
	using System.Collections.Generic;
	using TorvoVel.Infrastructure.DataFilter;

    public partial interface IUserFunctionService
	{
		DatasourcePagedResult<TorvoVel.Authorization.IUserFunction> GetUserFunctionList(IUserFunctionFilter filter);
		void SaveUserFunction(List<IUserFunction> userFunctions);
		int ExecuteSqlCondition(IUserFunction userFunction, int? objectId, int? objectTypeId);
	}
}

/*
 * An authorization response that also carries the logged-in WMS operator.
 */
namespace TorvoVel.Authorization
{
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	using System.Net;
	
    public partial interface IOperatorWmsAuthorizationResponse : IAuthorizationResponse
	{
		IUserOperatorWMS LoggedUser { get; set; }
	}
}

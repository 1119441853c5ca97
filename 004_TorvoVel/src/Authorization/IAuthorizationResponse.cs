/*
 * Response from an authorization request: an HTTP status, an error and its description, a scope,
 * an Int32 expiry value, and id, access and refresh tokens.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	using System.Net;
	
    public partial interface IAuthorizationResponse
	{
		HttpStatusCode StatusCode { get; set; }
		System.String Error_description{get; set; }
		System.String Error{get; set; }
		System.String Scope{get; set; }
		System.Int32 Expires_in{get; set; }
		/// <summary>
		/// ExpirationDate has only a getter, so it cannot be set through this interface.
		/// </summary>
		System.DateTime ExpirationDate { get; }
		System.String Id_token{get; set; }
		System.String Access_token{get; set; }
		System.String Refresh_token{get; set; }

	}
}

using System;
using System.Net;

namespace TorvoVel.Authorization.Implementation
{
	public class AuthorizationResponse : IAuthorizationResponse
	{
		public string Access_token { get; set; }
		public string Id_token { get; set; }
		public string Refresh_token { get; set; }
		public int Expires_in { get; set; }
		public string Scope { get; set; }
		public string Error { get; set; }
		public string Error_description { get; set; }
		public HttpStatusCode StatusCode { get; set; }

		/// <summary>
		/// Expires_in is treated as absolute Unix seconds, not a duration from now. For example
		/// 3600 gives 1970-01-01 01:00 UTC, and the result's Kind is Unspecified, holding UTC time.
		/// </summary>
		public DateTime ExpirationDate => DateTimeOffset.FromUnixTimeSeconds(Expires_in).DateTime;
	}
}

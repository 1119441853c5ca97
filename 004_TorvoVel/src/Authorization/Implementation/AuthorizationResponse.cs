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

		private readonly DateTime _createdAtUtc = DateTime.UtcNow;

		/// <summary>
		/// Expires_in is treated as a lifetime in seconds counted from when this response was created.
		/// For example 3600 gives one hour after creation, in UTC time.
		/// </summary>
		public DateTime ExpirationDate => _createdAtUtc.AddSeconds(Expires_in);
	}
}

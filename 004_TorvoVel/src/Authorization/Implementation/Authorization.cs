/*
 * Holds one integration's connection settings: login and API keys, REST API client data and
 * tokens, payment API credentials, FTP locations and marketplace identifiers. The class only
 * carries values and has no behaviour.
 */
using System;

namespace TorvoVel.Authorization.Implementation
{
	public class Authorization : IAuthorization
	{
		public int? Id { get; set; }
		public string Login { get; set; }
		public string Password { get; set; }
		public string ApiKey { get; set; }
		public string ApiUrl { get; set; }
		public bool? Sandbox { get; set; }
		public int? IntegrationType { get; set; }
		/// <summary>
		/// IntegrationId is the only non-nullable value-type property, so it reads 0 when never
		/// set. The other value-type properties read null when unset.
		/// </summary>
		public int IntegrationId { get; set; }
		public DateTime? IntegrationStartDate { get; set; }
		public bool? RestApi_Enabled { get; set; }
		public string RestApi_ClientId { get; set; }
		public string RestApi_ClientSecret { get; set; }
		public string RestApi_RedirectUri { get; set; }
		
		/// <summary>
		/// Token expiry and authorization expiry are stored separately. Either one may be null
		/// while the other is set.
		/// </summary>
		public DateTime? RestApi_TokenExpiresDate { get; set; }
		public DateTime? RestApi_AuthorizationExpiresDate { get; set; }
		public string RestApi_ApiKey { get; set; }
		public string RestApi_Token { get; set; }
		public string CountryCode { get; set; }
		public string LanguageCode { get; set; }
		public string ShopPaymentApi_Signature { get; set; }
		public string ShopPaymentApi_Password { get; set; }
		public string ShopPaymentApi_Username { get; set; }
		public string ShopPaymentApi_Email { get; set; }
		public string MasterFid { get; set; }
		public string AccountName { get; set; }
		public int? MarketplaceCountryId { get; set; }
		public string Marketplace { get; set; }
		/// <summary>
		/// FTP_Path and FTP_PathOut are two independent paths on the same FTP_Server.
		/// </summary>
		public string FTP_Login { get; set; }
		public string FTP_Password { get; set; }
		public string FTP_Server { get; set; }
		public string FTP_Path { get; set; }
		public string FTP_PathOut { get; set; }
		public int? OrganizationId { get; set; }
		public string SellerId { get; set; }
		public int? OrderFulFillmentChanel { get; set; }
		public string MarketplaceId { get; set; }
		public string LanguageId { get; set; }
		public string CurrencyId { get; set; }
	}
}

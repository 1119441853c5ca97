/*
 * Authorization and connection settings for an integration, kept in one record. It holds a login,
 * password and API key and URL, a sandbox flag, and country and language codes. It also carries
 * REST API client and token data with expiry dates, and shop payment API credentials. Marketplace,
 * seller, FTP, organization and fulfillment fields complete it.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAuthorization
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.String Login{get; set; }
			System.String Password{get; set; }
			System.String ApiKey{get; set; }
			System.String ApiUrl{get; set; }
			System.Nullable<System.Boolean> Sandbox{get; set; }
			System.String CountryCode{get; set; }
			System.String LanguageCode{get; set; }
			System.String RestApi_ApiKey{get; set; }
			System.Nullable<System.Boolean> RestApi_Enabled{get; set; }
			System.String RestApi_ClientId{get; set; }
			System.String RestApi_ClientSecret{get; set; }
			System.String RestApi_RedirectUri{get; set; }
			System.String RestApi_Token{get; set; }
			/// <summary>
			/// Both REST expiry dates are nullable, so either one may be unknown.
			/// </summary>
			System.Nullable<System.DateTime> RestApi_TokenExpiresDate{get; set; }
			System.Nullable<System.DateTime> RestApi_AuthorizationExpiresDate{get; set; }
			System.String ShopPaymentApi_Signature{get; set; }
			System.String ShopPaymentApi_Password{get; set; }
			System.String ShopPaymentApi_Username{get; set; }
			System.String ShopPaymentApi_Email{get; set; }
			System.String AccountName{get; set; }
			System.Nullable<System.Int32> MarketplaceCountryId{get; set; }
			System.String Marketplace{get; set; }
			System.String SellerId{get; set; }
			System.Nullable<System.Int32> IntegrationType{get; set; }
			/// <summary>
			/// IntegrationId is the only non-nullable Int32 here; IntegrationType, Id,
			/// OrganizationId and the other ints are nullable.
			/// </summary>
			System.Int32 IntegrationId{get; set; }
			System.Nullable<System.DateTime> IntegrationStartDate{get; set; }
			System.String MasterFid{get; set; }
			System.String FTP_Login{get; set; }
			System.String FTP_Password{get; set; }
			System.String FTP_Server{get; set; }
			/// <summary>
			/// FTP_Path and FTP_PathOut are two separate path settings.
			/// </summary>
			System.String FTP_Path{get; set; }
			System.String FTP_PathOut{get; set; }
			System.Nullable<System.Int32> OrganizationId{get; set; }
			System.Nullable<System.Int32> OrderFulFillmentChanel{get; set; }
			System.String MarketplaceId{get; set; }
			System.String LanguageId{get; set; }
			System.String CurrencyId{get; set; }

	}
}

/*
 * WMS operator that extends the base operator with a default warehouse and two scan modes, each
 * with a restriction flag. It adds a realization mode, a default printer, a verification flag,
 * authorization details and a refresh token. PIN data and a language setting complete it.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IUserOperatorWMS : IUserOperator
	{
			System.Nullable<System.Int32> DefaultWarehouseId{get; set; }
			System.String DefaultWarehouseCode{get; set; }
			System.Nullable<System.Int32> ScanMode{get; set; }
			System.Nullable<System.Int32> ScanMode2{get; set; }
			System.Boolean ScanModeRestriction{get; set; }
			System.Boolean ScanMode2Restriction{get; set; }
			System.Nullable<System.Int32> RealizationMode{get; set; }
			System.String DefaultPrinter{get; set; }
			System.Boolean GenerateVerifications{get; set; }
			IAuthorizationResponse AuthorizationDetails{get; set; }
			System.String RefreshToken{get; set; }
			System.String PIN{get; set;}
			System.String PINHashed{get; set; }
			/// <summary>
			/// PINReleaseDate is nullable, so a PIN may have no release date.
			/// </summary>
			System.Nullable<System.DateTime> PINReleaseDate{ get; set; }
			System.String UserLanguage { get; set; }

	}
}

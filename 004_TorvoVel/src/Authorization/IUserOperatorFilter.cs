/*
 * Filters operators by user id, login, hashed password, FUserId or current user, each with a flag.
 * SearchForText has no flag.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IUserOperatorFilter
	{
			System.Int32 UserId{get; set; }
			System.Boolean UserIdIsSpecified{get; set; }
			System.String Login{get; set; }
			/// <summary>
			/// The login flag is spelled LoginIsSpeficied.
			/// </summary>
			System.Boolean LoginIsSpeficied{get; set; }
			System.String PasswordHashed{get; set; }
			System.Boolean PasswordHashedIsSpecified{get; set; }
			System.String SearchForText{get; set; }
			System.Boolean CurrentUser{get; set;}
			System.Boolean CurrentUserIsSpecified{get; set;}
		System.String FUserId { get; set; }
		System.Boolean FUserIdIsSpecified { get; set; }
	}
}

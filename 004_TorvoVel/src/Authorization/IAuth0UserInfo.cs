/*
 * User profile with family and given names, an email with a nullable verified flag, a nullable
 * update date, a picture URL, a name, a nickname, an id, and app and user metadata objects.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	using TorvoVel.Authorization.Implementation;
	
    public partial interface IAuth0UserInfo
	{
			System.String FamilyName{get; set; }
			System.String GivenName{get; set; }
			System.Nullable<System.Boolean> EmailVerified{get; set; }
			System.String Email{get; set; }
			System.Nullable<System.DateTime> UpdateDate{get; set; }
			System.String PictureUrl{get; set; }
			System.String Name{get; set; }
			System.String Nickname{get; set; }
			/// <summary>
			/// Id is a string, not a number.
			/// </summary>
			System.String Id{get; set; }
			TorvoVel.Authorization.IAuth0AppMetadata AppMetadata{get; set; }
			TorvoVel.Authorization.IAuth0UserMetadata UserMetadata{get; set; }

	}
}

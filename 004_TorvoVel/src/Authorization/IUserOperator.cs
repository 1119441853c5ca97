/*
 * Operator account with a login, the password in plain and hashed form, name and surname, role and
 * function data, a nullable active flag, a profile id and code, and an FUserId string.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IUserOperator : IWelbelioBusinessObject
	{
			System.Int32 Id{get; set; }
			System.String Login{get; set; }
			System.String Password{get; set; }
			System.String PasswordHashed{get; set; }
			System.String Name{get; set; }
			System.String Surname{get; set; }
			System.Int32 Role{get; set; }
			/// <summary>
			/// FunctionMask is nullable, while FunctionId and Role are not.
			/// </summary>
			System.Nullable<System.Int32> FunctionMask{get; set; }			
			System.Int32 FunctionId{get; set; }
			System.Nullable<System.Boolean> IsActive{get; set; }
			System.Nullable<System.Int32> ProfileId{get; set; }
			System.String ProfileCode{get; set; }

		System.String FUserId { get; set; }

	}
}

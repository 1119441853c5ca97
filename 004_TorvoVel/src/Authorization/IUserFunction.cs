/*
 * A numbered, named user function with an active flag and a SQL condition held as a string.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IUserFunction : IWelbelioBusinessObject
	{
			System.Int32 Id{get; set; }
			System.Int32 Number{get; set; }
			System.String Name{get; set; }
			System.String ApplyConditionSql{get; set; }
			System.Boolean IsActive{get; set; }

	}
}

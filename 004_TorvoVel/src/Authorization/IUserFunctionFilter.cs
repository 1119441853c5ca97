/*
 * Filters user functions by id, number, name and active state. Each value has a flag, and the name
 * flag is spelled NameIsSpeficied.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IUserFunctionFilter
	{
			System.Int32 Id{get; set; }
			System.Boolean IdIsSpecified{get; set; }
			System.Int32 Number{get; set; }
			System.Boolean NumberIsSpecified{get; set; }
			System.String Name{get; set; }
			System.Boolean NameIsSpeficied{get; set; }
			System.Boolean IsActive{get; set; }
			System.Boolean IsActiveIsSpecified{get; set; }

	}
}

/*
 * Superuser entry holding a login, a host and a Windows identity string.
 */
namespace TorvoVel.Authorization
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;

	public partial interface ISuperUser
	{

		System.String Login { get; set; }
		System.String Host { get; set; }
		System.String WindowsIdentity { get; set; }

	}
}

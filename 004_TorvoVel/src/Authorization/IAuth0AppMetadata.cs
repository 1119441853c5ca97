/*
 * App metadata with a wms node and an xsale node, plus a check for whether the user is a WMS
 * superuser.
 */
namespace TorvoVel.Authorization
{
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	using TorvoVel.Authorization.Implementation;
	
    public partial interface IAuth0AppMetadata
	{
            AppMetadataNode wms{get; set; }
            AppMetadataNode xsale{get; set; }

            bool IsWmsSuperUser();

	}
}

/*
 * User metadata with one environment entry each for wms and xsale.
 */
namespace TorvoVel.Authorization
{
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	using TorvoVel.Authorization.Implementation;
	
    public partial interface IAuth0UserMetadata
	{
        UserMetadataEnvironment wms { get; set; }
        UserMetadataEnvironment xsale { get; set; }

	}
}

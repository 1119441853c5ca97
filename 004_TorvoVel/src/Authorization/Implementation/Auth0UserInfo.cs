/*
 * Holds a user profile with identity fields and the app and user metadata objects passed to the
 * constructor. The KnownType attributes name the concrete metadata classes so the interface-typed
 * properties can be serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TorvoVel.Authorization.Implementation
{
	[Serializable]
	[KnownType(typeof(Auth0AppMetadata))]
	[KnownType(typeof(Auth0UserMetadata))]
	public class Auth0UserInfo : IAuth0UserInfo
	{
		public Auth0UserInfo(Auth0AppMetadata appMetadataModel, Auth0UserMetadata userMetadataModel)
		{
			AppMetadata = appMetadataModel;
			UserMetadata = userMetadataModel;
		}

		public string FamilyName { get; set; }
		public string GivenName { get; set; }
		public bool? EmailVerified { get; set; }
		public string Email { get; set; }
		public DateTime? UpdateDate { get; set; }
		public string PictureUrl { get; set; }
		public string Name { get; set; }
		public string Nickname { get; set; }
		public string Id { get; set; }
		public IAuth0AppMetadata AppMetadata { get; set; }
		public IAuth0UserMetadata UserMetadata { get; set; }
	}
}

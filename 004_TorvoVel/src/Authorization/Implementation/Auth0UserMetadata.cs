/*
 * Holds per-application user metadata, each with a list of preference entries.
 * UserMetadataPreferences declares no members.
 */
using System.Collections.Generic;

namespace TorvoVel.Authorization.Implementation
{
	public class Auth0UserMetadata : IAuth0UserMetadata
	{
		public UserMetadataEnvironment wms { get; set; }
		public UserMetadataEnvironment xsale { get; set; }
	}

	public class UserMetadataEnvironment
	{
		public List<UserMetadataPreferences> preferences { get; set; }
	}

	public class UserMetadataPreferences
	{
	}
}

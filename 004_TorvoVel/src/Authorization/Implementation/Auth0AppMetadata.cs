/*
 * Models a user's application metadata per application and per environment. IsWmsSuperUser follows
 * wms, then production, then organizations, and returns false when any link on that path is null.
 */
using System.Linq;

namespace TorvoVel.Authorization.Implementation
{
	public class Auth0AppMetadata : IAuth0AppMetadata
	{
		public AppMetadataNode wms { get; set; }
		public AppMetadataNode xsale { get; set; }

		public bool IsWmsSuperUser()
		{
			if (wms == null) return false;

			return wms.IsSuperUser();
		}
	}

	public class AppMetadataNode
	{
		public AppMetadataEnvironmentWMSNode devel { get; set; }
		public AppMetadataEnvironmentWMSNode production { get; set; }

		public bool IsSuperUser()
		{
			// Only the production environment is consulted; a wildcard in devel alone does not
			// make the user a super user.
			return production?.HasAccessToAny() == true;
		}
	}

	public class AppMetadataEnvironmentWMSNode
	{
		public System.Collections.Generic.List<AppMetadataRole> roles { get; set; }
		public System.Collections.Generic.List<AppMetadataOrganizationWMSNode> organizations { get; set; }

		public bool HasAccessToAny()
		{
			// Both name and short_name must be "*". An organization with name "*" but another
			// short_name does not count. A null or empty list gives false.
			return organizations?.Any(x => x.name == "*" && x.short_name == "*") == true;
		}
	}

	public class AppMetadataEnvironmentxSaleNode
	{
		public int user_id { get; set; }
		public System.Collections.Generic.List<AppMetadataRole> roles { get; set; }
		public System.Collections.Generic.List<AppMetadataOrganizationxSaleNode> organizations { get; set; }
	}

	public class AppMetadataRole
	{
		public int role_id { get; set; }
	}

	/// <summary>
	/// Adds user_Id to the id, short_name and name inherited from the xSale organization node.
	/// </summary>
	public class AppMetadataOrganizationWMSNode : AppMetadataOrganizationxSaleNode
	{
		public int user_Id { get; set; }
	}

	public class AppMetadataOrganizationxSaleNode
	{
		public int id { get; set; }
		public string short_name { get; set; }
		public string name { get; set; }
	}
}

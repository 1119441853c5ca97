using System;
using System.Collections.Generic;

namespace TorvoVel.Authorization.Implementation
{
	public class WmsLicence : IWmsLicence
	{
		public string CustomerCode { get; set; }

		public string InstanceName { get; set; }

		/// <summary>
		/// SuperUsers may be null; nothing here initialises the list.
		/// </summary>
		public int AvailableLicenses { get; set; }

		/// <summary>
		/// Czas wygaśnięcia sesji użytkownika (użytkownik zostanie automatycznie wylogowany po upływie tego czasu)
		/// </summary>
		public int SessionExpiretionInSeconds { get; set; }

		/// <summary>
		/// Informacja o dostępnej ilości papierów courierskich
		/// </summary>
		public int CourierCount { get; set; }

		/// <summary>
		/// Data wygaśnięcia licencji	
		/// </summary>
		public DateTime CourierExpirationDate { get; set; }
		
		/// <summary>
		/// Data wygaśnięcia
		/// </summary>
		public DateTime ExpiretionDate { get; set; }

		public bool IsDemo { get; set; }
		public bool AIPremium { get; set; }
		public int AIPremiumAvailableLicenses { get; set; }
		/// <summary>
		/// Super users listed here are separate from the Auth0 wildcard check in Auth0AppMetadata.
		/// </summary>
		public List<ISuperUser> SuperUsers { get; set; }
	}
}

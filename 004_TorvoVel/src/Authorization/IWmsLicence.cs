/*
 * Holds the licence terms of one WMS instance: customer and instance names, licence and courier
 * counts, expiration dates, demo and AI premium settings, and its super users.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Authorization
{
    public interface IWmsLicence
    {
        string CustomerCode { get; set; }
        string InstanceName { get; set; }
        int AvailableLicenses { get; set; }
        int SessionExpiretionInSeconds { get; set; }
        int CourierCount { get; set; }
        DateTime CourierExpirationDate { get; set; }
        DateTime ExpiretionDate { get; set; }
        bool IsDemo { get; set; }
        bool AIPremium { get; set; }
        int AIPremiumAvailableLicenses { get; set; }
        List<ISuperUser> SuperUsers { get; set; }
    }
}

/*
 * Same eleven members as the CZ, RO and SK contracts, but declared as a separate interface, so an
 * object implementing one of them is not usable as another unless it implements both.
 */
using System;

namespace TorvoVel.Shipment
{
    public interface ICourierDataGLS_HU : ICourierData
    {
        /// <summary>
        /// Pclcount and Pickupdate are the only value-typed members here, and both are nullable.
        /// </summary>
        int? Pclcount { get; set; }
        DateTime? Pickupdate { get; set; }
        string Content { get; set; }
        string Consig_name { get; set; }
        string Consig_address { get; set; }
        string Consig_zipcode { get; set; }
        string Consig_city { get; set; }
        string Consig_country { get; set; }
        string Consig_contact { get; set; }
        string Consig_phone { get; set; }
        string Consig_email { get; set; }
    }
}

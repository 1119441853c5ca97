/*
 * Shipment fields this courier contract requires beyond ICourierData. The HU, RO and SK contracts
 * repeat exactly these eleven members with identical types.
 */
using System;

namespace TorvoVel.Shipment
{
    public interface ICourierDataGLS_CZ : ICourierData
    {
        /// <summary>
        /// Nullable, so an unset count or pickup date stays null instead of reading 0 or
        /// DateTime.MinValue.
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

/*
 * Declares the fields one shipment of this contract carries: three name lines with street,
 * postcode, city, country, contact and phone, plus a nullable weight, date, notes and quantity. It
 * also has a block of boolean service switches with their extra text, and two further address
 * blocks prefixed PPEs and PPEr. Unlike the other four contracts of the same family, it has no
 * Pclcount, Pickupdate, Content or Consig_email, and it has Consig_street in place of
 * Consig_address.
 */
using System;
using TorvoVel.Main;

namespace TorvoVel.Shipment
{
    /// <summary>
    /// Fields for one GLS Poland shipment. Unlike the other GLS contracts it also takes
    /// IWelbelioBusinessObject and splits the recipient name over three lines.
    /// </summary>
    public interface ICourierDataGLS_PL : ICourierData, IWelbelioBusinessObject
    {
        string Consig_name1 { get; set; }
        string Consig_name2 { get; set; }
        string Consig_name3 { get; set; }
        string Consig_zipcode { get; set; }
        string Consig_city { get; set; }
        string Consig_country { get; set; }
        string Consig_contact { get; set; }
        string Consig_phone { get; set; }
        string Consig_street { get; set; }
        /// <summary>
        /// Nullable float, so null means no weight was given rather than 0.
        /// </summary>
        float? Consig_weight { get; set; }
        DateTime? Date { get; set; }
        string Notes { get; set; }
        int? Quantity { get; set; }

        /// <summary>
        /// The lowercase bool members that follow are plain flags; being non-nullable, each reads
        /// false unless it is set.
        /// </summary>
        string Pfc { get; set; }
        bool exw { get; set; }
        bool rod { get; set; }
        bool exc { get; set; }
        bool daw { get; set; }
        bool ps { get; set; }
        bool pr { get; set; }
        bool sTeen { get; set; }
        bool sTwelve { get; set; }
        bool sat { get; set; }
        bool ow { get; set; }
        /// <summary>
        /// The daw-prefixed strings sit beside the daw flag, but this contract does not tie them to
        /// it, so they can hold values even when daw is false.
        /// </summary>
        string dawName { get; set; }
        string dawBuilding { get; set; }
        string dawFloor { get; set; }
        string dawRoom { get; set; }
        string dawPhone { get; set; }
        string dawaltrec { get; set; }
        /// <summary>
        /// Two address blocks follow with the same fields as the Consig_ block: three name lines,
        /// country, postcode, city, street, phone and contact.
        /// </summary>
        string PPEsname1 { get; set; }
        string PPEsname2 { get; set; }
        string PPEsname3 { get; set; }
        string PPEscountry { get; set; }
        string PPEszipcode { get; set; }
        string PPEscity { get; set; }
        string PPEsstreet { get; set; }
        string PPEsphone { get; set; }
        string PPEscontact { get; set; }
        string PPErname1 { get; set; }
        string PPErname2 { get; set; }
        string PPErname3 { get; set; }
        string PPErcountry { get; set; }
        string PPErzipcode { get; set; }
        string PPErcity { get; set; }
        string PPErstreet { get; set; }
        string PPErphone { get; set; }
        string PPErcontact { get; set; }
        /// <summary>
        /// PPEreferences and PPEweight belong to neither prefix block; PPEweight is a nullable
        /// float like Consig_weight.
        /// </summary>
        string PPEreferences { get; set; }
        float? PPEweight { get; set; }
    }
}

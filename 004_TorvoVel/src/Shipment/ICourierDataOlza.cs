/*
 * Declares this courier contract's fields. They cover sender and recipient countries, names,
 * addresses and contacts, a spedition code and shipment type, and a pickup place. The rest are
 * nullable service flags, insurance and COD values, package count, weight, description, pickup
 * data, shipment id, label format and marketplace id.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataOlza : ICourierData
    {
        string SenderCountry { get; set; }
        string RecipientCountry { get; set; }
        string SpeditionCode { get; set; }
        string ShipmentType { get; set; }
        string SenderName { get; set; }
        string SenderAddress { get; set; }
        string SenderCity { get; set; }
        string SenderZipcode { get; set; }
        string SenderContactPerson { get; set; }
        string SenderEmail { get; set; }
        string SenderPhone { get; set; }
        /// <summary>
        /// The recipient name is split into first name and surname, while the sender has a single
        /// SenderName.
        /// </summary>
        string RecipientFirstname { get; set; }
        string RecipientSurname { get; set; }
        string RecipientAddress { get; set; }
        string RecipientCity { get; set; }
        string RecipientProvince { get; set; }
        string RecipientZipcode { get; set; }
        string RecipientContactPerson { get; set; }
        string RecipientEmail { get; set; }
        string RecipientPhone { get; set; }
        string PickupPlaceId { get; set; }
        /// <summary>
        /// The uppercase flags are bool?, so null keeps an option unset rather than false. SM2 is a
        /// string and INS an int? among them.
        /// </summary>
        bool? T12 { get; set; }
        bool? XS { get; set; }
        bool? S12 { get; set; }
        bool? S10 { get; set; }
        bool? SAT { get; set; }
        bool? PALLET { get; set; }
        bool? CSP { get; set; }
        string SM2 { get; set; }
        int? INS { get; set; }
        string CodReference { get; set; }
        int? PackageCount { get; set; }
        double? Weight { get; set; }
        string ShipmentDescription { get; set; }
        bool? Pick { get; set; }
        /// <summary>
        /// ShipmentPickupDate is a string, not a DateTime, so its format is whatever the
        /// implementation writes.
        /// </summary>
        string ShipmentPickupDate { get; set; }
        string ShipmentId { get; set; }
        /// <summary>
        /// labelFormat is the only member here that starts in lowercase; implementations must match
        /// that exact spelling.
        /// </summary>
        string labelFormat { get; set; }
        string MarketPlaceId { get; set; }
    }
}

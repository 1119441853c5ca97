/*
 * Data holder for one package's Meest shipment, with no logic of its own. Addresses come in three
 * groups (recipient, delivery and sender), each with the same set of fields. Each group has
 * free-text name, city, street, house, apartment and country next to IdRef strings for city,
 * street and country. Amounts come in Eur and Uah pairs, and parcelPositionApiBeans holds the item
 * lines.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataMeest : ICourierDataMeest
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        /// <summary>
        /// idParcel and deliveryDate are nullable, so null means none is set.
        /// </summary>
        public long? idParcel { get; set; }
        public DateTime? deliveryDate { get; set; }
        public string deliveryNumber { get; set; }
        public string parcelNumber { get; set; }
        public string parcelNumberInternal { get; set; }
        public string zaUa { get; set; }
        public string recipientName { get; set; }
        public string recipientCityIdRef { get; set; }
        public string recipientCity { get; set; }
        public string recipientStreet { get; set; }
        public string recipientStreetWithHouseNumber { get; set; }
        /// <summary>
        /// Each address group holds a separate street and house, plus a combined
        /// street-with-house-number string and a separator string; nothing in this class keeps the
        /// separate and combined forms in step.
        /// </summary>
        public string recipientStreetWithHouseNumberSeparator { get; set; }
        public string recipientStreetIdRef { get; set; }
        public string recipientHouse { get; set; }
        public string recipientApartment { get; set; }
        public string recipientPostCode { get; set; }
        public string recipientPostOffice { get; set; }
        public string recipientProvince { get; set; }
        public string recipientDistrict { get; set; }
        public string recipientPhone { get; set; }
        public string recipientEmail { get; set; }
        public string recipientCountryIdRef { get; set; }
        public string recipientCountry { get; set; }
        public string recipientNotice { get; set; }
        /// <summary>
        /// deliveryTypeEnum, like parcelStatusEnum, is a string, so any text is accepted and no
        /// enum check happens in this class.
        /// </summary>
        public string deliveryTypeEnum { get; set; }
        public string divisionIDRRef { get; set; }
        public string deliveryName { get; set; }
        public string deliveryCityIdRef { get; set; }
        public string deliveryCity { get; set; }
        public string deliveryStreet { get; set; }
        public string deliveryStreetWithHouseNumber { get; set; }
        public string deliveryStreetWithHouseNumberSeparator { get; set; }
        public string deliveryStreetIdRef { get; set; }
        public string deliveryHouse { get; set; }
        public string deliveryApartment { get; set; }
        public string deliveryPostCode { get; set; }
        public string deliveryPostOffice { get; set; }
        public string deliveryProvince { get; set; }
        public string deliveryDistrict { get; set; }
        public string deliveryPhone { get; set; }
        public string deliveryEmail { get; set; }
        public string deliveryCountryIdRef { get; set; }
        public string deliveryCountry { get; set; }
        public string deliveryNotice { get; set; }
        /// <summary>
        /// weight is a non-nullable float that reads 0 when unset, while height, width and length
        /// are float? and may be null.
        /// </summary>
        public float weight { get; set; }
        public float? height { get; set; }
        public float? width { get; set; }
        public float? length { get; set; }
        public float value { get; set; }
        /// <summary>
        /// summaCodEur and summaCodUah are separate floats, each defaulting to 0; the class neither
        /// converts one into the other nor keeps them consistent.
        /// </summary>
        public float summaCodEur { get; set; }
        public float summaCodUah { get; set; }
        /// <summary>
        /// receiverName and receiverEmail exist beside recipientName and recipientEmail, and
        /// nothing here keeps the two pairs in sync.
        /// </summary>
        public string receiverName { get; set; }
        public string currencyName { get; set; }
        public string barCode { get; set; }
        public string note { get; set; }
        /// <summary>
        /// Typed by the interface ICourierDataMeestParcel and null until assigned.
        /// </summary>
        public List<ICourierDataMeestParcel> parcelPositionApiBeans { get; set; }
        public string parcelStatusEnum { get; set; }
        public string errorDescription { get; set; }
        public string parcelDocumentsLink { get; set; }
        public string receiverEmail { get; set; }
        /// <summary>
        /// Delivery cost likewise comes as an Eur float and a Uah float with no link between them.
        /// </summary>
        public float deliveryCostEur { get; set; }
        public float deliveryCostUah { get; set; }
        public string senderName { get; set; }
        public string senderCityIdRef { get; set; }
        public string senderCity { get; set; }
        public string senderStreet { get; set; }
        public string senderStreetWithHouseNumber { get; set; }
        public string senderStreetWithHouseNumberSeparator { get; set; }
        public string senderStreetIdRef { get; set; }
        public string senderHouse { get; set; }
        public string senderApartment { get; set; }
        public string senderPostCode { get; set; }
        public string senderPostOffice { get; set; }
        public string senderProvince { get; set; }
        public string senderDistrict { get; set; }
        public string senderPhone { get; set; }
        public string senderEmail { get; set; }
        public string senderCountryIdRef { get; set; }
        public string senderCountry { get; set; }
        public string senderNotice { get; set; }
        public string attribute { get; set; }
        public string contentsType { get; set; }
        public string targetPoint { get; set; }
    }
}

/*
 * Declares one shipment for this courier contract as a flat set of lowercase members. It holds
 * parcel identifiers and a delivery date, and three address blocks for recipient, delivery and
 * sender that share one field list. It also has measures, values and costs, status and error text,
 * and a list of ICourierDataMeestParcel positions. Each address block has both a text field and an
 * IdRef string for city, street and country. It also keeps separate street and house fields
 * alongside a combined street-with-house-number field and its separator.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface ICourierDataMeest : ICourierData
    {
        /// <summary>
        /// Nullable, so both can stay null until an implementation sets them.
        /// </summary>
        long? idParcel { get; set; }
        DateTime? deliveryDate { get; set; }
        string deliveryNumber { get; set; }
        string parcelNumber { get; set; }
        string parcelNumberInternal { get; set; }

        string zaUa { get; set; }
        /// <summary>
        /// The recipient, delivery and sender blocks list the same fields in the same order, from
        /// Name to Notice. Adding a field to one block leaves the other two unchanged unless they
        /// are edited as well.
        /// </summary>
        string recipientName { get; set; }
        string recipientCityIdRef { get; set; }
        string recipientCity { get; set; }
        string recipientStreet { get; set; }
        string recipientStreetWithHouseNumber { get; set; }
        string recipientStreetWithHouseNumberSeparator { get; set; }
        string recipientStreetIdRef { get; set; }
        string recipientHouse { get; set; }
        string recipientApartment { get; set; }
        string recipientPostCode { get; set; }
        string recipientPostOffice { get; set; }
        string recipientProvince { get; set; }
        string recipientDistrict { get; set; }
        string recipientPhone { get; set; }
        string recipientEmail { get; set; }
        string recipientCountryIdRef { get; set; }
        string recipientCountry { get; set; }
        string recipientNotice { get; set; }
        /// <summary>
        /// These two members come before the delivery block. deliveryTypeEnum is a string, not an
        /// enum type, so any text is accepted.
        /// </summary>
        string deliveryTypeEnum { get; set; }
        string divisionIDRRef { get; set; }
        string deliveryName { get; set; }
        string deliveryCityIdRef { get; set; }
        string deliveryCity { get; set; }
        string deliveryStreet { get; set; }
        string deliveryStreetWithHouseNumber { get; set; }
        string deliveryStreetWithHouseNumberSeparator { get; set; }
        string deliveryStreetIdRef { get; set; }
        string deliveryHouse { get; set; }
        string deliveryApartment { get; set; }
        string deliveryPostCode { get; set; }
        string deliveryPostOffice { get; set; }
        string deliveryProvince { get; set; }
        string deliveryDistrict { get; set; }
        string deliveryPhone { get; set; }
        string deliveryEmail { get; set; }
        string deliveryCountryIdRef { get; set; }
        string deliveryCountry { get; set; }
        string deliveryNotice { get; set; }
        /// <summary>
        /// weight is a plain float that reads 0 when unset, while height, width and length are
        /// float? and can be null.
        /// </summary>
        float weight { get; set; }
        float? height { get; set; }
        float? width { get; set; }
        float? length { get; set; }

        /// <summary>
        /// value and both summaCod and deliveryCost pairs are non-nullable floats, so each reads 0
        /// unless set.
        /// </summary>
        float value { get; set; }
        float summaCodEur { get; set; }
        float summaCodUah { get; set; }
        /// <summary>
        /// receiverName and receiverEmail are distinct members from recipientName and
        /// recipientEmail.
        /// </summary>
        string receiverName { get; set; }
        string currencyName { get; set; }
        string barCode { get; set; }
        string note { get; set; }
        /// <summary>
        /// Positions are typed as the ICourierDataMeestParcel interface, so any implementation of
        /// it fits. The list itself can be null.
        /// </summary>
        List<ICourierDataMeestParcel> parcelPositionApiBeans { get; set; }
        /// <summary>
        /// These are plain settable strings like the input fields; the contract makes no split
        /// between values set before sending and values read afterwards.
        /// </summary>
        string parcelStatusEnum { get; set; }
        string errorDescription { get; set; }
        string parcelDocumentsLink { get; set; }
        string receiverEmail { get; set; }
        float deliveryCostEur { get; set; }
        float deliveryCostUah { get; set; }
        string senderName { get; set; }
        string senderCityIdRef { get; set; }
        string senderCity { get; set; }
        string senderStreet { get; set; }
        string senderStreetWithHouseNumber { get; set; }
        string senderStreetWithHouseNumberSeparator { get; set; }
        string senderStreetIdRef { get; set; }
        string senderHouse { get; set; }
        string senderApartment { get; set; }
        string senderPostCode { get; set; }
        string senderPostOffice { get; set; }
        string senderProvince { get; set; }
        string senderDistrict { get; set; }
        string senderPhone { get; set; }
        string senderEmail { get; set; }
        string senderCountryIdRef { get; set; }
        string senderCountry { get; set; }
        string senderNotice { get; set; }
        string attribute { get; set; }
        string contentsType { get; set; }
        string targetPoint { get; set; }
    }
}

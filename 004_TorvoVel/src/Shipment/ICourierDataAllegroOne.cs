/*
 * Allegro One parcel data on ICourierData, with three parallel address blocks for receiver, pickup
 * and sender. Each block holds street, post code, city, country code, county, email, name, company
 * and phone. The data also includes sub-parcel items, label format and reference, options, and
 * cash-on-delivery account details.
 */
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierDataAllegroOne : ICourierData {
        /// <summary>
        /// Receiver and pickup blocks each end with a point id; the sender block has none.
        /// </summary>
        string ReceiverStreet { get; set; }
        string ReceiverPostCode { get; set; }
        string ReceiverCity { get; set; }
        string ReceiverCountryCode { get; set; }
        string ReceiverCounty { get; set; }
        string ReceiverEmail { get; set; }
        string ReceiverName { get; set; }
        string ReceiverCompany { get; set; }
        string ReceiverPhone { get; set; }
        string ReceiverPointId { get; set; }
        string PickupStreet { get; set; }
        string PickupPostCode { get; set; }
        string PickupCity { get; set; }
        string PickupCountryCode { get; set; }
        string PickupCounty { get; set; }
        string PickupEmail { get; set; }
        string PickupName { get; set; }
        string PickupCompany { get; set; }
        string PickupPhone { get; set; }
        string PickupPointId { get; set; }
        /// <summary>
        /// Items are concrete SubParcelAllegroOne objects.
        /// </summary>
        List<SubParcelAllegroOne> Items { get; set; }
        string Type { get; set; }
        string SenderStreet { get; set; }
        string SenderPostCode { get; set; }
        string SenderCity { get; set; }
        string SenderCountryCode { get; set; }
        string SenderCounty { get; set; }
        string SenderEmail { get; set; }
        string SenderName { get; set; }
        string SenderCompany { get; set; }
        string SenderPhone { get; set; }
        string LabelFileFormat { get; set; }
        string LabelReferenceNumber { get; set; }
        /// <summary>
        /// Options is a single string rather than a structured list.
        /// </summary>
        string Options { get; set; }
        string CashOnDeliveryAccountNumber { get; set; }
        string CashOnDeliveryName { get; set; }
        /// <summary>
        /// Nullable, so express cash on delivery may be left unset.
        /// </summary>
        bool? CashOnDeliveryExpress { get; set; }
    }
}

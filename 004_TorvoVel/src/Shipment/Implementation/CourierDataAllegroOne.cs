/*
 * Flat data holder for one package's courier data, keyed by Id and PackageId, with no logic of its
 * own. Addresses come in three parallel groups of string properties (Receiver, Pickup and Sender).
 * These are followed by the item list, label settings, options and the cash-on-delivery fields.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataAllegroOne : ICourierDataAllegroOne
    {
        public string ReceiverStreet { get; set; }
        public string ReceiverPostCode { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverCountryCode { get; set; }
        public string ReceiverCounty { get; set; }
        public string ReceiverEmail { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverCompany { get; set; }
        public string ReceiverPhone { get; set; }
        /// <summary>
        /// The Receiver and Pickup groups each have a PointId; the Sender group has none.
        /// </summary>
        public string ReceiverPointId { get; set; }

        public string PickupStreet { get; set; }
        public string PickupPostCode { get; set; }
        public string PickupCity { get; set; }
        public string PickupCountryCode { get; set; }
        public string PickupCounty { get; set; }
        public string PickupEmail { get; set; }
        public string PickupName { get; set; }
        public string PickupCompany { get; set; }
        public string PickupPhone { get; set; }
        public string PickupPointId { get; set; }

        /// <summary>
        /// No constructor fills Items, so it is null until a caller assigns a list.
        /// </summary>
        public List<SubParcelAllegroOne> Items { get; set; }
        public string Type { get; set; }
        public string SenderStreet { get; set; }
        public string SenderPostCode { get; set; }
        public string SenderCity { get; set; }
        public string SenderCountryCode { get; set; }
        public string SenderCounty { get; set; }
        public string SenderEmail { get; set; }
        public string SenderName { get; set; }
        public string SenderCompany { get; set; }
        public string SenderPhone { get; set; }
        public string LabelFileFormat { get; set; }
        public string LabelReferenceNumber { get; set; }
        /// <summary>
        /// Options is one string, not a collection.
        /// </summary>
        public string Options { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string CashOnDeliveryAccountNumber { get; set; }
        public string CashOnDeliveryName { get; set; }
        /// <summary>
        /// Nullable, so an unset value (null) can be told apart from an explicit false.
        /// </summary>
        public bool? CashOnDeliveryExpress { get; set; }
    }
}

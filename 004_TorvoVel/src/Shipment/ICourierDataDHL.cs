/*
 * DHL shipment data on ICourierData: receiver address and contact, and parcel dimensions, weight
 * and quantity as nullable ints. It also carries many optional service flags, such as evening and
 * Saturday delivery, proof of delivery, return, self-collect and parcel shop.
 */
using TorvoVel.Shipment.Implementation;
using System;

namespace TorvoVel.Shipment {
    public interface ICourierDataDHL : ICourierData {
        string ApartmentNumber { get; set; }
        string City { get; set; }
        string CollectOnDeliveryForm { get; set; }
        string Comment { get; set; }
        string ContactEmail { get; set; }
        string ContactPerson { get; set; }
        string ContactPhone { get; set; }
        bool? DeliveryEvening { get; set; }
        bool? DeliveryOnSaturday { get; set; }
        /// <summary>
        /// Dimensions and weight are whole integers, not decimals.
        /// </summary>
        int? Height { get; set; }
        string HouseNumber { get; set; }
        int? Length { get; set; }
        string Name { get; set; }
        bool? NonStandard { get; set; }
        string PostalCode { get; set; }
        bool? Preaviso { get; set; }
        bool? PredeliveryInformation { get; set; }
        string Product { get; set; }
        bool? ProofOfDelivery { get; set; }
        int? Quantity { get; set; }
        bool? ReturnOnDelivery { get; set; }
        string ReturnOnDeliveryReference { get; set; }
        bool? SelfCollect { get; set; }
        string Street { get; set; }
        string Type { get; set; }
        int? Weight { get; set; }
        int? Width { get; set; }
        /// <summary>
        /// Unlike most flags here, this one and IsReturnShipment are non-nullable bools that
        /// default to false.
        /// </summary>
        bool PayRecipientInCash { get; set; }
        string Country { get; set; }
        /// <summary>
        /// Allegro transaction and user ids are carried as plain strings.
        /// </summary>
        string AllegroTransactionId { get; set; }
        string AllegroUserId { get; set; }
        bool? Parcelshop { get; set; }
        /// <summary>
        /// ParcelshopNumber goes with the nullable Parcelshop flag above.
        /// </summary>
        string ParcelshopNumber { get; set; }
        bool? SkipRestriction { get; set; }
        bool IsReturnShipment { get; set; }
    }
}

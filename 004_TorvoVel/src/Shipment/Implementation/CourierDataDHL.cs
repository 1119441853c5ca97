/*
 * Flat data holder for one package's DHL shipment data, keyed by Id and PackageId. It carries
 * recipient address and contact fields, package size and weight, and service flags. Most flags are
 * bool?, so an unset option (null) differs from an explicit false. PayRecipientInCash and
 * IsReturnShipment are plain bool and default to false.
 */
using System;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataDHL : ICourierDataDHL
    {
        public string AllegroTransactionId { get; set; }
        public string AllegroUserId { get; set; }
        public string ApartmentNumber { get; set; }
        public string City { get; set; }
        public string CollectOnDeliveryForm { get; set; }
        public string Comment { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPerson { get; set; }
        public string ContactPhone { get; set; }
        public string Country { get; set; }
        public bool? DeliveryEvening { get; set; }
        public bool? DeliveryOnSaturday { get; set; }
        /// <summary>
        /// Height, Length, Width, Quantity and Weight are int?, so null means the value was not
        /// given while 0 is a stored value; this class fixes no unit.
        /// </summary>
        public int? Height { get; set; }
        public string HouseNumber { get; set; }
        public int Id { get; set; }
        public int? Length { get; set; }
        public string Name { get; set; }
        public bool? NonStandard { get; set; }
        public int PackageId { get; set; }
        public bool PayRecipientInCash { get; set; }
        public string PostalCode { get; set; }
        public bool? Preaviso { get; set; }
        public bool? PredeliveryInformation { get; set; }
        public string Product { get; set; }
        public bool? ProofOfDelivery { get; set; }
        public int? Quantity { get; set; }
        public bool? ReturnOnDelivery { get; set; }
        public string ReturnOnDeliveryReference { get; set; }
        public bool? SelfCollect { get; set; }
        public string Street { get; set; }
        public string Type { get; set; }
        public int? Weight { get; set; }
        public int? Width { get; set; }
        public bool? Parcelshop { get; set; }
        /// <summary>
        /// ParcelshopNumber sits beside the Parcelshop flag; nothing in this class ties one to the
        /// other.
        /// </summary>
        public string ParcelshopNumber { get; set; }
        public bool? SkipRestriction { get; set; }
        public bool IsReturnShipment { get; set; }
    }
}

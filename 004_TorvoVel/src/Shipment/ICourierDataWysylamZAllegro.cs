/*
 * Declares the data for one shipment kind as an extension of ICourierData. It has three address
 * blocks, for receiver, pickup and sender, each with the same eleven string fields, followed by
 * shipment-level settings and a list of sub-parcels. Every scalar member is a string, including
 * the ids, the cash-on-delivery account number and the additional services, so any parsing or
 * checking happens in the code that fills or reads it.
 */
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface ICourierDataWysylamZAllegro : ICourierData
    {
        string ReceiverStreet { get; set; }
        string ReceiverStreetNumber { get; set; }
		string ReceiverPostCode { get; set; }
        string ReceiverCity { get; set; }
        string ReceiverCountryCode { get; set; }
        string ReceiverState { get; set; }
        string ReceiverEmail { get; set; }
        string ReceiverName { get; set; }
        string ReceiverCompany { get; set; }
        string ReceiverPhone { get; set; }
        string ReceiverPointId { get; set; }

        string PickupStreet { get; set; }
        string PickupStreetNumber { get; set; } 
        string PickupPostCode { get; set; }        
        string PickupCity { get; set; }
        string PickupCountryCode { get; set; }
        string PickupState { get; set; }
        string PickupEmail { get; set; }
        string PickupName { get; set; }
        string PickupCompany { get; set; }
        string PickupPhone { get; set; }
        string PickupPointId { get; set; }

        string SenderStreet { get; set; }
        string SenderStreetNumber { get; set; }
        string SenderPostCode { get; set; }
        string SenderCity { get; set; }
        string SenderCountryCode { get; set; }
        string SenderState { get; set; }
        string SenderEmail { get; set; }
        string SenderName { get; set; }
        string SenderCompany { get; set; }
        string SenderPhone { get; set; }
        string SenderPointId { get; set; }
        string DeliveryMethodId { get; set; }
        string CommandId { get; set; }
        string InsuranceCurrency { get; set; }
        string LabelFormat { get; set; }
        string LabelReferenceNumber { get; set; }
        /// <summary>
        /// AdditionalServices is one string rather than a collection, so several services must be
        /// packed into, and read back from, a single value.
        /// </summary>
        string AdditionalServices { get; set; }
        string CashOnDeliveryIban { get; set; }
        string CashOnDeliveryOwnerName { get; set; }
        string Description { get; set; }
        string CredentialsId { get; set; }
        List<SubParcelWysylamZAllegro> Items { get; set; }
    }
}

/*
 * Data holder for one package's WysylamZAllegro shipment, with no logic of its own. The Receiver,
 * Pickup and Sender blocks share one layout of eleven string fields, including a separate
 * StreetNumber and a PointId. After them come the delivery method, command and credentials ids,
 * label and insurance settings, cash-on-delivery bank details and the item list.
 */
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataWysylamZAllegro : ICourierDataWysylamZAllegro
    {
        public string ReceiverStreet { get; set; }
        public string ReceiverStreetNumber { get; set; }
        public string ReceiverPostCode { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverCountryCode { get; set; }
        public string ReceiverState { get; set; }
        public string ReceiverEmail { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverCompany { get; set; }
        public string ReceiverPhone { get; set; }
        public string ReceiverPointId { get; set; }

        public string PickupStreet { get; set; }
        public string PickupStreetNumber { get; set; }
        public string PickupPostCode { get; set; }
        public string PickupCity { get; set; }
        public string PickupCountryCode { get; set; }
        public string PickupState { get; set; }
        public string PickupEmail { get; set; }
        public string PickupName { get; set; }
        public string PickupCompany { get; set; }
        public string PickupPhone { get; set; }
        public string PickupPointId { get; set; }

        public string SenderStreet { get; set; }
        public string SenderStreetNumber { get; set; }
        public string SenderPostCode { get; set; }
        public string SenderCity { get; set; }
        public string SenderCountryCode { get; set; }
        public string SenderState { get; set; }
        public string SenderEmail { get; set; }
        public string SenderName { get; set; }
        public string SenderCompany { get; set; }
        public string SenderPhone { get; set; }
        /// <summary>
        /// Unlike CourierDataAllegroOne, this class gives the sender block a PointId as well.
        /// </summary>
        public string SenderPointId { get; set; }

        /// <summary>
        /// DeliveryMethodId, CommandId and CredentialsId are all strings, so no numeric format is
        /// enforced.
        /// </summary>
        public string DeliveryMethodId { get; set; }
        public string CommandId { get; set; }
        /// <summary>
        /// InsuranceCurrency has no matching insurance amount property in this class.
        /// </summary>
        public string InsuranceCurrency { get; set; }
        public string LabelFormat { get; set; }
        public string LabelReferenceNumber { get; set; }
        /// <summary>
        /// AdditionalServices is one string, not a collection.
        /// </summary>
        public string AdditionalServices { get; set; }
        public string CashOnDeliveryIban { get; set; }
        public string CashOnDeliveryOwnerName { get; set; }
        public string Description { get; set; }
        public string CredentialsId { get; set; }

        /// <summary>
        /// Items is null until a caller assigns a list, because no constructor creates it.
        /// </summary>
        public List<SubParcelWysylamZAllegro> Items { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
    }
}

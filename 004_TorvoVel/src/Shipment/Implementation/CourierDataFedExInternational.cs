/*
 * Data holder for one package's international FedEx shipment. It has Reciver and Sender address
 * blocks, service and packaging choices, and customs and reference text. It also has notification
 * flags, a commodity list and the label bytes.
 */
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataFedexInternational : ICourierDataFedexInternational
    {
        /// <summary>
        /// Null until assigned, because no constructor creates the list.
        /// </summary>
        public List<FedexInternationalSubParcel> Commodities { get; set; }
        public string ReciverCompanyName { get; set; }
        public string ReciverEMailAddress { get; set; }
        public string ReciverPhoneNumber { get; set; }
        public string ReciverCity { get; set; }
        public string ReciverCountryCode { get; set; }
        public string ReciverCountryName { get; set; }
        public string ReciverPostalCode { get; set; }
        public string ReciverStreetLine1 { get; set; }
        public string ReciverStreetLine2 { get; set; }
        public string ReciverStateOrProvinceCode { get; set; }
        public string ReciverPersonName { get; set; }
        public string SenderCompanyName { get; set; }
        public string SenderEMailAddress { get; set; }
        public string SenderPhoneNumber { get; set; }
        public string SenderCity { get; set; }
        public string SenderCountryCode { get; set; }
        public string SenderCountryName { get; set; }
        public string SenderPostalCode { get; set; }
        /// <summary>
        /// The sender block has a single street line, while the receiver has StreetLine1 and
        /// StreetLine2.
        /// </summary>
        public string SenderStreetLine1 { get; set; }
        public string SenderStateOrProvinceCode { get; set; }
        public string SenderPersonName { get; set; }
        public string SerivceType { get; set; }
        public string PackagingType { get; set; }
        /// <summary>
        /// PackageCount is a string, so the count is held as text and not checked as a number here.
        /// </summary>
        public string PackageCount { get; set; }
        public string DocumentNumber { get; set; }
        public string Currency { get; set; }
        public string CustomerReference { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescriptionForClearance { get; set; }
        public string CustomerTransactionId { get; set; }
        /// <summary>
        /// These three flags are plain bool and default to false when not set.
        /// </summary>
        public bool TextFormatEmailNotification { get; set; }
        public bool IncludeETD { get; set; }
        public bool SendEmailNotification { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        /// <summary>
        /// The label bytes are stored by reference, so changing the array after assignment changes
        /// what this object holds.
        /// </summary>
        public byte[] LabelData { get; set; }
    }
}

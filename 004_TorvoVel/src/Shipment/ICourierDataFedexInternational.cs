/*
 * International FedEx shipment data on ICourierData: commodity lines, label bytes, and receiver
 * and sender address blocks. It also holds service and packaging type, package count, document
 * number, currency, references, item descriptions, a transaction id and notification flags.
 */
using TorvoVel.Shipment.Implementation;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierDataFedexInternational : ICourierData {
        /// <summary>
        /// Commodities are concrete FedexInternationalSubParcel objects.
        /// </summary>
        List<FedexInternationalSubParcel> Commodities { get; set; }
        byte[] LabelData { get; set; }
        string ReciverCompanyName { get; set; }
        string ReciverEMailAddress { get; set; }
        string ReciverPhoneNumber { get; set; }
        string ReciverCity { get; set; }
        string ReciverCountryCode { get; set; }
        string ReciverCountryName { get; set; }
        string ReciverPostalCode { get; set; }
        string ReciverStreetLine1 { get; set; }
        string ReciverStreetLine2 { get; set; }
        string ReciverStateOrProvinceCode { get; set; }
        string ReciverPersonName { get; set; }
        /// <summary>
        /// The sender block mirrors the receiver's but has no second street line.
        /// </summary>
        string SenderCompanyName { get; set; }
        string SenderEMailAddress { get; set; }
        string SenderPhoneNumber { get; set; }
        string SenderCity { get; set; }
        string SenderCountryCode { get; set; }
        string SenderCountryName { get; set; }
        string SenderPostalCode { get; set; }
        string SenderStreetLine1 { get; set; }
        string SenderStateOrProvinceCode { get; set; }
        string SenderPersonName { get; set; }
        string SerivceType { get; set; }
        string PackagingType { get; set; }
        /// <summary>
        /// PackageCount is held as a string, not a number.
        /// </summary>
        string PackageCount { get; set; }
        string DocumentNumber { get; set; }
        string Currency { get; set; }
        string CustomerReference { get; set; }
        string ItemDescription { get; set; }
        string ItemDescriptionForClearance { get; set; }
        string CustomerTransactionId { get; set; }
        /// <summary>
        /// These three flags are non-nullable bools, false unless set.
        /// </summary>
        bool TextFormatEmailNotification { get; set; }
        bool IncludeETD { get; set; }
        bool SendEmailNotification { get; set; }
    }
}

/*
 * One parcel within a DPD Germany shipment, itself an ICourierData: label number, four customer
 * references, and volume, weight and sizes. It also holds insurance, content and message
 * parameters, cash-on-delivery bank details, info texts, a returns flag and its own waybill.
 */
using TorvoVel.Shipment.Implementation;
using System;

namespace TorvoVel.Shipment {
    public interface ICourierDataDPD_DE_Parcel : ICourierData {
        String ParcelLabelNumber { get; set; }
        String CustomerReferenceNumber1 { get; set; }
        String CustomerReferenceNumber2 { get; set; }
        String CustomerReferenceNumber3 { get; set; }
        String CustomerReferenceNumber4 { get; set; }
        bool? Swap { get; set; }
        int? Volume { get; set; }
        int? Weight { get; set; }
        bool? HazardousLimitedQuantities { get; set; }
        /// <summary>
        /// Insurance amount is a nullable long, paired with a currency string.
        /// </summary>
        long? HigherInsuranceAmount { get; set; }
        String HigherInsuranceCurrency { get; set; }
        String Content { get; set; }
        int? AddService { get; set; }
        int? MessageNumber { get; set; }
        String ParcelFunction { get; set; }
        String Parameter { get; set; }
        bool? Cod { get; set; }
        /// <summary>
        /// CodAmount is the only decimal here; the bank fields that follow cover both a domestic
        /// code and account and IBAN/BIC.
        /// </summary>
        decimal? CodAmount { get; set; }
        String CodCurrency { get; set; }
        int? CodInkasso { get; set; }
        String CodPurpose { get; set; }
        String CodBankCode { get; set; }
        String CodBankName { get; set; }
        String CodBankAccountNumber { get; set; }
        String CodBankAccountHolder { get; set; }
        String CodIban { get; set; }
        String CodBic { get; set; }
        /// <summary>
        /// The label flag exists only for Info1; Info2 has none.
        /// </summary>
        bool? PrintInfo1OnParcelLabel { get; set; }
        String Info1 { get; set; }
        String Info2 { get; set; }
        bool? Returns { get; set; }
        int? SizeX { get; set; }
        int? SizeY { get; set; }
        int? SizeZ { get; set; }
        /// <summary>
        /// Each parcel keeps its own waybill.
        /// </summary>
        String Waybill { get; set; }
    }
}

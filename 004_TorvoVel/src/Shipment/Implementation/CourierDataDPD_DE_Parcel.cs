/*
 * Data holder for one parcel of a DPD_DE shipment: dimensions, weight, four customer reference
 * slots, insurance and Cod settings, and label info text. CourierDataDPD_DE_Id is nullable while
 * PackageId is a plain int. A parcel can therefore hold no parent record id, while PackageId reads
 * 0 when unset.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataDPD_DE_Parcel : ICourierDataDPD_DE_Parcel
    {
        public bool? Cod { get; set; }
        public int Id { get; set; }
        public int? CourierDataDPD_DE_Id { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Sizes, Weight and Volume are int?, so null means the value was not supplied.
        /// </summary>
        public int? SizeX { get; set; }
        public int? SizeY { get; set; }
        public int? SizeZ { get; set; }
        public int? Weight { get; set; }
        public string Waybill { get; set; }
        public string ParcelLabelNumber { get; set; }
        public string CustomerReferenceNumber1 { get; set; }
        public string CustomerReferenceNumber2 { get; set; }
        public string CustomerReferenceNumber3 { get; set; }
        public string CustomerReferenceNumber4 { get; set; }
        public bool? Swap { get; set; }
        public int? Volume { get; set; }
        public bool? HazardousLimitedQuantities { get; set; }
        /// <summary>
        /// HigherInsuranceAmount is a whole number (long?) kept apart from its currency string,
        /// while CodAmount below is a decimal? with its own CodCurrency.
        /// </summary>
        public long? HigherInsuranceAmount { get; set; }
        public string HigherInsuranceCurrency { get; set; }
        public int? AddService { get; set; }
        public int? MessageNumber { get; set; }
        public string ParcelFunction { get; set; }
        public string Parameter { get; set; }
        public decimal? CodAmount { get; set; }
        public string CodCurrency { get; set; }
        public int? CodInkasso { get; set; }
        public string CodPurpose { get; set; }
        public string CodBankCode { get; set; }
        public string CodBankName { get; set; }
        public string CodBankAccountNumber { get; set; }
        public string CodBankAccountHolder { get; set; }
        public string CodIban { get; set; }
        public string CodBic { get; set; }
        public bool? PrintInfo1OnParcelLabel { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public bool? Returns { get; set; }
        public int PackageId { get; set; }
    }
}

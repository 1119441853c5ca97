namespace SolleVik.Vat
{
    /// <summary>One VAT line of a trade document (TraVAT), in PLN and in the document's currency.</summary>
    public class AxcDocumentVatItem
    {
        public decimal TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TaxableAmount { get; set; }
        public decimal GrossAmount { get; set; }
        public decimal TaxAmount_InCurrency { get; set; }
        public decimal TaxableAmount_InCurrency { get; set; }
        public decimal GrossAmount_InCurrency { get; set; }
        public int TaxFlag { get; set; }
        public short DeclarationYear { get; set; }
        public short DeclarationMonth { get; set; }
        public bool Settle { get; set; }
    }
}

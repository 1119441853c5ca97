/*
 * Describes one line of a fixed-asset document. AddAssetDocument fills its GID from the API and
 * may replace AssetGID with the one found by AssetCode.
 */
namespace SolleVik
{
    public class AxcAssetDocumentItem
    {
        public AxcGID GID { get; set; }
        /// <summary>
        /// A positive GIDNumer here takes precedence over AssetCode.
        /// </summary>
        public AxcGID AssetGID { get; set; }
        public string AssetCode { get; set; }
        public string Description { get; set; }
        public decimal BaseBalanceAmount { get; set; }
        public decimal BaseTaxAmount { get; set; }
        public decimal BalanceDepreciationAmount { get; set; }
        public decimal TaxDepreciationAmount { get; set; }
        /// <summary>
        /// The calculation months are sent only for AM documents, and the rates only for OT
        /// documents.
        /// </summary>
        public AxcCalculationOfDepreciation BalanceDepreciationCalculationMonth { get; set; }
        public AxcCalculationOfDepreciation TaxDepreciationCalculationMonth { get; set; }
        public decimal BalanceDepreciationRate { get; set; }
        public decimal TaxDepreciationRate { get; set; }
        public string CurrencySymbol { get; set; }

        public AxcAssetDocumentItem() : base()
        {
            GID = new AxcGID();
            AssetGID = new AxcGID();
            CurrencySymbol = "PLN";
        }
    }
}

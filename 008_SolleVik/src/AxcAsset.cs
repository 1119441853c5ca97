/*
 * Holds one fixed-asset card for AxcAssetService.AddAsset, which resolves the group and employee
 * codes to GIDs, sends the remaining fields to XLNowySrt and writes the new card's number back
 * into GID.
 */
using SolleVik.Database;
using System;
using System.ComponentModel.DataAnnotations;


namespace SolleVik
{
    public class AxcAsset
    {
        /// <summary>
        /// The constructor creates it with type AssetGidType, and AddAsset overwrites GIDNumer and
        /// GIDTyp after a successful add.
        /// </summary>
        public AxcGID GID { get; set; }
        [StringLength(40), Required, Display(Name = "Akronim")]
        public string Code { get; set; }
        public string Name { get; set; }
        public string RegistrationNumber { get; set; }
        public DateTime? DateAdded { get; set; }
        public DateTime? PurchaseDate { get; set; }
        [StringLength(40), Required, Display(Name = "Grupa śr. trwałego")]
        public string AssetGroupCode { get; set; }
        [Required, Display(Name = "Kod pracownika")]
        public string EmployeeCode { get; set; }
        public uint InventoryNumber { get; set; }
        public AxcAssetType Type { get; set; }

        /// <summary>
        /// The method also decides where the matching AdjustmentFactor is sent. StraightLineMethod
        /// sends it as WspUmAm (WspAm on the tax side), DecliningBalance sends it as WspDegr
        /// (WspDegrAm), and any other method drops the factor.
        /// </summary>
        public AxcDepreciationMethod BalanceDepreciationMethod { get; set; }
        public AxcDepreciationMethod TaxDepreciationMethod { get; set; }
        public AxcCalculationOfDepreciation BalanceDepreciationCalculationMonth { get; set; }
        public AxcCalculationOfDepreciation TaxDepreciationCalculationMonth { get; set; }
        public decimal BalanceDepreciationRate { get; set; }
        public decimal BalanceDepreciationAdjustmentFactor { get; set; }
        public decimal TaxDepreciationRate { get; set; }
        public decimal TaxDepreciationAdjustmentFactor { get; set; }
        /// <summary>
        /// When true, AddAsset sets Dwutorowosc to 1 and sends the four tax depreciation fields.
        /// When false, those fields are never read.
        /// </summary>
        public bool DepreciationVariant { get; set; }

        [StringLength(5), Required, Display(Name = "Symbol księgi inwentarzowej")]
        public string BookInventoryCode { get; set; }
        [StringLength(20)]
        public string KRST { get; set; }
        [Required, Display(Name = "Waluta")]
        public string Currency { get; set; }
        [StringLength(2048), Display(Name = "Opis środka trwałego")]
        public string Description { get; set; }

        public string MainAccount { get; set; }
        public string BalanceDepreciationAccount { get; set; }
        public string TaxDepreciationAccount { get; set; }
        public string AmortizationAccount { get; set; }
        public AxcAssetVatDeduction VatDeduction { get; set; }

        public AxcAsset(string currency = "PLN")
        {
            GID = new AxcGID((GIDTypes)AxcAssetService.AssetGidType);
            this.Currency = currency;
        }
    }
}

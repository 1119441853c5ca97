/*
 * Holds one result row of account turnovers and balances: account identifiers and text columns,
 * plus decimal amount columns. Some columns are declared private.
 */
using System;

namespace SolleVik.Database
{
    public class ObrotySaldaWynik
    {
        public int KKS_GIDNumer { get; set; }
        public int KKS_SynNumer { get; set; }
        /// <summary>
        /// These columns are private, so only code inside this class can read or set them.
        /// </summary>
        private Int16 KKS_Poziom { get; set; }
        private Int16 KKS_Rozrachunkowe { get; set; }
        private Int16 KKS_Analityka { get; set; }
        private Int16 KKS_SaldoWgObr { get; set; }
        private Int16 KKS_TypKonta { get; set; }
        private byte KKS_Archiwalny { get; set; }
        private Int16 Rok { get; set; }
        private Int16 Miesiac { get; set; }
        /// <summary>
        /// The amounts use decimal, so sums of them avoid binary floating-point rounding.
        /// </summary>
        public decimal BODT { get; set; }
        public decimal BOCT { get; set; }
        public decimal ODTP { get; set; }
        public decimal OCTP { get; set; }
        public decimal SDTP { get; set; }
        public decimal SCTP { get; set; }
        public decimal ODT { get; set; }
        public decimal OCT { get; set; }
        public decimal ODTK { get; set; }
        public decimal OCTK { get; set; }
        public decimal SDT { get; set; }
        public decimal SCT { get; set; }
        public decimal SDTK { get; set; }
        public decimal SCTK { get; set; }
        public string KKS_Konto { get; set; }
        public string KKS_Nazwa { get; set; }
        public string KKS_Waluta { get; set; }
        public string KKS_KontoOrd { get; set; }
    }
}

using System;

namespace TorvoVel.Settlements.Implementation
{
    /// <summary>
    /// Rozliczenie
    /// </summary>
       public class Settlement : ISettlement
    {
        /// <summary>
        /// Kod klienta nabywcy
        /// </summary>
        public string CustomerBuyerCode { get; set; }


        /// <summary>
        /// Kod klienta płatnika
        /// </summary>
        public string CustomerPayerCode { get; set; }


        /// <summary>
        /// Data dokumentu
        /// </summary>
        public DateTime DocumentDate { get; set; }


        /// <summary>
        /// Numer dokumentu
        /// </summary>
        public string DocumentNumber { get; set; }


        /// <summary>
        /// Wartość dokumentu
        /// </summary>
        public decimal ValueDocument { get; set; }


        /// <summary>
        /// Wartość nierozliczona
        /// </summary>
        public decimal ValueNoSettled { get; set; }


        /// <summary>
        /// Rodzaj rozliczenia
        /// </summary>
        public int SettleType { get; set; }
        /// <summary>
        /// Actual and expected payment dates have no stored state or due-date logic here.
        /// </summary>
        public DateTime PaymentDate { get; set; }
        public DateTime PaymentDateExpected { get; set; }
    }

}

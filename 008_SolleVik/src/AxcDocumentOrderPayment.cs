using System;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja formy płatności dokumentu zamówienia
    /// </summary>
    [Serializable]
    public class AxcDocumentOrderPayment
    {
        /// <summary>
        /// Typ formy płątności zdeniowanych w XL
        /// </summary>
        public AxcPaymentForm PaymentForm { get; set; }

        /// <summary>
        /// Wysokość raty w procentach kwoty dokumentu
        /// </summary>
        public decimal? Percent { get; set; }

        /// <summary>
        /// Czy zaliczka
        /// </summary>
        public bool IsDownPayment { get; set; }


        /// <summary>
        /// Symbol waluty ( nieczytlne dla XL)
        /// </summary>
        public string Currency { get; set; }
        
        /// <summary>
        /// Wartość raty (nieczytlne dla XL)
        /// </summary>
        public decimal? Value { get; set; }
    }
}

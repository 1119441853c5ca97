using System;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja opłaty dokumentu SAD
    /// </summary>
    [Serializable]
    public class AxcDocumentSADFee
    {
        /// <summary>
        /// Numer lp. opłaty dokumentu SAD
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// Nazwa opłaty dokumentu SAD
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Rodzaj opłaty dokumentu SAD
        /// </summary>
        public int Kind { get; set; }

        /// <summary>
        /// Czy VAT
        /// </summary>
        public bool Vat { get; set; }

        /// <summary>
        /// Czy Cło
        /// </summary>
        public bool Duty { get; set; }

        /// <summary>
        /// Czy akcyza
        /// </summary>
        public bool Excise { get; set; }

        /// <summary>
        /// Czy pomijać
        /// </summary>
        public bool Skip { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        public int Currency { get; set; }

        /// <summary>
        /// Czy jako forma płatności
        /// </summary>
        public bool Payments { get; set; }

        /// <summary>
        /// Opis
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Wartość opłaty, rozliczana na wszystkie pozycje dokumentu SAD
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego obiektu opłaty dokumentu SAD
        /// </summary>
        public AxcDocumentSADFee()
        {

        }
    }
}

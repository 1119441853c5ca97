using System;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja rozszerzonego dekretu
    /// </summary>
    [Serializable]
    public class AxcSingleDecree
    {
        /// <summary>
        /// Indentyfikatory dekretu
        /// </summary>
        public AxcGID Gid { get; set; }

        /// <summary>
        /// Wartość dekretu
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Wartość dekretu Debet w walucie
        /// </summary>
        public decimal DebetAmountCurrency { get; set; }

        /// <summary>
        /// Wartość dekretu Credit w walucie
        /// </summary>
        public decimal CreditAmountCurrency { get; set; }

        /// <summary>
        /// Konto Debet
        /// </summary>
        public string DebetAccount { get; set; }

        /// <summary>
        /// Konto Credit
        /// </summary>
        public string CreditAccount { get; set; }

        /// <summary>
        /// Synbol waluty Debet. pusty, jeżeli PLN
        /// </summary>
        public string DebetAccountCurrency { get; set; }

        /// <summary>
        /// Synbol waluty Credit pusty, jeżeli PLN
        /// </summary>
        public string CreditAccountCurrency { get; set; }

        /// <summary>
        /// Opis
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string Description { get; set; }

        /// <summary>
        /// Data dokumentu
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Numer dokumentu
        /// </summary>
        public string DocumentNumber { get; set; }


        /// <summary>
        /// Tworzenie nowej instancji obiektu dekretu
        /// </summary>
        public AxcSingleDecree()
        {
            // Gid starts non-null because the decree service writes the returned identifiers
            // straight into it after each item is added.
            Gid = new AxcGID();
        }
    }
}

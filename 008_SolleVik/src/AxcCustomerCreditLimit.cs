using System;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja limitu kredytowego kontrahenta.
    /// </summary>
    [Serializable]
    public class AxcCustomerCreditLimit
    {
        /// <summary>
        /// Stała daty nieokreślonej w formacie Clariona
        /// </summary>
        public const int MagicIndefiniteClarionDate = 93890;

        /// <summary>
        /// Stored value is never negative, because the setter turns any negative input into zero.
        /// </summary>
        private decimal _maxLimitValue;

        /// <summary>
        /// Maksymalna wartość kredytu w PLN; jeżeli wartość ujemna, wartość 0;
        /// </summary>
        public decimal MaxLimitValue
        {
            get => _maxLimitValue;
            set
            {
                // Negative input is clamped to 0 and does not throw, so -500 is stored as 0.
                if (value < 0)
                {
                    value = 0;
                }
                _maxLimitValue = value;
            }
        }

        /// <summary>
        /// Data OD, od której kredyt stanie się aktywny
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Data DO, do której kredyt będzie aktyny; może być nul
        /// </summary>
        public DateTime? EndDate { get; set; }

        private decimal _percentLimitAfterTerm;
        /// <summary>
        /// Procent kredytu w terminie, który stanie się kredytym po terminie; Wartość zawiera się w przedziale pomiędzy 100 i 0.
        /// </summary>
        public decimal PercentLimitAfterTerm
        {
            get => _percentLimitAfterTerm;
            set
            {
                // Input is clamped to the range 0..100 and does not throw: -5 becomes 0, 150
                // becomes 100, 42.5 is kept.
                if (value < 0)
                {
                    _percentLimitAfterTerm = 0;
                    return;
                }
                if (value > 100)
                {
                    _percentLimitAfterTerm = 100;
                    return;
                }
                _percentLimitAfterTerm = value;
            }
        }
    }
}

/*
 * Stores a currency rate as an integer fraction over 10000 and reads it back as a decimal.
 */
namespace TorvoVel.CashBankRegister.Extensions
{
    public static class CashReportItemExtension
    {
        public static decimal GetCurrencyRate(this ICashReportItem cashReportItem)
        {
            // A zero denominator makes this division throw DivideByZeroException.
            return (decimal)cashReportItem.CurrencyRateNumerator / (decimal)cashReportItem.CurrencyRateDenominator;
        }

        public static void SetCurrencyRate(this ICashReportItem cashReportItem, decimal value)
        {
            // The cast truncates to four decimal places: 4.12345 becomes 41234/10000, which reads
            // back as 4.1234. A rate above about 214748 throws OverflowException.
            cashReportItem.CurrencyRateNumerator = (int)(value * 10000);
            cashReportItem.CurrencyRateDenominator = 10000;
        }
    }
}

/*
 * Pairs an EU tax-number prefix with its remaining number; GetNipUE fills both.
 */
namespace SolleVik.Customer
{
    public class AxcTaxNumber
    {
        public string Prefix { get; set; }

        public string Number { get; set; }
    }
}

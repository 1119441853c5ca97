/*
 * Four VAT treatments, with TaxExempt (0) as the default value.
 */
namespace RalroZa.Tax
{
    public enum AxcVatType
    {
        TaxExempt = 0,
        Taxed = 1,
        NotTaxable = 2,
        Reduced = 3
    }
}

/*
 * VAT treatment: exempt, taxed, not taxable or reduced. Exempt is 0.
 */
namespace TorvoVel.Enums
{
    public enum VatTypes
    {
        TaxExempt = 0,
        Taxed = 1,
        NotTaxable =2,
        Reduced =3
    }
}

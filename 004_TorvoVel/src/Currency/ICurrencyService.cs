/*
 * Creates or looks up currencies by ISO code, returning a nullable id.
 */
namespace TorvoVel.Currency
{
    public interface ICurrencyService
    {
        int? CreateCurrency(string currencyCodeISO);        
        string GetCurrencyCode(string currency);
        int? GetCurrencyId(string currencyCodeISO);
    }
}

/*
 * Converts a decimal amount between two currencies given by their ISO codes.
 */
namespace TorvoVel.ExchangeRate
{
    public interface IExchangeRateService
    {
        decimal ConvertValueAtTheExchangeRate(decimal value, string currencyISOFrom, string currencyISOTo);

    }
}

/*
 * Gets a country's ISO alpha-2 code, checks codes with IsPL and IsUE, and lists countries.
 */
using System.Collections.Generic;

namespace TorvoVel.Customer
{
    public interface ICountryService
    {
        string GetCountryCodeISO_Alfa2(string country);
        bool IsPL(string countryCode);       
        bool IsUE(string countryCode);
        IEnumerable<Country.ICountry> GetCountries();
    }
}

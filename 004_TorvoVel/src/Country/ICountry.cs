/*
 * Describes a country by code, name, localized names keyed by int, ISO alpha-2 and alpha-3 codes,
 * and EU membership.
 */
using System.Collections.Generic;

namespace TorvoVel.Country
{
    public interface ICountry
    {
        string code { get; set; }

        string Name { get; set; }

        System.Collections.Generic.KeyValuePair<int, string>[] NameLocalizations { get; set; }
        string CodeISO_Alfa2 { get; set; }

        string CodeISO_Alfa3 { get; set; }

        bool? IsEU { get; set; }
    }
}

using System.Collections.Generic;

namespace TorvoVel.Country.Implementation
{
    /// <summary>
    /// Country dictionary entry. Note that code is lowercase, unlike the other members.
    /// </summary>
    public class Country : ICountry
    {
        /// <summary>
        /// Kod słownikowy państwa,
        /// np. PL
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Nazwa państwa.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Dwuliterowy kod ISO 3166 państwa.
        /// </summary>
        public string CodeISO_Alfa2 { get; set; }

        /// <summary>
        /// Kod ISO 3166 - 3 - alfabetyczne symbole krajów.
        /// </summary>
        public string CodeISO_Alfa3 { get; set; }


        /// <summary>
        ///  Nazwy państw w wersjach językowych.
        /// </summary>
        public KeyValuePair<int, string>[] NameLocalizations { get; set; }

        /// <summary>
        /// Czy jest krajem unijnym?
        /// </summary>
        public bool? IsEU { get; set; }        
    }
}

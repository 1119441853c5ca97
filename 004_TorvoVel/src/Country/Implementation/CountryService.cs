/*
 * Serves a fixed, in-code catalogue of countries and territories and answers lookups against it.
 * GetCountries lazily yields a new Country object per entry, each with an ISO alpha-2 code, an
 * alpha-3 code, an optional IsEU flag and name localizations keyed by integer: 1045 is marked
 * pl-PL and 4096 en-US, and one entry adds 1031, marked de-DE. GetCountry scans that sequence and
 * returns the first entry whose name, code, either ISO code or any localized name equals the
 * input, ignoring case. GetCountryCodeISO_Alfa2 and IsUE build on GetCountry, GetUECountryCount
 * walks the whole sequence, and IsPL works on the text alone without using the catalogue. Nothing
 * is cached, so each call rebuilds the entries and no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Country.Implementation
{   
    /// <summary>
    /// The class declares no fields, so every instance behaves the same and two callers share
    /// nothing mutable through it.
    /// </summary>
    public class CountryService:TorvoVel.Customer.ICountryService
    {
        /// <summary>
        /// Iterator method: the body runs only while a caller enumerates, and each enumeration
        /// starts again from the top and allocates new Country objects and arrays, so a change a
        /// caller makes to a returned Country is not seen by the next call. Order matters because
        /// GetCountry takes the first match, and an entry near the end costs a longer scan. Entries
        /// broadly follow the alphabetical order of their pl-PL names rather than their codes.
        /// Every entry sets both ISO codes and NameLocalizations, while IsEU is set only where
        /// needed and otherwise keeps its default.
        /// </summary>
        public IEnumerable<ICountry> GetCountries()
        {
            // First entry, so it is the cheapest to find: GetCountry("afg") or
            // GetCountry("Afganistan") stops after building a single object. Its two names differ
            // by one letter, and both are accepted.
            yield return new Country
            {
                CodeISO_Alfa2 = "AF",
                CodeISO_Alfa3 = "AFG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Afganistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Afghanistan")//en-US
                }
            };
            // Both keys hold the same text "Albania". The repeat does no harm, because Any stops
            // at the first matching value.
            yield return new Country
            {
                CodeISO_Alfa2 = "AL",
                CodeISO_Alfa3 = "ALB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Albania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Albania")//en-US
                }
            };
            // The alpha-2 code DZ does not begin with the English name's first letter.
            // GetCountryCodeISO_Alfa2("Algeria") and GetCountryCodeISO_Alfa2("Algieria") both
            // return "DZ".
            yield return new Country
            {
                CodeISO_Alfa2 = "DZ",
                CodeISO_Alfa3 = "DZA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Algieria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Algeria")//en-US
                }
            };
            // The alpha-3 code AND is compared ignoring case, so the text "and" resolves to this
            // entry through CodeISO_Alfa3.
            yield return new Country
            {
                CodeISO_Alfa2 = "AD",
                CodeISO_Alfa3 = "AND",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Andora"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Andorra")//en-US
                }
            };
            // Alpha-3 AGO is stored as a literal next to alpha-2 AO; neither code is derived from
            // the other, so each must be kept correct by hand.
            yield return new Country
            {
                CodeISO_Alfa2 = "AO",
                CodeISO_Alfa3 = "AGO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Angola"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Angola")//en-US
                }
            };
            // GetCountry("ai") and GetCountry("AIA") both end on this entry within one scan, one
            // through each code property.
            yield return new Country
            {
                CodeISO_Alfa2 = "AI",
                CodeISO_Alfa3 = "AIA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Anguilla"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Anguilla")//en-US
                }
            };
            // A region entry built like any other: lookups of "AQ" or "ATA" succeed, and IsUE
            // returns false because IsEU is not set.
            yield return new Country
            {
                CodeISO_Alfa2 = "AQ",
                CodeISO_Alfa3 = "ATA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Antarktyka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Antarctica")//en-US
                }
            };
            // Matching is whole-string, so "Antigua" alone equals neither localized name nor
            // either code, and it finds none of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "AG",
                CodeISO_Alfa3 = "ATG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Antigua i Barbuda"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Antigua and Barbuda")//en-US
                }
            };
            // Placed under A because the pl-PL name starts with "Arabia". Its alpha-2 code SA is
            // far from that position, which shows that list order and code order differ.
            yield return new Country
            {
                CodeISO_Alfa2 = "SA",
                CodeISO_Alfa3 = "SAU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Arabia Saudyjska"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saudi Arabia")//en-US
                }
            };
            // GetCountry("ARG"), ("ar"), ("Argentyna") and ("argentina") all end here, because
            // every comparison uses ordinal equality that ignores case.
            yield return new Country
            {
                CodeISO_Alfa2 = "AR",
                CodeISO_Alfa3 = "ARG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Argentyna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Argentina")//en-US
                }
            };
            // "AM" and "ARM" both resolve here; the alpha-3 is not the alpha-2 with one letter
            // appended.
            yield return new Country
            {
                CodeISO_Alfa2 = "AM",
                CodeISO_Alfa3 = "ARM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Armenia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Armenia")//en-US
                }
            };
            // Alpha-3 ABW shares only its first letter with alpha-2 AW, so neither code can be
            // computed from the other.
            yield return new Country
            {
                CodeISO_Alfa2 = "AW",
                CodeISO_Alfa3 = "ABW",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Aruba"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Aruba")//en-US
                }
            };
            // Differs from the next entry by one letter in each code: AU/AUS here and AT/AUT for
            // Austria. A typo in one letter selects the other country and raises no error.
            yield return new Country
            {
                CodeISO_Alfa2 = "AU",
                CodeISO_Alfa3 = "AUS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Australia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Australia")//en-US
                }
            };
            // First entry with IsEU = true. IsUE("AT"), IsUE("AUT") and IsUE("Austria") return
            // true, and the entry counts toward GetUECountryCount.
            yield return new Country
            {
                CodeISO_Alfa2 = "AT",
                CodeISO_Alfa3 = "AUT",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Austria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Austria")//en-US
                }
            };
            // The pl-PL name contains ż, and ordinal comparison needs that exact character.
            // "Azerbejdzan" without the diacritic does not match, while "AZE" and "Azerbaijan" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "AZ",
                CodeISO_Alfa3 = "AZE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Azerbejdżan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Azerbaijan")//en-US
                }
            };
            // The pl-PL "Bahamy" and en-US "Bahamas" are both accepted, while "The Bahamas" equals
            // neither value set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "BS",
                CodeISO_Alfa3 = "BHS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bahamy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bahamas")//en-US
                }
            };
            // BH/BHR here and BS/BHS in the entry above differ in one letter each, so both codes
            // must be given exactly.
            yield return new Country
            {
                CodeISO_Alfa2 = "BH",
                CodeISO_Alfa3 = "BHR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bahrajn"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bahrain")//en-US
                }
            };
            // Alpha-3 BGD is not alpha-2 BD with a letter appended; each code is looked up on its
            // own.
            yield return new Country
            {
                CodeISO_Alfa2 = "BD",
                CodeISO_Alfa3 = "BGD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bangladesz"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bangladesh")//en-US
                }
            };
            // Identical text under both keys; "BB" and "BRB" also resolve here.
            yield return new Country
            {
                CodeISO_Alfa2 = "BB",
                CodeISO_Alfa3 = "BRB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Barbados"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Barbados")//en-US
                }
            };
            // IsEU entry: IsUE("bel") is true, and this entry is one of those GetUECountryCount
            // adds up.
            yield return new Country
            {
                CodeISO_Alfa2 = "BE",
                CodeISO_Alfa3 = "BEL",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Belgia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Belgium")//en-US
                }
            };
            // BZ/BLZ. "BE" resolves to Belgium above instead, because only exact equality is
            // tested and prefixes never match.
            yield return new Country
            {
                CodeISO_Alfa2 = "BZ",
                CodeISO_Alfa3 = "BLZ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Belize"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Belize")//en-US
                }
            };
            // The alpha-3 code BEN makes GetCountry("ben") land here, not on Belgium with BEL.
            yield return new Country
            {
                CodeISO_Alfa2 = "BJ",
                CodeISO_Alfa3 = "BEN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Benin"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Benin")//en-US
                }
            };
            // pl-PL "Bermudy" and en-US "Bermuda" are both accepted; "Bermudas" matches none of
            // the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "BM",
                CodeISO_Alfa3 = "BMU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bermudy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bermuda")//en-US
                }
            };
            // Same name under both keys, with codes BT and BTN.
            yield return new Country
            {
                CodeISO_Alfa2 = "BT",
                CodeISO_Alfa3 = "BTN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bhutan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bhutan")//en-US
                }
            };
            // The pl-PL value contains ł and ś, so "Bialorus" gets no match, while "BLR" and
            // "Belarus" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "BY",
                CodeISO_Alfa3 = "BLR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Białoruś"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Belarus")//en-US
                }
            };
            // The en-US value is the long comma form, so "Bolivia" alone matches none of the
            // values set here. "Boliwia", "BO" or "BOL" reach this entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "BO",
                CodeISO_Alfa3 = "BOL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Boliwia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bolivia, Plurinational State of")//en-US
                }
            };
            // The whole joined name must be given; "Bonaire" alone equals neither localization.
            // "BQ" and "BES" are the short keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "BQ",
                CodeISO_Alfa3 = "BES",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bonaire, Sint Eustatius i Saba"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bonaire, Sint Eustatius and Saba")//en-US
                }
            };
            // The ś in the pl-PL value must be typed for that form to match. "BA", "BIH" and the
            // plain-ASCII en-US name work without it.
            yield return new Country
            {
                CodeISO_Alfa2 = "BA",
                CodeISO_Alfa3 = "BIH",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bośnia i Hercegowina"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bosnia and Herzegovina")//en-US
                }
            };
            // BW/BWA, with the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "BW",
                CodeISO_Alfa3 = "BWA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Botswana"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Botswana")//en-US
                }
            };
            // "Brazylia", "Brazil", "BR" and "BRA" resolve here; "Brasil" matches none of the
            // values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "BR",
                CodeISO_Alfa3 = "BRA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Brazylia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Brazil")//en-US
                }
            };
            // The pl-PL "Brunei" is shorter than the en-US "Brunei Darussalam", so the short form
            // is still found through key 1045.
            yield return new Country
            {
                CodeISO_Alfa2 = "BN",
                CodeISO_Alfa3 = "BRN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Brunei"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Brunei Darussalam")//en-US
                }
            };
            // Both localizations are long phrases that have to match in full; "IO" and "IOT" are
            // the practical keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "IO",
                CodeISO_Alfa3 = "IOT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Brytyjskie Terytorium Oceanu Indyjskiego"),//pl-PL
                    new KeyValuePair<int, string>(4096, "British Indian Ocean Territory")//en-US
                }
            };
            // The en-US value puts "British" after a comma, so "British Virgin Islands" does not
            // equal it and finds nothing among the values set here. "VG" and "VGB" do find this
            // entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "VG",
                CodeISO_Alfa3 = "VGB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Brytyjskie Wyspy Dziewicze"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Virgin Islands, British")//en-US
                }
            };
            // IsEU entry. The pl-PL "Bułgaria" needs the ł, and the en-US "Bulgaria" covers the
            // plain spelling.
            yield return new Country
            {
                CodeISO_Alfa2 = "BG",
                CodeISO_Alfa3 = "BGR",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Bułgaria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bulgaria")//en-US
                }
            };
            // Same two-word name under both keys; "BF" and "BFA" also match.
            yield return new Country
            {
                CodeISO_Alfa2 = "BF",
                CodeISO_Alfa3 = "BFA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Burkina Faso"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Burkina Faso")//en-US
                }
            };
            // BI/BDI: the alpha-3 code inserts a D that the alpha-2 code lacks.
            yield return new Country
            {
                CodeISO_Alfa2 = "BI",
                CodeISO_Alfa3 = "BDI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Burundi"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Burundi")//en-US
                }
            };
            // Placed under C by its pl-PL name. CL/CHL differ from CH/CHE, which belong to
            // Switzerland further down.
            yield return new Country
            {
                CodeISO_Alfa2 = "CL",
                CodeISO_Alfa3 = "CHL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Chile"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Chile")//en-US
                }
            };
            // "Chiny" and "China". Taiwan, Hong Kong and Macao are separate entries, so none of
            // them is reached by looking up "CN".
            yield return new Country
            {
                CodeISO_Alfa2 = "CN",
                CodeISO_Alfa3 = "CHN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Chiny"),//pl-PL
                    new KeyValuePair<int, string>(4096, "China")//en-US
                }
            };
            // IsEU entry: IsUE("HRV") and IsUE("Chorwacja") return true.
            yield return new Country
            {
                CodeISO_Alfa2 = "HR",
                CodeISO_Alfa3 = "HRV",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Chorwacja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Croatia")//en-US
                }
            };
            // Both values contain ç, so "Curacao" without the cedilla matches none of the values
            // set here. "CW" and "CUW" are the forms that do match.
            yield return new Country
            {
                CodeISO_Alfa2 = "CW",
                CodeISO_Alfa3 = "CUW",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Curaçao"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Curaçao")//en-US
                }
            };
            // IsEU entry. CY/CYP are distinct from KY/CYM for the Cayman Islands, so an alpha-3
            // code that starts with C does not imply an alpha-2 code that starts with C.
            yield return new Country
            {
                CodeISO_Alfa2 = "CY",
                CodeISO_Alfa3 = "CYP",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Cypr"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cyprus")//en-US
                }
            };
            // The pl-PL "Czad" puts this entry here, and the codes TD/TCD do not resemble either
            // name.
            yield return new Country
            {
                CodeISO_Alfa2 = "TD",
                CodeISO_Alfa3 = "TCD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Czad"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Chad")//en-US
                }
            };
            // ME/MNE; the pl-PL "Czarnogóra", with ó, is what places it under C.
            yield return new Country
            {
                CodeISO_Alfa2 = "ME",
                CodeISO_Alfa3 = "MNE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Czarnogóra"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Montenegro")//en-US
                }
            };
            // IsEU entry. The en-US value is "Czechia", so "Czech Republic" matches none of the
            // values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "CZ",
                CodeISO_Alfa3 = "CZE",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Czechy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Czechia")//en-US
                }
            };
            // Long names in both locales; "UM" or "UMI" is the practical key.
            yield return new Country
            {
                CodeISO_Alfa2 = "UM",
                CodeISO_Alfa3 = "UMI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Dalekie Wyspy Mniejsze Stanów Zjednoczonych"),//pl-PL
                    new KeyValuePair<int, string>(4096, "United States Minor Outlying Islands")//en-US
                }
            };
            // IsEU entry. Greenland and the Faroe Islands are separate entries without the flag,
            // so IsUE("DK") is true while IsUE("GL") and IsUE("FO") are false.
            yield return new Country
            {
                CodeISO_Alfa2 = "DK",
                CodeISO_Alfa3 = "DNK",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Dania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Denmark")//en-US
                }
            };
            // CD/COD here versus CG/COG for the Congo entry under K. The en-US value here is the
            // long comma form, so "Congo" alone resolves to that other entry and not to this one.
            yield return new Country
            {
                CodeISO_Alfa2 = "CD",
                CodeISO_Alfa3 = "COD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Demokratyczna Republika Konga"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Congo, the Democratic Republic of the")//en-US
                }
            };
            // DM/DMA here and DO/DOM next: "Dominika" and "Dominica" belong to this entry,
            // "Dominikana" to the next.
            yield return new Country
            {
                CodeISO_Alfa2 = "DM",
                CodeISO_Alfa3 = "DMA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Dominika"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Dominica")//en-US
                }
            };
            // "Dominican Republic" is the only English form stored, so "Dominicana" matches none
            // of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "DO",
                CodeISO_Alfa3 = "DOM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Dominikana"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Dominican Republic")//en-US
                }
            };
            // ż in "Dżibuti"; "DJ", "DJI" and "Djibouti" cover plain-ASCII lookups.
            yield return new Country
            {
                CodeISO_Alfa2 = "DJ",
                CodeISO_Alfa3 = "DJI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Dżibuti"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Djibouti")//en-US
                }
            };
            // GetCountry("eg") lands here through CodeISO_Alfa2, whatever the letter case.
            yield return new Country
            {
                CodeISO_Alfa2 = "EG",
                CodeISO_Alfa3 = "EGY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Egipt"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Egypt")//en-US
                }
            };
            // "Ekwador" and "Ecuador" are both accepted, as are "EC" and "ECU".
            yield return new Country
            {
                CodeISO_Alfa2 = "EC",
                CodeISO_Alfa3 = "ECU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Ekwador"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Ecuador")//en-US
                }
            };
            // ER/ERI; "Erytrea" and "Eritrea" differ by one letter, and each matches only its own
            // key.
            yield return new Country
            {
                CodeISO_Alfa2 = "ER",
                CodeISO_Alfa3 = "ERI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Erytrea"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Eritrea")//en-US
                }
            };
            // IsEU entry; both localizations hold "Estonia".
            yield return new Country
            {
                CodeISO_Alfa2 = "EE",
                CodeISO_Alfa3 = "EST",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Estonia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Estonia")//en-US
                }
            };
            // The localizations hold only "Eswatini", so "Swaziland" matches none of the values
            // set here; the codes are SZ/SWZ.
            yield return new Country
            {
                CodeISO_Alfa2 = "SZ",
                CodeISO_Alfa3 = "SWZ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Eswatini"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Eswatini")//en-US
                }
            };
            // ET/ETH; "Etiopia" and "Ethiopia".
            yield return new Country
            {
                CodeISO_Alfa2 = "ET",
                CodeISO_Alfa3 = "ETH",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Etiopia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Ethiopia")//en-US
                }
            };
            // The en-US value includes the parenthesised alternative, so "Falkland Islands" alone
            // does not match. "Falklandy", "FK" or "FLK" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "FK",
                CodeISO_Alfa3 = "FLK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Falklandy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Falkland Islands (Malvinas)")//en-US
                }
            };
            // ż in "Fidżi"; "Fiji" covers the ASCII spelling.
            yield return new Country
            {
                CodeISO_Alfa2 = "FJ",
                CodeISO_Alfa3 = "FJI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Fidżi"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Fiji")//en-US
                }
            };
            // Placed under F because of the pl-PL "Filipiny", with codes PH/PHL.
            yield return new Country
            {
                CodeISO_Alfa2 = "PH",
                CodeISO_Alfa3 = "PHL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Filipiny"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Philippines")//en-US
                }
            };
            // IsEU entry. The Åland Islands entry near the end has no flag, so IsUE("AX") is false
            // while IsUE("FI") is true.
            yield return new Country
            {
                CodeISO_Alfa2 = "FI",
                CodeISO_Alfa3 = "FIN",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Finlandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Finland")//en-US
                }
            };
            // IsEU entry. Entries such as French Guiana, Guadeloupe, Martinique, Réunion and
            // Mayotte do not set IsEU, so IsUE returns false for them.
            yield return new Country
            {
                CodeISO_Alfa2 = "FR",
                CodeISO_Alfa3 = "FRA",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Francja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "France")//en-US
                }
            };
            // The pl-PL value is much longer than the en-US one, and each must be matched in full;
            // "TF" and "ATF" are shorter keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "TF",
                CodeISO_Alfa3 = "ATF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Francuskie Terytoria Południowe i Antarktyczne"),//pl-PL
                    new KeyValuePair<int, string>(4096, "French Southern Territories")//en-US
                }
            };
            // GA/GAB, with the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "GA",
                CodeISO_Alfa3 = "GAB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gabon"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Gabon")//en-US
                }
            };
            // GM/GMB; "Gambia" is stored under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "GM",
                CodeISO_Alfa3 = "GMB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gambia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Gambia")//en-US
                }
            };
            // The alpha-3 code SGS starts with S, so a lookup of "SGS" lands here, not on any
            // entry whose alpha-2 code starts with S.
            yield return new Country
            {
                CodeISO_Alfa2 = "GS",
                CodeISO_Alfa3 = "SGS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Georgia Południowa i Sandwich Południowy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "South Georgia and the South Sandwich Islands")//en-US
                }
            };
            // GH/GHA, with identical names.
            yield return new Country
            {
                CodeISO_Alfa2 = "GH",
                CodeISO_Alfa3 = "GHA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Ghana"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Ghana")//en-US
                }
            };
            // GI/GIB and no IsEU flag.
            yield return new Country
            {
                CodeISO_Alfa2 = "GI",
                CodeISO_Alfa3 = "GIB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gibraltar"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Gibraltar")//en-US
                }
            };
            // IsEU entry. The alpha-2 code is GR while the alpha-3 is GRC, and "Grecja" or
            // "Greece" resolve here.
            yield return new Country
            {
                CodeISO_Alfa2 = "GR",
                CodeISO_Alfa3 = "GRC",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Grecja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Greece")//en-US
                }
            };
            // GRD here and GRC for Greece above differ only in the last letter.
            yield return new Country
            {
                CodeISO_Alfa2 = "GD",
                CodeISO_Alfa3 = "GRD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Grenada"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Grenada")//en-US
                }
            };
            // No IsEU flag, so IsUE("Grenlandia") is false even though Denmark is flagged.
            yield return new Country
            {
                CodeISO_Alfa2 = "GL",
                CodeISO_Alfa3 = "GRL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Grenlandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Greenland")//en-US
                }
            };
            // "Georgia" matches this entry. South Georgia needs its full name, because equality,
            // not containment, is tested.
            yield return new Country
            {
                CodeISO_Alfa2 = "GE",
                CodeISO_Alfa3 = "GEO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gruzja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Georgia")//en-US
                }
            };
            // GU/GUM; "Guam" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "GU",
                CodeISO_Alfa3 = "GUM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Guam"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guam")//en-US
                }
            };
            // GG/GGY; not flagged, so IsUE("GG") is false.
            yield return new Country
            {
                CodeISO_Alfa2 = "GG",
                CodeISO_Alfa3 = "GGY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Guernsey"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guernsey")//en-US
                }
            };
            // GF/GUF here and GY/GUY next. "Gujana Francuska" and "Gujana" are distinct values, so
            // each resolves to its own entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "GF",
                CodeISO_Alfa3 = "GUF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gujana Francuska"),//pl-PL
                    new KeyValuePair<int, string>(4096, "French Guiana")//en-US
                }
            };
            // "Gujana", "Guyana", "GY" and "GUY" resolve here.
            yield return new Country
            {
                CodeISO_Alfa2 = "GY",
                CodeISO_Alfa3 = "GUY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gujana"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guyana")//en-US
                }
            };
            // GP/GLP: the alpha-3 code keeps the L that the alpha-2 code drops.
            yield return new Country
            {
                CodeISO_Alfa2 = "GP",
                CodeISO_Alfa3 = "GLP",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gwadelupa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guadeloupe")//en-US
                }
            };
            // GT/GTM; "Gwatemala" and "Guatemala".
            yield return new Country
            {
                CodeISO_Alfa2 = "GT",
                CodeISO_Alfa3 = "GTM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gwatemala"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guatemala")//en-US
                }
            };
            // The three Guinea entries come in the order Bissau, Equatorial, plain. Because only
            // whole values are compared, "Gwinea" still passes over these and resolves to the
            // plain Guinea entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "GW",
                CodeISO_Alfa3 = "GNB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gwinea Bissau"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guinea-Bissau")//en-US
                }
            };
            // GQ/GNQ. The en-US value puts "Equatorial" first, while the pl-PL value puts
            // "Równikowa" last.
            yield return new Country
            {
                CodeISO_Alfa2 = "GQ",
                CodeISO_Alfa3 = "GNQ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gwinea Równikowa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Equatorial Guinea")//en-US
                }
            };
            // Reached by "Gwinea", "Guinea", "GN" or "GIN" once the two longer Guinea names have
            // failed to match.
            yield return new Country
            {
                CodeISO_Alfa2 = "GN",
                CodeISO_Alfa3 = "GIN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Gwinea"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Guinea")//en-US
                }
            };
            // HT/HTI; "Haiti" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "HT",
                CodeISO_Alfa3 = "HTI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Haiti"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Haiti")//en-US
                }
            };
            // IsEU entry with codes ES/ESP, placed under H because of "Hiszpania".
            yield return new Country
            {
                CodeISO_Alfa2 = "ES",
                CodeISO_Alfa3 = "ESP",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Hiszpania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Spain")//en-US
                }
            };
            // IsEU entry. "Holandia", "Netherlands", "NL" and "NLD" match, but "Holland" matches
            // none of the values set here. Aruba, Curaçao and Sint Maarten are separate entries
            // without the flag.
            yield return new Country
            {
                CodeISO_Alfa2 = "NL",
                CodeISO_Alfa3 = "NLD",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Holandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Netherlands")//en-US
                }
            };
            // HN/HND, with identical names.
            yield return new Country
            {
                CodeISO_Alfa2 = "HN",
                CodeISO_Alfa3 = "HND",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Honduras"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Honduras")//en-US
                }
            };
            // "Hongkong" and "Hong Kong" are both accepted, since each is stored under its own
            // key.
            yield return new Country
            {
                CodeISO_Alfa2 = "HK",
                CodeISO_Alfa3 = "HKG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Hongkong"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Hong Kong")//en-US
                }
            };
            // IN/IND here and ID/IDN next: "ID" is the alpha-2 code for Indonesia, not India.
            yield return new Country
            {
                CodeISO_Alfa2 = "IN",
                CodeISO_Alfa3 = "IND",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Indie"),//pl-PL
                    new KeyValuePair<int, string>(4096, "India")//en-US
                }
            };
            // "IDN" and "ID" resolve here; "Indonezja" and "Indonesia".
            yield return new Country
            {
                CodeISO_Alfa2 = "ID",
                CodeISO_Alfa3 = "IDN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Indonezja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Indonesia")//en-US
                }
            };
            // IQ/IRQ here and IR/IRN next, so "IR" selects Iran and "IRQ" selects Iraq.
            yield return new Country
            {
                CodeISO_Alfa2 = "IQ",
                CodeISO_Alfa3 = "IRQ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Irak"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Iraq")//en-US
                }
            };
            // The en-US value carries the long comma form, so the plain "Iran" is matched through
            // the pl-PL value.
            yield return new Country
            {
                CodeISO_Alfa2 = "IR",
                CodeISO_Alfa3 = "IRN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Iran"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Iran, Islamic Republic of")//en-US
                }
            };
            // IsEU entry. "Irlandia" matches here only, because the next entry's pl-PL value adds
            // "Północna".
            yield return new Country
            {
                CodeISO_Alfa2 = "IE",
                CodeISO_Alfa3 = "IRL",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Irlandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Ireland")//en-US
                }
            };
            // Entry with codes NB/NBB and IsEU set. It counts toward GetUECountryCount and makes
            // IsUE("NB") true, while the GB entry below carries no flag.
            yield return new Country
            {
                CodeISO_Alfa2 = "NB",
                CodeISO_Alfa3 = "NBB",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Irlandia Północna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Northern Ireland")//en-US
                }
            };
            // IS/ISL and no IsEU flag, so IsUE("Iceland") is false.
            yield return new Country
            {
                CodeISO_Alfa2 = "IS",
                CodeISO_Alfa3 = "ISL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Islandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Iceland")//en-US
                }
            };
            // IL/ISR: "IS" belongs to Iceland above, not to this entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "IL",
                CodeISO_Alfa3 = "ISR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Izrael"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Israel")//en-US
                }
            };
            // JM/JAM; "Jamajka" and "Jamaica".
            yield return new Country
            {
                CodeISO_Alfa2 = "JM",
                CodeISO_Alfa3 = "JAM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Jamajka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Jamaica")//en-US
                }
            };
            // JP/JPN; "Japonia" and "Japan".
            yield return new Country
            {
                CodeISO_Alfa2 = "JP",
                CodeISO_Alfa3 = "JPN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Japonia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Japan")//en-US
                }
            };
            // YE/YEM, placed under J because of the pl-PL "Jemen".
            yield return new Country
            {
                CodeISO_Alfa2 = "YE",
                CodeISO_Alfa3 = "YEM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Jemen"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Yemen")//en-US
                }
            };
            // JE/JEY, with the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "JE",
                CodeISO_Alfa3 = "JEY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Jersey"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Jersey")//en-US
                }
            };
            // JO/JOR; "Jordania" and "Jordan".
            yield return new Country
            {
                CodeISO_Alfa2 = "JO",
                CodeISO_Alfa3 = "JOR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Jordania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Jordan")//en-US
                }
            };
            // KY is the alpha-2 code, but the alpha-3 is CYM; "KY", "CYM", "Kajmany" and "Cayman
            // Islands" all resolve here.
            yield return new Country
            {
                CodeISO_Alfa2 = "KY",
                CodeISO_Alfa3 = "CYM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kajmany"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cayman Islands")//en-US
                }
            };
            // ż in "Kambodża"; "Cambodia" or "KHM" serve plain-ASCII input.
            yield return new Country
            {
                CodeISO_Alfa2 = "KH",
                CodeISO_Alfa3 = "KHM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kambodża"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cambodia")//en-US
                }
            };
            // CM/CMR; "Kamerun" and "Cameroon".
            yield return new Country
            {
                CodeISO_Alfa2 = "CM",
                CodeISO_Alfa3 = "CMR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kamerun"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cameroon")//en-US
                }
            };
            // The alpha-3 code CAN is also an English word, and GetCountry("can") resolves here
            // because case is ignored.
            yield return new Country
            {
                CodeISO_Alfa2 = "CA",
                CodeISO_Alfa3 = "CAN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kanada"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Canada")//en-US
                }
            };
            // A Q-coded entry placed under K by the pl-PL "Katar".
            yield return new Country
            {
                CodeISO_Alfa2 = "QA",
                CodeISO_Alfa3 = "QAT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Katar"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Qatar")//en-US
                }
            };
            // KZ/KAZ; "Kazachstan" and "Kazakhstan".
            yield return new Country
            {
                CodeISO_Alfa2 = "KZ",
                CodeISO_Alfa3 = "KAZ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kazachstan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Kazakhstan")//en-US
                }
            };
            // KE/KEN; "Kenia" and "Kenya".
            yield return new Country
            {
                CodeISO_Alfa2 = "KE",
                CodeISO_Alfa3 = "KEN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kenia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Kenya")//en-US
                }
            };
            // KG/KGZ; "Kirgistan" and "Kyrgyzstan".
            yield return new Country
            {
                CodeISO_Alfa2 = "KG",
                CodeISO_Alfa3 = "KGZ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kirgistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Kyrgyzstan")//en-US
                }
            };
            // KI/KIR; "Kiribati" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "KI",
                CodeISO_Alfa3 = "KIR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kiribati"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Kiribati")//en-US
                }
            };
            // "Kolumbia" and "Colombia" both map here, but "Columbia" does not.
            yield return new Country
            {
                CodeISO_Alfa2 = "CO",
                CodeISO_Alfa3 = "COL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kolumbia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Colombia")//en-US
                }
            };
            // KM/COM: "com" resolves here through the alpha-3 code.
            yield return new Country
            {
                CodeISO_Alfa2 = "KM",
                CodeISO_Alfa3 = "COM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Komory"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Comoros")//en-US
                }
            };
            // This is the entry that "Congo" or "Kongo" finds. The other Congo entry, under D,
            // needs its long names or CD/COD.
            yield return new Country
            {
                CodeISO_Alfa2 = "CG",
                CodeISO_Alfa3 = "COG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kongo"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Congo")//en-US
                }
            };
            // "Korea" alone matches none of the values set here, because both Korea entries store
            // longer names; "KR" and "KOR" find this one.
            yield return new Country
            {
                CodeISO_Alfa2 = "KR",
                CodeISO_Alfa3 = "KOR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Korea Południowa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Korea, Republic of")//en-US
                }
            };
            // KP with alpha-3 PRK: "PRK" resolves here even though it starts with P.
            yield return new Country
            {
                CodeISO_Alfa2 = "KP",
                CodeISO_Alfa3 = "PRK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Korea Północna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Korea, Democratic People's Republic of")//en-US
                }
            };
            // CR/CRI; "Kostaryka" and "Costa Rica".
            yield return new Country
            {
                CodeISO_Alfa2 = "CR",
                CodeISO_Alfa3 = "CRI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kostaryka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Costa Rica")//en-US
                }
            };
            // CU/CUB; "Kuba" and "Cuba".
            yield return new Country
            {
                CodeISO_Alfa2 = "CU",
                CodeISO_Alfa3 = "CUB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kuba"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cuba")//en-US
                }
            };
            // KW/KWT; "Kuwejt" and "Kuwait".
            yield return new Country
            {
                CodeISO_Alfa2 = "KW",
                CodeISO_Alfa3 = "KWT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Kuwejt"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Kuwait")//en-US
                }
            };
            // The en-US value is the long formal name, so "Laos" is found through the pl-PL value.
            yield return new Country
            {
                CodeISO_Alfa2 = "LA",
                CodeISO_Alfa3 = "LAO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Laos"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Lao People's Democratic Republic")//en-US
                }
            };
            // LS/LSO; the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "LS",
                CodeISO_Alfa3 = "LSO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Lesotho"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Lesotho")//en-US
                }
            };
            // "Liban", "Lebanon", "LB" and "LBN" resolve here.
            yield return new Country
            {
                CodeISO_Alfa2 = "LB",
                CodeISO_Alfa3 = "LBN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Liban"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Lebanon")//en-US
                }
            };
            // LR/LBR: the alpha-3 code shares its first two letters with Lebanon's LBN.
            yield return new Country
            {
                CodeISO_Alfa2 = "LR",
                CodeISO_Alfa3 = "LBR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Liberia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Liberia")//en-US
                }
            };
            // The en-US value is "Libyan Arab Jamahiriya", so "Libya" matches none of the values
            // set here, while "Libia" and "LBY" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "LY",
                CodeISO_Alfa3 = "LBY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Libia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Libyan Arab Jamahiriya")//en-US
                }
            };
            // LI/LIE, with the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "LI",
                CodeISO_Alfa3 = "LIE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Liechtenstein"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Liechtenstein")//en-US
                }
            };
            // IsEU entry with codes LT/LTU.
            yield return new Country
            {
                CodeISO_Alfa2 = "LT",
                CodeISO_Alfa3 = "LTU",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Litwa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Lithuania")//en-US
                }
            };
            // IsEU entry with codes LU/LUX.
            yield return new Country
            {
                CodeISO_Alfa2 = "LU",
                CodeISO_Alfa3 = "LUX",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Luksemburg"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Luxembourg")//en-US
                }
            };
            // IsEU entry placed after Luxembourg because "Łotwa" begins with Ł. "Lotwa" without
            // the stroke finds nothing among the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "LV",
                CodeISO_Alfa3 = "LVA",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Łotwa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Latvia")//en-US
                }
            };
            // The en-US value is a long comma form, so "North Macedonia" matches none of the
            // values set here; "Macedonia Północna", "MK" or "MKD" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "MK",
                CodeISO_Alfa3 = "MKD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Macedonia Północna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Macedonia, the former Yugoslav Republic of")//en-US
                }
            };
            // MG/MDG: its alpha-3 code shares MD with the Maldives (MDV) and with Moldova's
            // alpha-2 code.
            yield return new Country
            {
                CodeISO_Alfa2 = "MG",
                CodeISO_Alfa3 = "MDG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Madagaskar"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Madagascar")//en-US
                }
            };
            // YT/MYT, under M by its pl-PL "Majotta"; no IsEU flag.
            yield return new Country
            {
                CodeISO_Alfa2 = "YT",
                CodeISO_Alfa3 = "MYT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Majotta"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mayotte")//en-US
                }
            };
            // MO/MAC. "Macau" spelled with u matches none of the values set here, while "Makau"
            // and "Macao" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "MO",
                CodeISO_Alfa3 = "MAC",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Makau"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Macao")//en-US
                }
            };
            // MW/MWI; "Malawi" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "MW",
                CodeISO_Alfa3 = "MWI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Malawi"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Malawi")//en-US
                }
            };
            // MV/MDV, while Madagascar above is MG/MDG: the alpha-3 codes share MD.
            yield return new Country
            {
                CodeISO_Alfa2 = "MV",
                CodeISO_Alfa3 = "MDV",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Malediwy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Maldives")//en-US
                }
            };
            // MY/MYS: "MY" is not Mayotte, whose alpha-2 code is YT.
            yield return new Country
            {
                CodeISO_Alfa2 = "MY",
                CodeISO_Alfa3 = "MYS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Malezja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Malaysia")//en-US
                }
            };
            // ML/MLI here and MT/MLT for Malta next: the alpha-3 codes differ only in the last
            // letter.
            yield return new Country
            {
                CodeISO_Alfa2 = "ML",
                CodeISO_Alfa3 = "MLI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mali"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mali")//en-US
                }
            };
            // IsEU entry with "Malta" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "MT",
                CodeISO_Alfa3 = "MLT",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Malta"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Malta")//en-US
                }
            };
            // MP/MNP; "Mariany Północne" needs the ó to match through the pl-PL value.
            yield return new Country
            {
                CodeISO_Alfa2 = "MP",
                CodeISO_Alfa3 = "MNP",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mariany Północne"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Northern Mariana Islands")//en-US
                }
            };
            // MA/MAR; "Maroko" and "Morocco".
            yield return new Country
            {
                CodeISO_Alfa2 = "MA",
                CodeISO_Alfa3 = "MAR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Maroko"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Morocco")//en-US
                }
            };
            // MQ/MTQ; "Martynika" and "Martinique".
            yield return new Country
            {
                CodeISO_Alfa2 = "MQ",
                CodeISO_Alfa3 = "MTQ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Martynika"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Martinique")//en-US
                }
            };
            // MR/MRT here and MU/MUS next: "Mauritania" and "Mauritius" are distinct values.
            yield return new Country
            {
                CodeISO_Alfa2 = "MR",
                CodeISO_Alfa3 = "MRT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mauretania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mauritania")//en-US
                }
            };
            // "Mauritius" is stored under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "MU",
                CodeISO_Alfa3 = "MUS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mauritius"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mauritius")//en-US
                }
            };
            // MX/MEX; "Meksyk" and "Mexico".
            yield return new Country
            {
                CodeISO_Alfa2 = "MX",
                CodeISO_Alfa3 = "MEX",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Meksyk"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mexico")//en-US
                }
            };
            // The en-US value is the long comma form, so "Micronesia" alone matches none of the
            // values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "FM",
                CodeISO_Alfa3 = "FSM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mikronezja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Micronesia, Federated States of")//en-US
                }
            };
            // "Mjanma" and "Myanmar" match; "Burma" matches none of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "MM",
                CodeISO_Alfa3 = "MMR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mjanma"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Myanmar")//en-US
                }
            };
            // "Mołdawia" needs ł, and the en-US value is a long comma form, so "Moldova" alone
            // finds nothing set here while "MD" or "MDA" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "MD",
                CodeISO_Alfa3 = "MDA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mołdawia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Moldova, Republic of")//en-US
                }
            };
            // MC/MCO; "Monako" and "Monaco".
            yield return new Country
            {
                CodeISO_Alfa2 = "MC",
                CodeISO_Alfa3 = "MCO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Monako"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Monaco")//en-US
                }
            };
            // MN/MNG, not to be confused with Montenegro's MNE.
            yield return new Country
            {
                CodeISO_Alfa2 = "MN",
                CodeISO_Alfa3 = "MNG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mongolia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mongolia")//en-US
                }
            };
            // MS/MSR; the same name under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "MS",
                CodeISO_Alfa3 = "MSR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Montserrat"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Montserrat")//en-US
                }
            };
            // MZ/MOZ; "Mozambik" and "Mozambique".
            yield return new Country
            {
                CodeISO_Alfa2 = "MZ",
                CodeISO_Alfa3 = "MOZ",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Mozambik"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Mozambique")//en-US
                }
            };
            // The alpha-2 code is the literal "NA", so GetCountry("na") returns this entry: any
            // two-letter text is compared against CodeISO_Alfa2.
            yield return new Country
            {
                CodeISO_Alfa2 = "NA",
                CodeISO_Alfa3 = "NAM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Namibia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Namibia")//en-US
                }
            };
            // NR/NRU; "Nauru" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "NR",
                CodeISO_Alfa3 = "NRU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nauru"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Nauru")//en-US
                }
            };
            // NP/NPL; "Nepal" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "NP",
                CodeISO_Alfa3 = "NPL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nepal"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Nepal")//en-US
                }
            };
            // IsEU entry and the only entry with three localizations. Key 1031, marked de-DE,
            // holds "Deutschland", so GetCountry("deutschland") resolves here, as do "Niemcy",
            // "Germany", "DE" and "DEU".
            yield return new Country
            {
                CodeISO_Alfa2 = "DE",
                CodeISO_Alfa3 = "DEU",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Niemcy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Germany"),//en-US
                    new KeyValuePair<int, string>(1031, "Deutschland")//de-DE
                }
            };
            // NE/NER here and NG/NGA next. "Niger" and "Nigeria" are distinct values, so neither
            // lookup catches the other.
            yield return new Country
            {
                CodeISO_Alfa2 = "NE",
                CodeISO_Alfa3 = "NER",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Niger"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Niger")//en-US
                }
            };
            // "Nigeria" is reached only after the Niger entry has been built and tested.
            yield return new Country
            {
                CodeISO_Alfa2 = "NG",
                CodeISO_Alfa3 = "NGA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nigeria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Nigeria")//en-US
                }
            };
            // NI/NIC; "Nikaragua" and "Nicaragua".
            yield return new Country
            {
                CodeISO_Alfa2 = "NI",
                CodeISO_Alfa3 = "NIC",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nikaragua"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Nicaragua")//en-US
                }
            };
            // NU/NIU; "Niue" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "NU",
                CodeISO_Alfa3 = "NIU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Niue"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Niue")//en-US
                }
            };
            // The pl-PL "Norfolk" is shorter than the en-US "Norfolk Island", and both are
            // accepted.
            yield return new Country
            {
                CodeISO_Alfa2 = "NF",
                CodeISO_Alfa3 = "NFK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Norfolk"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Norfolk Island")//en-US
                }
            };
            // No IsEU flag, so IsUE("Norway") is false. "NO" is compared like any other code, so
            // GetCountry("no") returns this entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "NO",
                CodeISO_Alfa3 = "NOR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Norwegia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Norway")//en-US
                }
            };
            // NC/NCL; "Nowa Kaledonia" and "New Caledonia".
            yield return new Country
            {
                CodeISO_Alfa2 = "NC",
                CodeISO_Alfa3 = "NCL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nowa Kaledonia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "New Caledonia")//en-US
                }
            };
            // NZ/NZL; "Nowa Zelandia" and "New Zealand".
            yield return new Country
            {
                CodeISO_Alfa2 = "NZ",
                CodeISO_Alfa3 = "NZL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Nowa Zelandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "New Zealand")//en-US
                }
            };
            // OM/OMN; "Oman" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "OM",
                CodeISO_Alfa3 = "OMN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Oman"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Oman")//en-US
                }
            };
            // PK/PAK; "Pakistan" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "PK",
                CodeISO_Alfa3 = "PAK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Pakistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Pakistan")//en-US
                }
            };
            // PW/PLW, not to be confused with Poland's PL/POL.
            yield return new Country
            {
                CodeISO_Alfa2 = "PW",
                CodeISO_Alfa3 = "PLW",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Palau"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Palau")//en-US
                }
            };
            // The en-US value is a long comma form; "Palestyna", "PS" and "PSE" are the shorter
            // keys that match.
            yield return new Country
            {
                CodeISO_Alfa2 = "PS",
                CodeISO_Alfa3 = "PSE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Palestyna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Palestinian Territory, Occupied")//en-US
                }
            };
            // PA/PAN; "Panama" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "PA",
                CodeISO_Alfa3 = "PAN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Panama"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Panama")//en-US
                }
            };
            // PG/PNG. The pl-PL value uses a hyphen after "Papua" and the en-US value a space, and
            // each must be typed as stored.
            yield return new Country
            {
                CodeISO_Alfa2 = "PG",
                CodeISO_Alfa3 = "PNG",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Papua-Nowa Gwinea"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Papua New Guinea")//en-US
                }
            };
            // PY/PRY; "Paragwaj" and "Paraguay".
            yield return new Country
            {
                CodeISO_Alfa2 = "PY",
                CodeISO_Alfa3 = "PRY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Paragwaj"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Paraguay")//en-US
                }
            };
            // PE/PER; "Peru" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "PE",
                CodeISO_Alfa3 = "PER",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Peru"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Peru")//en-US
                }
            };
            // PN/PCN; the alpha-3 code is not built from the alpha-2 letters.
            yield return new Country
            {
                CodeISO_Alfa2 = "PN",
                CodeISO_Alfa3 = "PCN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Pitcairn"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Pitcairn")//en-US
                }
            };
            // PF/PYF; "Polinezja Francuska" and "French Polynesia".
            yield return new Country
            {
                CodeISO_Alfa2 = "PF",
                CodeISO_Alfa3 = "PYF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Polinezja Francuska"),//pl-PL
                    new KeyValuePair<int, string>(4096, "French Polynesia")//en-US
                }
            };
            // IsEU entry. GetCountry accepts "PL", "POL", "Polska" and "Poland", whereas IsPL
            // below accepts only "pl", "pol" and "polska". So IsPL("Poland") is false even though
            // GetCountry("Poland") finds this entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "PL",
                CodeISO_Alfa3 = "POL",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Polska"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Poland")//en-US
                }
            };
            // PR/PRI; "Portoryko" and "Puerto Rico".
            yield return new Country
            {
                CodeISO_Alfa2 = "PR",
                CodeISO_Alfa3 = "PRI",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Portoryko"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Puerto Rico")//en-US
                }
            };
            // IsEU entry with codes PT/PRT; PRT here and PRI for Puerto Rico above differ in one
            // letter.
            yield return new Country
            {
                CodeISO_Alfa2 = "PT",
                CodeISO_Alfa3 = "PRT",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Portugalia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Portugal")//en-US
                }
            };
            // ZA/ZAF, under P by its pl-PL name.
            yield return new Country
            {
                CodeISO_Alfa2 = "ZA",
                CodeISO_Alfa3 = "ZAF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Południowa Afryka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "South Africa")//en-US
                }
            };
            // CF/CAF; "Republika Środkowoafrykańska" needs Ś and ń to match through key 1045.
            yield return new Country
            {
                CodeISO_Alfa2 = "CF",
                CodeISO_Alfa3 = "CAF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Republika Środkowoafrykańska"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Central African Republic")//en-US
                }
            };
            // The en-US value is "Cape Verde", so "Cabo Verde" matches none of the values set
            // here; "CV" and "CPV" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "CV",
                CodeISO_Alfa3 = "CPV",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Republika Zielonego Przylądka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cape Verde")//en-US
                }
            };
            // The pl-PL "Reunion" has no accent and the en-US "Réunion" has one, so both spellings
            // match.
            yield return new Country
            {
                CodeISO_Alfa2 = "RE",
                CodeISO_Alfa3 = "REU",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Reunion"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Réunion")//en-US
                }
            };
            // The en-US value is "Russian Federation", so "Russia" matches none of the values set
            // here; "Rosja", "RU" and "RUS" do.
            yield return new Country
            {
                CodeISO_Alfa2 = "RU",
                CodeISO_Alfa3 = "RUS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Rosja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Russian Federation")//en-US
                }
            };
            // IsEU entry with codes RO/ROU.
            yield return new Country
            {
                CodeISO_Alfa2 = "RO",
                CodeISO_Alfa3 = "ROU",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Rumunia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Romania")//en-US
                }
            };
            // RW/RWA; "Rwanda" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "RW",
                CodeISO_Alfa3 = "RWA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Rwanda"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Rwanda")//en-US
                }
            };
            // EH/ESH, under S by "Sahara Zachodnia".
            yield return new Country
            {
                CodeISO_Alfa2 = "EH",
                CodeISO_Alfa3 = "ESH",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sahara Zachodnia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Western Sahara")//en-US
                }
            };
            // KN/KNA, under S by its pl-PL name.
            yield return new Country
            {
                CodeISO_Alfa2 = "KN",
                CodeISO_Alfa3 = "KNA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint Kitts i Nevis"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Kitts and Nevis")//en-US
                }
            };
            // LC/LCA; "Saint Lucia" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "LC",
                CodeISO_Alfa3 = "LCA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint Lucia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Lucia")//en-US
                }
            };
            // VC/VCT; "Saint Vincent i Grenadyny" and "Saint Vincent and the Grenadines".
            yield return new Country
            {
                CodeISO_Alfa2 = "VC",
                CodeISO_Alfa3 = "VCT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint Vincent i Grenadyny"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Vincent and the Grenadines")//en-US
                }
            };
            // The pl-PL "Saint-Barthélemy" uses a hyphen and the en-US "Saint Barthélemy" a space,
            // and both contain é.
            yield return new Country
            {
                CodeISO_Alfa2 = "BL",
                CodeISO_Alfa3 = "BLM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint-Barthélemy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Barthélemy")//en-US
                }
            };
            // MF/MAF. The en-US value carries "(French part)"; the Dutch part is the SX entry
            // further down.
            yield return new Country
            {
                CodeISO_Alfa2 = "MF",
                CodeISO_Alfa3 = "MAF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint-Martin"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Martin (French part)")//en-US
                }
            };
            // PM/SPM: the alpha-3 code starts with S while the alpha-2 code starts with P.
            yield return new Country
            {
                CodeISO_Alfa2 = "PM",
                CodeISO_Alfa3 = "SPM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Saint-Pierre i Miquelon"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Saint Pierre and Miquelon")//en-US
                }
            };
            // The pl-PL value is "Salwador" with w, so "Salvador" alone matches none of the values
            // set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "SV",
                CodeISO_Alfa3 = "SLV",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Salwador"),//pl-PL
                    new KeyValuePair<int, string>(4096, "El Salvador")//en-US
                }
            };
            // AS/ASM comes before WS/WSM, but "Samoa" does not stop here: neither "Samoa
            // Amerykańskie" nor "American Samoa" equals it, so the lookup goes on to the next
            // entry.
            yield return new Country
            {
                CodeISO_Alfa2 = "AS",
                CodeISO_Alfa3 = "ASM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Samoa Amerykańskie"),//pl-PL
                    new KeyValuePair<int, string>(4096, "American Samoa")//en-US
                }
            };
            // Reached by "Samoa", "WS" or "WSM" after the American Samoa entry has failed to
            // match.
            yield return new Country
            {
                CodeISO_Alfa2 = "WS",
                CodeISO_Alfa3 = "WSM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Samoa"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Samoa")//en-US
                }
            };
            // SM/SMR; "San Marino" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "SM",
                CodeISO_Alfa3 = "SMR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "San Marino"),//pl-PL
                    new KeyValuePair<int, string>(4096, "San Marino")//en-US
                }
            };
            // SN/SEN: "sen" resolves here through the alpha-3 code.
            yield return new Country
            {
                CodeISO_Alfa2 = "SN",
                CodeISO_Alfa3 = "SEN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Senegal"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Senegal")//en-US
                }
            };
            // RS/SRB: the alpha-2 code starts with R and the alpha-3 code with S.
            yield return new Country
            {
                CodeISO_Alfa2 = "RS",
                CodeISO_Alfa3 = "SRB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Serbia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Serbia")//en-US
                }
            };
            // SC/SYC; "Seszele" and "Seychelles".
            yield return new Country
            {
                CodeISO_Alfa2 = "SC",
                CodeISO_Alfa3 = "SYC",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Seszele"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Seychelles")//en-US
                }
            };
            // SL/SLE; "Sierra Leone" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "SL",
                CodeISO_Alfa3 = "SLE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sierra Leone"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sierra Leone")//en-US
                }
            };
            // SG/SGP; "Singapur" and "Singapore".
            yield return new Country
            {
                CodeISO_Alfa2 = "SG",
                CodeISO_Alfa3 = "SGP",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Singapur"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Singapore")//en-US
                }
            };
            // SX/SXM, the Dutch counterpart to the MF entry; "Sint Maarten" matches through the
            // pl-PL value.
            yield return new Country
            {
                CodeISO_Alfa2 = "SX",
                CodeISO_Alfa3 = "SXM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sint Maarten"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sint Maarten (Dutch part)")//en-US
                }
            };
            // IsEU entry; SK/SVK, with ł in "Słowacja".
            yield return new Country
            {
                CodeISO_Alfa2 = "SK",
                CodeISO_Alfa3 = "SVK",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Słowacja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Slovakia")//en-US
                }
            };
            // IsEU entry; SVN here and SVK above differ only in the last letter.
            yield return new Country
            {
                CodeISO_Alfa2 = "SI",
                CodeISO_Alfa3 = "SVN",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Słowenia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Slovenia")//en-US
                }
            };
            // SO/SOM; "Somalia" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "SO",
                CodeISO_Alfa3 = "SOM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Somalia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Somalia")//en-US
                }
            };
            // LK/LKA; "Sri Lanka" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "LK",
                CodeISO_Alfa3 = "LKA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sri Lanka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sri Lanka")//en-US
                }
            };
            // "USA" resolves through CodeISO_Alfa3, while "United States of America" finds nothing
            // among the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "US",
                CodeISO_Alfa3 = "USA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Stany Zjednoczone"),//pl-PL
                    new KeyValuePair<int, string>(4096, "United States")//en-US
                }
            };
            // "Sudan" finds this entry; South Sudan's values are longer and never equal it.
            yield return new Country
            {
                CodeISO_Alfa2 = "SD",
                CodeISO_Alfa3 = "SDN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sudan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sudan")//en-US
                }
            };
            // SS/SSD; "Sudan Południowy" and "South Sudan".
            yield return new Country
            {
                CodeISO_Alfa2 = "SS",
                CodeISO_Alfa3 = "SSD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Sudan Południowy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "South Sudan")//en-US
                }
            };
            // SR/SUR; "Surinam" and "Suriname" each match their own key.
            yield return new Country
            {
                CodeISO_Alfa2 = "SR",
                CodeISO_Alfa3 = "SUR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Surinam"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Suriname")//en-US
                }
            };
            // SJ/SJM; both names join two places and must be given whole.
            yield return new Country
            {
                CodeISO_Alfa2 = "SJ",
                CodeISO_Alfa3 = "SJM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Svalbard i Jan Mayen"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Svalbard and Jan Mayen")//en-US
                }
            };
            // The en-US value is "Syrian Arab Republic", so the plain "Syria" is matched through
            // the pl-PL value.
            yield return new Country
            {
                CodeISO_Alfa2 = "SY",
                CodeISO_Alfa3 = "SYR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Syria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Syrian Arab Republic")//en-US
                }
            };
            // CH/CHE and no IsEU flag, so IsUE("CH") is false.
            yield return new Country
            {
                CodeISO_Alfa2 = "CH",
                CodeISO_Alfa3 = "CHE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Szwajcaria"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Switzerland")//en-US
                }
            };
            // IsEU entry with codes SE/SWE.
            yield return new Country
            {
                CodeISO_Alfa2 = "SE",
                CodeISO_Alfa3 = "SWE",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Szwecja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sweden")//en-US
                }
            };
            // ż in "Tadżykistan"; "Tajikistan" or "TJK" serve ASCII input.
            yield return new Country
            {
                CodeISO_Alfa2 = "TJ",
                CodeISO_Alfa3 = "TJK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tadżykistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tajikistan")//en-US
                }
            };
            // TH/THA; "Tajlandia" and "Thailand".
            yield return new Country
            {
                CodeISO_Alfa2 = "TH",
                CodeISO_Alfa3 = "THA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tajlandia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Thailand")//en-US
                }
            };
            // The en-US value is a long comma form, so "Taiwan" alone matches none of the values
            // set here, while "Tajwan" does.
            yield return new Country
            {
                CodeISO_Alfa2 = "TW",
                CodeISO_Alfa3 = "TWN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tajwan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Taiwan, Province of China")//en-US
                }
            };
            // The pl-PL "Tanzania" matches, and the en-US value is the long comma form.
            yield return new Country
            {
                CodeISO_Alfa2 = "TZ",
                CodeISO_Alfa3 = "TZA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tanzania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tanzania, United Republic of")//en-US
                }
            };
            // TL/TLS; "East Timor" matches none of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "TL",
                CodeISO_Alfa3 = "TLS",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Timor Wschodni"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Timor-Leste")//en-US
                }
            };
            // TG/TGO; "Togo" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "TG",
                CodeISO_Alfa3 = "TGO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Togo"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Togo")//en-US
                }
            };
            // TK/TKL; "Tokelau" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "TK",
                CodeISO_Alfa3 = "TKL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tokelau"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tokelau")//en-US
                }
            };
            // TO/TON: "ton" resolves here through the alpha-3 code.
            yield return new Country
            {
                CodeISO_Alfa2 = "TO",
                CodeISO_Alfa3 = "TON",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tonga"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tonga")//en-US
                }
            };
            // TT/TTO; "Trynidad i Tobago" and "Trinidad and Tobago".
            yield return new Country
            {
                CodeISO_Alfa2 = "TT",
                CodeISO_Alfa3 = "TTO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Trynidad i Tobago"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Trinidad and Tobago")//en-US
                }
            };
            // TN/TUN; "Tunezja" and "Tunisia".
            yield return new Country
            {
                CodeISO_Alfa2 = "TN",
                CodeISO_Alfa3 = "TUN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tunezja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tunisia")//en-US
                }
            };
            // TR/TUR; "Türkiye" matches none of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "TR",
                CodeISO_Alfa3 = "TUR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Turcja"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Turkey")//en-US
                }
            };
            // TM/TKM: the alpha-3 code moves K ahead of M.
            yield return new Country
            {
                CodeISO_Alfa2 = "TM",
                CodeISO_Alfa3 = "TKM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Turkmenistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Turkmenistan")//en-US
                }
            };
            // TC/TCA; "Turks i Caicos" and "Turks and Caicos Islands".
            yield return new Country
            {
                CodeISO_Alfa2 = "TC",
                CodeISO_Alfa3 = "TCA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Turks i Caicos"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Turks and Caicos Islands")//en-US
                }
            };
            // TV/TUV; "Tuvalu" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "TV",
                CodeISO_Alfa3 = "TUV",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Tuvalu"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Tuvalu")//en-US
                }
            };
            // UG/UGA; "Uganda" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "UG",
                CodeISO_Alfa3 = "UGA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Uganda"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Uganda")//en-US
                }
            };
            // The alpha-2 code is UA, and "UK" matches none of the codes set here, including GB's
            // below.
            yield return new Country
            {
                CodeISO_Alfa2 = "UA",
                CodeISO_Alfa3 = "UKR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Ukraina"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Ukraine")//en-US
                }
            };
            // UY/URY; "Urugwaj" and "Uruguay".
            yield return new Country
            {
                CodeISO_Alfa2 = "UY",
                CodeISO_Alfa3 = "URY",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Urugwaj"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Uruguay")//en-US
                }
            };
            // UZ/UZB; "Uzbekistan" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "UZ",
                CodeISO_Alfa3 = "UZB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Uzbekistan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Uzbekistan")//en-US
                }
            };
            // VU/VUT; "Vanuatu" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "VU",
                CodeISO_Alfa3 = "VUT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Vanuatu"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Vanuatu")//en-US
                }
            };
            // WF/WLF; "Wallis i Futuna" and "Wallis and Futuna".
            yield return new Country
            {
                CodeISO_Alfa2 = "WF",
                CodeISO_Alfa3 = "WLF",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wallis i Futuna"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Wallis and Futuna")//en-US
                }
            };
            // VA/VAT; the en-US value includes a parenthesis, so "Vatican" alone matches none of
            // the values set here, while "Watykan" does.
            yield return new Country
            {
                CodeISO_Alfa2 = "VA",
                CodeISO_Alfa3 = "VAT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Watykan"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Holy See (Vatican City State)")//en-US
                }
            };
            // The en-US value is the long comma form, so the plain "Venezuela" matches none of the
            // values set here, while "Wenezuela" does.
            yield return new Country
            {
                CodeISO_Alfa2 = "VE",
                CodeISO_Alfa3 = "VEN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wenezuela"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Venezuela, Bolivarian Republic of")//en-US
                }
            };
            // IsEU entry with codes HU/HUN, under W because of "Węgry" with ę.
            yield return new Country
            {
                CodeISO_Alfa2 = "HU",
                CodeISO_Alfa3 = "HUN",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Węgry"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Hungary")//en-US
                }
            };
            // GB/GBR without IsEU, so IsUE("GB") is false. "UK" and "Great Britain" match none of
            // the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "GB",
                CodeISO_Alfa3 = "GBR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wielka Brytania"),//pl-PL
                    new KeyValuePair<int, string>(4096, "United Kingdom")//en-US
                }
            };
            // The en-US "Viet Nam" is two words, so "Vietnam" finds nothing set here; "Wietnam" is
            // the pl-PL form.
            yield return new Country
            {
                CodeISO_Alfa2 = "VN",
                CodeISO_Alfa3 = "VNM",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wietnam"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Viet Nam")//en-US
                }
            };
            // IsEU entry, the last in the sequence, with ł in "Włochy"; "IT" and "ITA" also match.
            yield return new Country
            {
                CodeISO_Alfa2 = "IT",
                CodeISO_Alfa3 = "ITA",
                IsEU = true,
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Włochy"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Italy")//en-US
                }
            };
            // The en-US value contains ô, and "Ivory Coast" matches none of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "CI",
                CodeISO_Alfa3 = "CIV",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wybrzeże Kości Słoniowej"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Côte d'Ivoire")//en-US
                }
            };
            // BV/BVT; "Wyspa Bouveta" and "Bouvet Island".
            yield return new Country
            {
                CodeISO_Alfa2 = "BV",
                CodeISO_Alfa3 = "BVT",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspa Bouveta"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Bouvet Island")//en-US
                }
            };
            // CX/CXR; "Wyspa Bożego Narodzenia" and "Christmas Island".
            yield return new Country
            {
                CodeISO_Alfa2 = "CX",
                CodeISO_Alfa3 = "CXR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspa Bożego Narodzenia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Christmas Island")//en-US
                }
            };
            // IM/IMN; "Wyspa Man" and "Isle of Man".
            yield return new Country
            {
                CodeISO_Alfa2 = "IM",
                CodeISO_Alfa3 = "IMN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspa Man"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Isle of Man")//en-US
                }
            };
            // Holds the longest pl-PL value. "Saint Helena" alone matches nothing set here, so
            // "SH" or "SHN" is the practical key.
            yield return new Country
            {
                CodeISO_Alfa2 = "SH",
                CodeISO_Alfa3 = "SHN",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspa Świętej Heleny, Wyspa Wniebowstąpienia i Tristan da Cunha"),
                    new KeyValuePair<int, string>(4096, "Saint Helena, Ascension and Tristan da Cunha")//en-US
                }
            };
            // The en-US value starts with Å. Ordinal ignore-case treats "åland islands" as equal
            // to it, but "Aland Islands" without the ring does not match.
            yield return new Country
            {
                CodeISO_Alfa2 = "AX",
                CodeISO_Alfa3 = "ALA",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Alandzkie"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Åland Islands")//en-US
                }
            };
            // CK/COK; "Wyspy Cooka" and "Cook Islands".
            yield return new Country
            {
                CodeISO_Alfa2 = "CK",
                CodeISO_Alfa3 = "COK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Cooka"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cook Islands")//en-US
                }
            };
            // VI/VIR versus VG/VGB for the British Virgin Islands; the two en-US forms differ only
            // after the comma.
            yield return new Country
            {
                CodeISO_Alfa2 = "VI",
                CodeISO_Alfa3 = "VIR",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Dziewicze Stanów Zjednoczonych"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Virgin Islands, U.S.")//en-US
                }
            };
            // HM/HMD; "Wyspy Heard i McDonalda" and "Heard Island and McDonald Islands".
            yield return new Country
            {
                CodeISO_Alfa2 = "HM",
                CodeISO_Alfa3 = "HMD",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Heard i McDonalda"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Heard Island and McDonald Islands")//en-US
                }
            };
            // The en-US value includes "(Keeling)", so "Cocos Islands" matches none of the values
            // set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "CC",
                CodeISO_Alfa3 = "CCK",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Kokosowe"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Cocos (Keeling) Islands")//en-US
                }
            };
            // MH/MHL; "Wyspy Marshalla" and "Marshall Islands".
            yield return new Country
            {
                CodeISO_Alfa2 = "MH",
                CodeISO_Alfa3 = "MHL",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Marshalla"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Marshall Islands")//en-US
                }
            };
            // FO/FRO and no IsEU flag.
            yield return new Country
            {
                CodeISO_Alfa2 = "FO",
                CodeISO_Alfa3 = "FRO",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Owcze"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Faroe Islands")//en-US
                }
            };
            // SB/SLB; "Wyspy Salomona" and "Solomon Islands".
            yield return new Country
            {
                CodeISO_Alfa2 = "SB",
                CodeISO_Alfa3 = "SLB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Salomona"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Solomon Islands")//en-US
                }
            };
            // The en-US value is written without accents, so "São Tomé and Príncipe" matches none
            // of the values set here.
            yield return new Country
            {
                CodeISO_Alfa2 = "ST",
                CodeISO_Alfa3 = "STP",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Wyspy Świętego Tomasza i Książęca"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Sao Tome and Principe")//en-US
                }
            };
            // ZM/ZMB; "Zambia" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "ZM",
                CodeISO_Alfa3 = "ZMB",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Zambia"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Zambia")//en-US
                }
            };
            // ZW/ZWE; "Zimbabwe" under both keys.
            yield return new Country
            {
                CodeISO_Alfa2 = "ZW",
                CodeISO_Alfa3 = "ZWE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Zimbabwe"),//pl-PL
                    new KeyValuePair<int, string>(4096, "Zimbabwe")//en-US
                }
            };
            // Last entry. A lookup that matches nothing builds and tests every entry before
            // FirstOrDefault returns null, and "AE", "ARE" or "United Arab Emirates" resolve here
            // only after the whole list ahead of it has been checked.
            yield return new Country
            {
                CodeISO_Alfa2 = "AE",
                CodeISO_Alfa3 = "ARE",
                NameLocalizations = new[]
                {
                    new KeyValuePair<int, string>(1045, "Zjednoczone Emiraty Arabskie"),//pl-PL
                    new KeyValuePair<int, string>(4096, "United Arab Emirates")//en-US
                }
            };
        }
        
        /// <summary>
        /// Resolves any text that GetCountry accepts to its two-letter code. The null-conditional
        /// turns a failed or empty lookup into null. For example, "Niemcy" finds Germany and gives
        /// "DE", "pol" gives "PL", and "" gives null.
        /// </summary>
        public string GetCountryCodeISO_Alfa2(string text)
        {
            return GetCountry(text)?.CodeISO_Alfa2;
        }
        /// <summary>
        /// Linear search over a newly built GetCountries sequence that returns the first entry for
        /// which any test succeeds, in the order Name, code, CodeISO_Alfa2, CodeISO_Alfa3, then
        /// each NameLocalizations value. Name and code are Country properties that this file does
        /// not set, so they may add matches beyond the values listed above. Matching is
        /// whole-string and ignores case but does not trim, so " PL" does not equal "PL". The cost
        /// grows with an entry's position, and a miss costs a full scan.
        /// </summary>
        public ICountry GetCountry(string text)
        {
            // Null and empty input return null without enumerating. Whitespace-only text is not
            // caught here and goes through the full scan.
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            else
                return GetCountries() .FirstOrDefault(a => Equals(a.Name, text) || 
                                                           Equals(a.code, text) ||
                                                           Equals(a.CodeISO_Alfa2, text) ||
                                                           Equals(a.CodeISO_Alfa3, text) || a.NameLocalizations.Any(b => Equals(b.Value, text)));
        }


        /// <summary>
        /// Decides from the text alone, without the catalogue. Blank input counts as Poland;
        /// otherwise only "pl", "pol" or "polska", in any case and with surrounding whitespace,
        /// return true. So "Poland" gives false, "POL " gives true and "Polska" gives true.
        /// </summary>
        public bool IsPL(string countryCode)
        {
            // Null, empty and whitespace-only codes return true, so a missing country is treated
            // as Poland. IsUE returns false for the same input.
            if (string.IsNullOrWhiteSpace(countryCode))
            {
                return true;
            }
            

            // Trim runs before ToLower so that surrounding spaces are dropped before comparing;
            // ToLower uses the current culture.
            string code = countryCode.Trim().ToLower();
            // Exact equality after normalising, so "pl-PL" or "polish" return false.
            return code == "pl" || code == "pol" || code == "polska";
        }
        /// <summary>
        /// Looks the text up with GetCountry, so codes, alpha-3 codes and any stored name all work:
        /// IsUE("Niemcy") and IsUE("deu") are true, while IsUE("GB") and IsUE("Norway") are false.
        /// </summary>
        public bool IsUE(string countryCode)
        {
            // The ?. yields null for text that matches nothing, and null == true is false. Unknown
            // input and unflagged entries therefore both return false instead of throwing.
            return GetCountry(countryCode)?.IsEU == true;
        }
        /// <summary>
        /// Enumerates the full sequence on each call and counts the entries whose IsEU is true.
        /// Above, 28 entries set IsEU = true, the NB entry among them, so the count is 28.
        /// </summary>
        public int GetUECountryCount() => GetCountries().Where(a => a.IsEU == true).Count();
        /// <summary>
        /// Private helper that GetCountry's comparisons go through when both sides are strings.
        /// OrdinalIgnoreCase compares characters after case folding, so "deu" equals "DEU" but
        /// "Bulgaria" does not equal "Bułgaria". Two nulls compare equal, while null and a string
        /// do not.
        /// </summary>
        bool Equals(string a, string b)
        {
            return String.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}

/*
 * Recognises Poland and EU member countries and normalises country codes and EU tax numbers
 * against the customs-country tables. GetNipUE and GetCountryISO first call InitISOList, which
 * loads the country list and its EU subset into static arrays. Those arrays are then reused by
 * later calls. IsUE instead queries the database on every call, and IsPL only compares strings.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using SolleVik.Database;

namespace SolleVik.Customer
{
    public static class AxcCountryService
    {
        private static KrajeCelne[] _validISOCodes;
        private static KrajeCelne[] _validPrefixCodesEU;

        /// <summary>
        /// Blank input counts as Poland. Otherwise "pl", "pol" or "polska" match after trimming and
        /// lower-casing, so " PL " returns true.
        /// </summary>
        public static bool IsPL(string countryCode)
        {
            if (string.IsNullOrWhiteSpace(countryCode))
            {
                return true;
            }
            return countryCode.Trim().ToLower() == "pl" || countryCode.Trim().ToLower() == "pol" || countryCode.Trim().ToLower() == "polska";
        }

        public static bool IsUE(string countryCode)
        {
            // Single quotes are doubled so the value stays inside the SQL string literal. The
            // value is matched against both the code and the name of countries in group UE, and
            // any returned row means true.
            string safeCountryCode = countryCode == null ? null : countryCode.Replace("'", "''");
            string sql = string.Format(@"SELECT TOP 1 
                                        * 
                                        FROM [CDN].[GrupyKrajow]
                                            join [CDN].[KrajeCelne] with(nolock)  
                                                on [GKr_ID]=[KPC_GKrID] 
                                        WHERE GKr_Kod like 'UE' and (KPC_Kod like '{0}' or KPC_Nazwa like '{0}')", safeCountryCode);

            var countries = AxcDatabaseService.GetDataTable(sql);
            if (countries == null || countries.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }

        public static AxcTaxNumber GetNipUE(string nipPrefix, string nip)
        {
            InitISOList();

            AxcTaxNumber taxNumber = new AxcTaxNumber();

            if (nipPrefix != null)
            {
                nipPrefix = nipPrefix.Trim();
            }

            if (nip != null)
            {
                nip = nip.Replace(" ", string.Empty).Replace("-", string.Empty).Replace("–", string.Empty);
            }


            // An explicit prefix is used only when it exactly matches an EU code, including case.
            // Otherwise the prefix is looked for at the start of the number itself.
            var prefix = _validPrefixCodesEU.Where(kc => kc.KPC_Kod == nipPrefix).Select(kc => kc.KPC_Kod).FirstOrDefault();

            // For example, with a null prefix, "DE 123-456 789" has already become "DE123456789".
            // The text after its first two characters is all digits and the number starts with
            // code "DE", so the result is Prefix "DE" and Number "123456789". If no code matches,
            // the number is kept whole and Prefix is empty.
            if (prefix == null && nip != null && nip.Length > 2)
            {
                var tmpNip = nip.Substring(2);
                if (Regex.IsMatch(tmpNip, @"^\d+$"))
                {
                    prefix = _validPrefixCodesEU.Where(kc => nip.StartsWith(kc.KPC_Kod)).Select(kc => kc.KPC_Kod).FirstOrDefault();
                    if (prefix != null)
                    {
                        nip = tmpNip;
                    }
                }
            }

            taxNumber.Prefix = prefix ?? string.Empty;
            taxNumber.Number = nip ?? string.Empty;

            return taxNumber;
        }

        public static string GetCountryISO(string isoCode, string countryName)
        {
            InitISOList();

            if (countryName != null)
            {
                countryName = countryName.Trim().ToLower();
            }

            // An exact code match wins. Only when none is found is the trimmed, lower-cased name
            // compared with the Polish country names, and null is returned when neither matches.
            var record = _validISOCodes.Where(i => isoCode != null && i.KPC_Kod == isoCode).FirstOrDefault();
            if (record == null)
            {
                record = _validISOCodes.Where(i => countryName != null && i.KPC_NazwaPL.ToLower() == countryName).FirstOrDefault();
            }

            if (record != null)
            {
                return record.KPC_Kod;
            }

            return null;
        }

        private static void InitISOList()
        {
            // Each array is loaded only while it is still null, so later calls reuse the cached
            // data without opening the database.
            if (_validISOCodes == null || _validPrefixCodesEU == null)
            {
                using (DataClassesXLDataContext dbContext = AxcDatabaseService.GetXLDataBase(true))
                {
                    if (_validISOCodes == null)
                    {
                        _validISOCodes = dbContext.KrajeCelnes.ToArray();
                    }

                    if (_validPrefixCodesEU == null)
                    {
                        _validPrefixCodesEU = dbContext.KrajeCelnes.Where(kc => kc.KPC_GKrID == (dbContext.GrupyKrajows.Where(gk => gk.GKr_Kod == "UE").Select(gk => gk.GKr_ID)).FirstOrDefault()).ToArray();
                        for (int i = 0; i < _validPrefixCodesEU.Length; i++)
                        {
                            // The replacement edits the cached record, so GetNipUE recognises and
                            // returns "EL" for Greece, not "GR".
                            if (_validPrefixCodesEU[i].KPC_Kod == "GR")
                            {
                                //GRECJA w Polsce ma ISO "GR" ale systemy UE uzywaja ISO dla Grcji "EL",
                                //dodatkowo w NIP w systemach UE uzywany jest prefix "EL"
                                _validPrefixCodesEU[i].KPC_Kod = "EL";
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}

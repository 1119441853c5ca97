/*
 * Builds the list of VAT rates by parsing name entries from the XL data context whose Naz_GIDTyp
 * is 624. Naz_Nazwa gives the group and the rate, and Naz_Nazwa1 gives a type code in its last
 * token. One malformed entry stops the whole list with an exception.
 */
using RalroZa.Tax;
using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace SolleVik
{
#pragma warning disable 1591 // Ignoruje brakujące komentarze XML dla widocznych typów
    /// <summary>
    /// One parsed VAT entry; GetVatRateList fills VatGroup, VatValue and VatType.
    /// </summary>
    public class AxcVatRate
    {
        public string VatGroup { get; set; }
        public decimal VatValue { get; set; }
        public AxcVatType VatType { get; set; }
        public decimal Source { get; set; }
    }
#pragma warning restore 1591 // Ignoruje brakujące komentarze XML dla widocznych typów

    /// <summary>
    /// Interfejs do obsługi Vat
    /// </summary>
    public class AxcVatService
    {
        /// <summary>
        /// Zwraca stawki Vat
        /// </summary>        
        /// <returns></returns>
        public static List<AxcVatRate> GetVatRateList()
        {
            var vatEntries = AxcDatabaseService.GetXLDataBase(true).Nazwies.Where(v => v.Naz_GIDTyp == 624).ToList();

            List<AxcVatRate> retVal = new List<AxcVatRate>();

            foreach (var vatEntry in vatEntries)
            {
                AxcVatRate vTmp = new AxcVatRate();

                // Naz_Nazwa must split on spaces into exactly two tokens, group then rate, so "A
                // 23" gives group A and rate 23. Three tokens skip the entry, and any other count
                // throws.
                var splitted = vatEntry.Naz_Nazwa.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                if (splitted == null || splitted.Length != 2 )
                {
                    if (splitted == null || splitted.Length != 3)
                    {
                        throw new Exception(string.Format("Nieprawidłowy format grupy Vat: '{0}'", vatEntry.Naz_Nazwa));
                    }

                    continue;
                }

                vTmp.VatGroup = splitted[0].Trim();
                // Invariant culture means "23.00" parses but "23,00" throws a FormatException.
                vTmp.VatValue = decimal.Parse(splitted[1], CultureInfo.InvariantCulture);

                splitted = vatEntry.Naz_Nazwa1.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                if (splitted == null || (splitted.Length != 2 && splitted.Length != 3))
                {
                    throw new Exception(string.Format("Nieprawidłowy format nazwy Vat: '{0}'", vatEntry.Naz_Nazwa1));
                }

                string vatTypeCode = string.Empty;

                // The type code is the last token whether Naz_Nazwa1 has two tokens or three, so
                // "X 10" and "X Y 10" both give code 10.
                if (splitted.Length == 2)
                {
                    vatTypeCode = splitted[1];
                }
                else
                {
                    vatTypeCode = splitted[2];
                }

                if (vatTypeCode == "10")
                {
                    vTmp.VatType = AxcVatType.Taxed;
                }
                else if (vatTypeCode == "20")
                {
                    vTmp.VatType = AxcVatType.NotTaxable;
                }
                else if (vatTypeCode == "00")
                {
                    vTmp.VatType = AxcVatType.TaxExempt;
                }
                else
                {
                    // Any code other than 10, 20 or 00 falls through to Reduced.
                    vTmp.VatType = AxcVatType.Reduced;
                }

                retVal.Add(vTmp);
            }

            return retVal;
        }
    }        
}

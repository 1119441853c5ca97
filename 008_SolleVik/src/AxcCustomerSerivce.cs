/*
 * Reads, normalises and writes customer records through the XL data context that
 * AxcDatabaseService exposes, plus cdn_api calls that run under AxcService.SessionId. The lookup
 * methods match customers by GID number, code (Knt_Akronim), NIP or e‑mail and return a GID, a
 * code or a field. The FixCustomerData and FillCustomerNames methods trim names, streets and
 * cities to the column lengths before saving, moving text that overflows into the next field. Save
 * creates a missing customer through the cdn_api calls, or edits the loaded row directly. It then
 * submits the changes and passes the main address, contacts, attributes and additional addresses
 * to their own services. A named mutex keyed by the customer code wraps that whole sequence when
 * the setting enables it.
 */
using TorvoVel.Enums;
using cdn_api;
using TorvoVel;
using SolleVik.Customer;
using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace SolleVik
{
    /// <summary>
    /// Stateless static service: every method works on the shared static XLDataBase, on a context
    /// from GetXLDataBase, or only on the objects passed in.
    /// </summary>
    public static class AxcCustomerSerivce
    {
        /// <summary>
        /// Zwraca typ, numer, firmę kontrahenta wg 'akronimu' kontrahenta
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static AxcGID GetCustomerGIDByCode(string code)
        {
            // A null, empty or whitespace code returns null before any query is built.
            if (string.IsNullOrWhiteSpace(code))
            {
                return null;
            }

            // An exact match on Knt_Akronim; FirstOrDefault yields null when no card has this
            // code. GIDFirma comes from the nullable Knt_GIDFirma through .Value.
            return AxcDatabaseService.GetXLDataBase(false).KntKarties.Where(c => c.Knt_Akronim == code)
                .Select(c => new AxcGID(GIDTypes.Customer, c.Knt_GIDNumer) { GIDFirma = c.Knt_GIDFirma.Value }).FirstOrDefault();
        }

        /// <summary>
        /// Zwraca typ, numer, firmę kontrahenta wg id z XL, kodu kontrahenta (czyli 'akronimu') albo NIP'u
        /// </summary>
        /// <param name="id"></param>
        /// <param name="code"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
		public static AxcGID GetCustomerGID(int? id, string code, string nip)
        {
            // Hyphens are removed and the ends trimmed, so "123-456-78-90 " becomes "1234567890"
            // and is compared with the trimmed Knt_Nip; a blank NIP becomes null and its criterion
            // drops out.
            string nipTemp = string.IsNullOrWhiteSpace(nip) ? null : nip.Replace("-", "").Trim();

            // The three criteria are joined with OR, so a card matching any one of them qualifies.
            // An id that is null or not above 0 and a blank code are ignored. When several cards
            // match, the query sets no order, so which GID is returned is not fixed.
            return AxcDatabaseService.GetXLDataBase(false).KntKarties.Where(c => (id.HasValue && id > 0 && c.Knt_GIDNumer == id.Value)
                                                                                 || (string.IsNullOrWhiteSpace(code) == false
                                                                                     && c.Knt_Akronim == code)
                                                                                 || (string.IsNullOrWhiteSpace(nipTemp) == false
                                                                                     && c.Knt_Nip.Trim() == nipTemp))
                                                          .Select(c => new AxcGID(GIDTypes.Customer, c.Knt_GIDNumer) { GIDFirma = c.Knt_GIDFirma.Value })
                                                          .FirstOrDefault();
        }

        /// <summary>
        /// Zwraca (dwuznakowy) kod kraju kontrahenta wg 'akronimu' podanego kontrahenta
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public static string GetCustomerCountryCode(string customerCode)
        {
            // The blank check sits inside the predicate, so a blank code still runs the query,
            // matches nothing and returns null rather than throwing.
            return AxcDatabaseService.GetXLDataBase(false).KntKarties
                .Where(c => string.IsNullOrWhiteSpace(customerCode) == false && c.Knt_Akronim == customerCode)
                .Select(c => c.Knt_Kraj).FirstOrDefault();
        }

        /// <summary>
        /// Zwraca kod kontrahenta wg id z Xl z podanym numerem NIP'u 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static string GetCustomerCode(int? id, string nip)
        {
            // With neither an id nor a NIP there is nothing to match, so null is returned without
            // a query.
            if (id.HasValue == false && string.IsNullOrWhiteSpace(nip))
                return null;

            string nipTemp = string.IsNullOrWhiteSpace(nip) ? null : nip.Replace("-", "").Trim();
                
            // Unlike the other lookups, this one reads the static XLDataBase, and it throws a
            // plain Exception if that context or its KntKarties table is missing.
            if (AxcDatabaseService.XLDataBase == null)
                    throw new Exception("AxcDatabaseService.XLDataBase == null");

            if (AxcDatabaseService.XLDataBase.KntKarties== null)
                    throw new Exception("AxcDatabaseService.XLDataBase.KntKarties");

            // A null id becomes 0, which fails the idTmp > 0 test, so only the NIP can match;
            // cards whose Knt_Nip is null are skipped before Trim is applied.
            int idTmp = id ?? 0;
            return AxcDatabaseService.XLDataBase.KntKarties.Where(c => (idTmp > 0 && c.Knt_GIDNumer == idTmp) 
                                                                       || (nipTemp != null 
                                                                           && nipTemp.Length > 0
                                                                           && c.Knt_Nip != null
                                                                           && c.Knt_Nip.Trim() == nipTemp))
                                                          .Select(c => c.Knt_Akronim).FirstOrDefault();
        }

        /// <summary>
        /// Finds the customer that owns an e‑mail address. Customer cards are searched first and,
        /// when Adresy is true, customer addresses after that.
        /// </summary>
        public static AxcGID GetCustomerGID(string email, bool Adresy = true)
        {
           AxcGID returnGID;
            // The context is created here and disposed when the using block ends; the result is a
            // plain AxcGID, so it can still be used afterwards.
            using (var dt = AxcDatabaseService.GetXLDataBase(true))
            {
                // Only an exact Knt_EMail match counts; when several cards share the address, the
                // one returned is not fixed.
                returnGID = dt.KntKarties.Where(customer => customer.Knt_EMail == email)
                                                     .Select(customer => new AxcGID(GIDTypes.Customer, customer.Knt_GIDNumer) { GIDFirma = customer.Knt_GIDFirma.Value })
                                                     .FirstOrDefault();
                // The address fallback runs only when no card matched and Adresy is true. It
                // returns the owning customer's number and firm (KnA_KntNumer, KnA_KntFirma), not
                // the address's own identity.
                if (returnGID == null & Adresy)
                {
                    returnGID = dt.KntAdresies.Where(customer => customer.KnA_EMail == email)
                                                        .Select(customer => new AxcGID(GIDTypes.Customer, customer.KnA_KntNumer.Value) { GIDFirma = customer.KnA_KntFirma.Value })
                                                        .FirstOrDefault();
                }            
            }
            return returnGID;
        }

        /// <summary>
        /// Loads every customer card into memory in one query; CustomerType is a direct cast of the
        /// stored Knt_Typ byte.
        /// </summary>
        public static List<AxcCustomer> GetAllCustomers()
        {
            return AxcDatabaseService.XLDataBase.KntKarties.Select(customer => new AxcCustomer
            {
                CustomerId = customer.Knt_GIDNumer,
                Code = customer.Knt_Akronim,
                Email = customer.Knt_EMail,
                Name1 = customer.Knt_Nazwa1,
                CustomerType = (AxcCustomerSupplyType) customer.Knt_Typ
            }).ToList();
        }
        /// <summary>
        /// Same two-step e‑mail search as GetCustomerGID(email), but on the static context and
        /// returning a code. In the fallback the code comes from the address row's KnA_Akronim.
        /// </summary>
        public static string GetCustomerCode(string email, bool Adresy = true)
        {
            string returnString;
                      returnString = AxcDatabaseService.XLDataBase.KntKarties.Where(customer => customer.Knt_EMail == email)
                                                     .Select(customer => customer.Knt_Akronim)
                                                     .FirstOrDefault();
            if (returnString == null & Adresy)
            {
                returnString = AxcDatabaseService.XLDataBase.KntAdresies.Where(customer => customer.KnA_EMail == email)
                                                     .Select(customer => customer.KnA_Akronim)
                                                     .FirstOrDefault();
            }

            return returnString;
        }

        public static IQueryable<AxcCustomerTypeForm> GetCustomerTypeFormIQ()
        {
            // Returns a deferred query over dictionary entries in the category "Rodzaje
            // kontrahentów"; it runs against the static context only when enumerated, and each
            // SLW_ID is narrowed to short.
            return AxcDatabaseService.XLDataBase.Slownikis.Where(k => k.SLW_Kategoria == "Rodzaje kontrahentów")
                .Select(k => new AxcCustomerTypeForm { Id = (short)k.SLW_ID, Name = k.SLW_WartoscS });
        }

        /// <summary>
        /// Sends one field change for a customer through cdn_api and returns true only when it sent
        /// one. A null value never changes anything. The same modyfikacja object is reused across
        /// calls, so the customer is opened once and later calls only change fields.
        /// </summary>
        private static bool UpdateKntValue(XLModyfikacjaKntSQLInfo_20251 modyfikacja, string value, string colNameXL, string oldValue)
        {
            if (value != null)
            {
                // A null oldValue counts as different: value "ABC" with old null is sent, "ABC"
                // with old "ABC" is not, and "ABC" with old "XYZ" is sent.
                if (oldValue == null || (oldValue!= null && oldValue != value))
                {
                    // Wartosc is still null only before the first change on this modyfikacja,
                    // because it is set below. So the open call happens once, and every later
                    // change reuses the already opened customer.
                    if (modyfikacja.Wartosc == null)
                    {
                        var validateOpenCustomer = cdn_api.cdn_api.XLOtworzKontrahentaSQL(AxcService.SessionId, modyfikacja);
                        AxcExceptionService.Validate(ValidateFuntions.OtworzKontrahenta, validateOpenCustomer);
                    }
                    // NazwaPola and Wartosc must be set before XLZmienPoleKntSQL is called,
                    // because that call reads them from the same object. The validation message
                    // carries "column=value" so a failure names the field.
                    modyfikacja.NazwaPola = colNameXL;
                    modyfikacja.Wartosc = value;
                    var validateUpdateFunction = cdn_api.cdn_api.XLZmienPoleKntSQL(AxcService.SessionId, modyfikacja);
                    AxcExceptionService.Validate(ValidateFuntions.ZmienPoleKntSQL, validateUpdateFunction, colNameXL + "=" + value);                    
                    return true;

                }
            }
            return false;
        }

        private static void FixCustomerData_Name123(string Name1, string Name2, string Name3, out string name1, out string name2, out string name3) 
        {
            name1 = Name1; if (name1 != null) name1 = name1.Trim();
            name2 = Name2; if (name2 != null) name2 = name2.Trim();
            name3 = Name3; if (name3 != null) name3 = name3.Trim();

            // Example: a 60-character name1 keeps its first 50 characters, and the last 10 plus a
            // space are placed before name2, then trimmed. The result is checked again by the
            // name2 test below, so the overflow can cascade into name3.
            if (name1 != null && name1.Length > 50) {
                Name1 = name1.Substring(0, 50);
                name2 = string.Format("{0} {1}", name1.Substring(50), name2).Trim();
            }

            if (name2 != null && name2.Length > 50) {
                Name2 = name2.Substring(0, 50);
                name3 = string.Format("{0} {1}", name2.Substring(50), name3).Trim();
            } else {
                Name2 = name2;
            }

            Name3 = name3;

            name1 = Name1;
            name2 = Name2;
            name3 = Name3;
        }

        /// <summary>
        /// cięcie osobno Name1 i Name2, jeżeli są dłuższe niż 50 znaków 
        /// Name1 - maksymalnie 50 znaków, reszta spycha w Name2 (że Name2 istnieje w bazie)
        /// Name2 - maksymalnie 50 znaków, reszta spycha w Name3 (że to Name3 istnieje w bazie)
        /// </summary>
        public static void FillCustomerNames(AxcCustomer axcCustomer, string name)
        {
            // Splits a single full name over Name1, Name2 and Name3 at word boundaries; name must
            // not be null. Words are appended to whatever those properties already hold, so
            // callers normally start with them empty.
            if (name.Length > 50)
            {
                // Empty entries are dropped, so runs of spaces do not produce empty words. The
                // state string "1", "2" or "3" says which field is being filled.
                var imie = name.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                string name123 = "1";

                for (int i = 0; i < imie.Count(); i++)
                {
                    switch (name123)
                    {
                        case "1":
                            var name1 = axcCustomer.Name1;
                            name1 = name1 + imie[i] + " ";

                            // The appended word and its trailing space count toward the
                            // 50-character limit; while the line fits, the loop moves on to the
                            // next word.
                            if(name1.Length <= 50)
                            {
                                axcCustomer.Name1 = name1;
                                continue;
                            }                            

                            // The word that overflows is cut back off and moves to the next line.
                            // Example: with empty names and three 20-character words, Name1 grows
                            // to 21, then 42, then 63 characters. It is cut back to the first two
                            // words (41 characters, trimmed), and the third word starts Name2.
                            axcCustomer.Name1 = name1 = name1.Substring(0, name1.Length - imie[i].Length - 1).Trim();
                            axcCustomer.Name2 = axcCustomer.Name2 + imie[i] + " ";
                            name123 = "2";
                            break;
                        case "2":
                            var name2 = axcCustomer.Name2;
                            name2 = name2 + imie[i] + " ";

                            if (name2.Length <= 50)
                            {
                                axcCustomer.Name2 = name2;
                                continue;
                            }

                            // Same step for line two: the word that overflows starts Name3, and
                            // every later word goes there unchecked.
                            axcCustomer.Name2 = name2.Substring(0, name2.Length - imie[i].Length - 1).Trim();
                            axcCustomer.Name3 = axcCustomer.Name3 + imie[i] + " ";
                            name123 = "3";
                            break;
                        case "3":
                            axcCustomer.Name3 = axcCustomer.Name3 + imie[i] + " ";
                            break;

                    }
                }

                // Name3 is trimmed and then cut to 250 characters, which is its only limit.
                if (string.IsNullOrWhiteSpace(axcCustomer.Name3) == false)
                {
                    axcCustomer.Name3 = axcCustomer.Name3.Trim();
                    if (axcCustomer.Name3.Length > 250)
                    {
                        axcCustomer.Name3 = axcCustomer.Name3.Substring(0, 250);
                    }
                }
            }
            else
            {
                // A name of 50 characters or fewer goes to Name1 unchanged, and Name2 and Name3
                // are left as they were.
                axcCustomer.Name1 = name;
            }
        }

        /// <summary>
        /// Fits the two street lines into 30-character columns and, when something is too long,
        /// builds a message in errorMessage that stays null otherwise. The capitalised parameters
        /// are reused as scratch variables for the results.
        /// </summary>
        private static void FixCustomerData_Street12(string Street1, string Street2, bool returnErrorMessage, out string street1, out string street2, out string errorMessage) 
        {
            errorMessage = null;
            var tmpErrorMessage = new StringBuilder();

            street1 = Street1; if (street1 != null) street1 = street1.Trim();
            street2 = Street2; if (street2 != null) street2 = street2.Trim();

            // Example: a 40-character street1 keeps 30 characters, and the remaining 10 plus a
            // space go before street2. The message for street1 is recorded whether or not
            // returnErrorMessage is set.
            if (street1 != null && street1.Length > 30) {
                tmpErrorMessage.AppendFormat(string.Format("Za długa ulica 1 '{0}'; ", street1));
                Street1 = street1.Substring(0, 30);
                street2 = string.Format("{0} {1}", street1.Substring(30), street2).Trim();
            }

            // street2 is checked and cut only when returnErrorMessage is true. Otherwise it is
            // returned at any length, including text carried over from street1.
            if (returnErrorMessage && street2 != null && street2.Length > 30) {
                tmpErrorMessage.AppendFormat(string.Format("Za długa ulica 2 '{0}'; ", street2));
                Street2 = street2.Substring(0, 30);
            } else {
                Street2 = street2;
            }

            street1 = Street1;
            street2 = Street2;

            if (tmpErrorMessage.Length > 0)
                errorMessage = tmpErrorMessage.ToString();
        }

        /// <summary>
        /// cięcie - items possibly too long
        /// Street1/2 - max 30 znaków, stuff in Street2
        /// CustomerGroup is pretty long too, but ignored
        /// </summary>
        /// <param name="axcCustomer"></param>
        public static void FixCustomerData(AxcCustomer axcCustomer, bool name123 = true, bool street12 = true)
        {
            // Shortcut that normalises names and streets only; it sets no status or origin and
            // returns no messages.
            FixCustomerData(axcCustomer, name123, street12, SetCustomerStatusAndTaxPayerTypes.None, false);
        }

        public static void FixCustomerData(AxcCustomer axcCustomer, bool name123, bool street12,
            SetCustomerStatusAndTaxPayerTypes setCustomerStatusAndTaxPayerType, bool customerOrigin)
        {
            string errorMessage;
            // This call resolves to the seven-argument overload with returnErrorMessage false, so
            // no messages are collected and cities are never cut.
            FixCustomerData(axcCustomer, name123, street12, setCustomerStatusAndTaxPayerType, customerOrigin, false, out errorMessage);
        }

        /// <summary>
        /// Normalises a customer in place. It optionally decodes Unicode first, then fixes the
        /// names on the customer and every address, then the streets and cities of every address.
        /// After that it optionally sets status, taxpayer type and origin. errorMessage is filled
        /// only when returnErrorMessage is true and something was cut.
        /// </summary>
        public static void FixCustomerData(AxcCustomer axcCustomer, bool name123, bool street12,
            SetCustomerStatusAndTaxPayerTypes setCustomerStatusAndTaxPayerType, bool customerOrigin, bool returnErrorMessage, bool uniDecode, out string errorMessage)
        {
            var tmpErrorMessage = new StringBuilder();
            errorMessage = null;

            // Decoding runs first, so the length limits below are measured on the decoded text.
            if (uniDecode)
                AxcUnicodeService.Decode(axcCustomer);

            if(name123) {
                string name1, name2, name3;

                // The customer's names and each address's own names are fitted separately; no name
                // moves between the customer and its addresses.
                FixCustomerData_Name123(axcCustomer.Name1, axcCustomer.Name2, axcCustomer.Name3, out name1, out name2, out name3);
                axcCustomer.Name1 = name1; axcCustomer.Name2 = name2; axcCustomer.Name3 = name3;
                if (axcCustomer.AddressMain != null) {
                    FixCustomerData_Name123(axcCustomer.AddressMain.Name1, axcCustomer.AddressMain.Name2, axcCustomer.AddressMain.Name3, out name1, out name2, out name3);
                    axcCustomer.AddressMain.Name1 = name1; axcCustomer.AddressMain.Name2 = name2; axcCustomer.AddressMain.Name3 = name3;
                }

                if (axcCustomer.AdditionalAddresses != null) {
                    foreach (var axcAdditionalAddres in axcCustomer.AdditionalAddresses) {
                        FixCustomerData_Name123(axcAdditionalAddres.Name1, axcAdditionalAddres.Name2, axcAdditionalAddres.Name3, out name1, out name2, out name3);
                        axcAdditionalAddres.Name1 = name1; axcAdditionalAddres.Name2 = name2; axcAdditionalAddres.Name3 = name3;
                    }
                }                
            }

            if (street12) {
                string street1, street2;

                if (axcCustomer.AddressMain != null)
                {
                    string street12ErrorMessage;

                    // Street messages are collected for every address and returned only at the
                    // end, when returnErrorMessage is set.
                    FixCustomerData_Street12(axcCustomer.AddressMain.Street1, axcCustomer.AddressMain.Street2, returnErrorMessage, out street1, out street2, out street12ErrorMessage);
                    if (!string.IsNullOrWhiteSpace(street12ErrorMessage))
                        tmpErrorMessage.AppendLine(street12ErrorMessage);

                    axcCustomer.AddressMain.Street1 = street1;
                    axcCustomer.AddressMain.Street2 = street2;

                    // The city is cut to 30 characters only when messages are requested; the
                    // "(Gł)" and "(Adr)" labels tell main-address and additional-address cities
                    // apart in the message.
                    if (returnErrorMessage && !string.IsNullOrWhiteSpace(axcCustomer.AddressMain.City))
                        if (axcCustomer.AddressMain.City.Length > 30)
                        {
                            tmpErrorMessage.AppendFormat(string.Format("Za długie miasto (Gł) '{0}'; ", axcCustomer.AddressMain.City));
                            axcCustomer.AddressMain.City = axcCustomer.AddressMain.City.Substring(0, 30);
                        }
                }

                if (axcCustomer.AdditionalAddresses != null)
                {
                    foreach (var axcCustomerAddress in axcCustomer.AdditionalAddresses)
                    {
                        string street12ErrorMessage;

                        FixCustomerData_Street12(axcCustomerAddress.Street1, axcCustomerAddress.Street2, returnErrorMessage, out street1, out street2, out street12ErrorMessage);
                        if (!string.IsNullOrWhiteSpace(street12ErrorMessage))
                            tmpErrorMessage.AppendLine(street12ErrorMessage);

                        axcCustomerAddress.Street1 = street1;
                        axcCustomerAddress.Street2 = street2;

                        if (returnErrorMessage && !string.IsNullOrWhiteSpace(axcCustomerAddress.City))
                            if (axcCustomerAddress.City.Length > 30)
                            {
                                tmpErrorMessage.AppendFormat(string.Format("Za długie miasto (Adr) '{0}'; ", axcCustomerAddress.City));
                                axcCustomerAddress.City = axcCustomerAddress.City.Substring(0, 30);
                            }
                    }
                }
            }

            // Only V1 and V2 set status and taxpayer type; None and any other value leave the
            // customer unchanged.
            switch (setCustomerStatusAndTaxPayerType)
            {

                case SetCustomerStatusAndTaxPayerTypes.V1: axcCustomer.SetStatusAndTaxPayer_V1();
                    break;
                case SetCustomerStatusAndTaxPayerTypes.V2: axcCustomer.SetStatusAndTaxPayer_V2();
                    break;
            }

            if (customerOrigin)
            {
                axcCustomer.FixCustomerOrigin();
            }

            // The text collected in tmpErrorMessage comes out only when returnErrorMessage is
            // true; otherwise errorMessage stays null.
            if (returnErrorMessage && tmpErrorMessage.Length > 0)
                errorMessage = tmpErrorMessage.ToString();            
        }
        

        /// <summary>
        /// Same steps as the eight-argument overload, but without Unicode decoding, and the city
        /// messages carry no label for the kind of address.
        /// </summary>
        public static void FixCustomerData(AxcCustomer axcCustomer, bool name123, bool street12,
            SetCustomerStatusAndTaxPayerTypes setCustomerStatusAndTaxPayerType, bool customerOrigin, bool returnErrorMessage, out string errorMessage)
        {
            var tmpErrorMessage = new StringBuilder();
            errorMessage = null;

            if (name123) {
                string name1, name2, name3;

                FixCustomerData_Name123(axcCustomer.Name1, axcCustomer.Name2, axcCustomer.Name3, out name1, out name2, out name3);
                axcCustomer.Name1 = name1; axcCustomer.Name2 = name2; axcCustomer.Name3 = name3;
                if (axcCustomer.AddressMain != null) {
                    FixCustomerData_Name123(axcCustomer.AddressMain.Name1, axcCustomer.AddressMain.Name2, axcCustomer.AddressMain.Name3, out name1, out name2, out name3);
                    axcCustomer.AddressMain.Name1 = name1; axcCustomer.AddressMain.Name2 = name2; axcCustomer.AddressMain.Name3 = name3;
                }

                if (axcCustomer.AdditionalAddresses != null) {
                    foreach (var axcAdditionalAddres in axcCustomer.AdditionalAddresses) {
                        FixCustomerData_Name123(axcAdditionalAddres.Name1, axcAdditionalAddres.Name2, axcAdditionalAddres.Name3, out name1, out name2, out name3);
                        axcAdditionalAddres.Name1 = name1; axcAdditionalAddres.Name2 = name2; axcAdditionalAddres.Name3 = name3;
                    }
                }
            }

            if (street12) {
                string street1, street2;

                if (axcCustomer.AddressMain != null)
                {
                    string street12ErrorMessage;

                    FixCustomerData_Street12(axcCustomer.AddressMain.Street1, axcCustomer.AddressMain.Street2, returnErrorMessage, out street1, out street2, out street12ErrorMessage);
                    if (!string.IsNullOrWhiteSpace(street12ErrorMessage))
                        tmpErrorMessage.AppendLine(street12ErrorMessage);

                    axcCustomer.AddressMain.Street1 = street1;
                    axcCustomer.AddressMain.Street2 = street2;

                    if (returnErrorMessage && !string.IsNullOrWhiteSpace(axcCustomer.AddressMain.City))
                        if (axcCustomer.AddressMain.City.Length > 30)
                        {
                            tmpErrorMessage.AppendFormat(string.Format("Za długie miasto '{0}'; ", axcCustomer.AddressMain.City));
                            axcCustomer.AddressMain.City = axcCustomer.AddressMain.City.Substring(0, 30);
                        }
                }

                if (axcCustomer.AdditionalAddresses != null)
                {
                    foreach (var axcCustomerAddress in axcCustomer.AdditionalAddresses)
                    {
                        string street12ErrorMessage;

                        FixCustomerData_Street12(axcCustomerAddress.Street1, axcCustomerAddress.Street2, returnErrorMessage, out street1, out street2, out street12ErrorMessage);
                        if (!string.IsNullOrWhiteSpace(street12ErrorMessage))
                            tmpErrorMessage.AppendLine(street12ErrorMessage);

                        axcCustomerAddress.Street1 = street1;
                        axcCustomerAddress.Street2 = street2;

                        if (returnErrorMessage && !string.IsNullOrWhiteSpace(axcCustomerAddress.City))
                            if (axcCustomerAddress.City.Length > 30)
                            {
                                tmpErrorMessage.AppendFormat(string.Format("Za długie miasto '{0}'; ", axcCustomerAddress.City));
                                axcCustomerAddress.City = axcCustomerAddress.City.Substring(0, 30);
                            }
                    }
                }
            }

            switch (setCustomerStatusAndTaxPayerType)
            {

                case SetCustomerStatusAndTaxPayerTypes.V1: axcCustomer.SetStatusAndTaxPayer_V1();
                    break;
                case SetCustomerStatusAndTaxPayerTypes.V2: axcCustomer.SetStatusAndTaxPayer_V2();
                    break;
            }

            if (customerOrigin)
            {
                axcCustomer.FixCustomerOrigin();
            }

            if (returnErrorMessage && tmpErrorMessage.Length > 0)
                errorMessage = tmpErrorMessage.ToString();
        }

        public static KntKarty GetCustomerByCode(string customerCode)
        {
            // A null code returns null without opening a context; an empty string is still
            // queried.
            if (customerCode == null) return null;
            // The context is disposed when this method returns, so the card comes back detached
            // from any context.
            using (var db = AxcDatabaseService.GetXLDataBase(false))
            {
                return db.KntKarties.FirstOrDefault(k => k.Knt_Akronim == customerCode);
            }
        }

        /// <summary>
        /// Zapis lub edycja kontrahenta wraz z adresem głównym, innymi adresami i osobami kontaktowymi
        /// </summary>
        /// <param name="axcCustomer">Kontrahent do zapisu</param>
        /// <param name="NotArchiveAddress">Nie archiwizuj adresów (argument ignorowany w XL w wersji 2013 i większej)</param>
        /// <returns>Informacja o tym czy kontrahent został utworzony (New), zmodyfikowany (Edit) albo nie nastąpiło ani jedno ani drugiej (UnSet)</returns>
        public static SaveResult Save(AxcCustomer axcCustomer)
        {
            // Delegates with NotArchiveAddress false; the overload with the optional parameter
            // cannot be reached with one argument, because this exact-match overload wins.
            return Save(axcCustomer, false);
        }       

        /// <summary>
        /// Creates or edits the customer card, then the description, credit limit and group rows,
        /// all in one SubmitChanges. After that it saves the main address, contacts, attributes and
        /// additional addresses through their services. axcCustomer.GID must already be an object,
        /// because its fields are written in both branches. The result is New for a card created
        /// here and Edited for one that was found.
        /// </summary>
        public static SaveResult Save(AxcCustomer axcCustomer, bool NotArchiveAddress = false)
        {
            // Decoding and validation run before the mutex is taken and before any database
            // access, so a failure here changes nothing.
            if (AxcSettings.UniDecode_Customer)
            {
                AxcUnicodeService.Decode(axcCustomer);
            }

            if (AxcSettings.ValidateBeforeSave_Customer)
            {
                AxcExceptionService.Validate(axcCustomer);

                if (axcCustomer.AddressMain != null)
                {
                    AxcExceptionService.Validate(axcCustomer.AddressMain);
                }
            }

            var result = SaveResult.UnSet;

            // Rejects a VAT payer with status OdbiorcaFinalny before anything is written; a null
            // VatPayer skips the check.
            if (axcCustomer.VatPayer.HasValue)
            {
                if (axcCustomer.VatPayer.Value && axcCustomer.Status == AxcCustomerStatuses.OdbiorcaFinalny)
                    throw new Exception(string.Format("Odbiorca finalny nie może zostać oznaczony jako płatnik VAT. Kod kontrahenta: '{0}'", axcCustomer.Code));
            }

            bool createdXLObject;
            // The access rule lets any account modify and wait on the named mutex, so processes
            // running under different accounts can share it.
            var mutexaxc = new MutexSecurity();
            mutexaxc.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            Mutex mutextmp = null;

            try
            {
                if (AxcSettings.AxcMutexIsEnabled_CustomerService_Save)
                {
                    // The mutex name is built from the customer code, so saves of the same code
                    // wait for each other while different codes proceed in parallel. When the
                    // setting is off, mutextmp stays null and no locking happens.
                    mutextmp = new Mutex(false, string.Format(AxcSettings.AxcMutex_CustomerService_SaveFormat, axcCustomer.Code) , out createdXLObject, mutexaxc);
                    try
                    {
                        // An AbandonedMutexException means the previous holder ended without
                        // releasing the mutex; this thread still takes ownership, so the save
                        // carries on.
                        mutextmp.WaitOne();
                    }
                    catch (AbandonedMutexException) { }
                }

                // All card, description, group and limit changes below are tracked on this one
                // context and written by the single SubmitChanges further down.
                var dataBaseXL = AxcDatabaseService.GetXLDataBase(false);
                // The existing card is found by a positive GID number or by code, whichever
                // matches; with neither, kntKarty is null and the create branch runs.
                var kntKarty = (from oc in dataBaseXL.KntKarties where (axcCustomer.GID != null && axcCustomer.GID.GIDNumer > 0 && oc.Knt_GIDNumer == axcCustomer.GID.GIDNumer)
                                                                                    || (string.IsNullOrWhiteSpace(axcCustomer.Code) == false && oc.Knt_Akronim == axcCustomer.Code) 
                                select oc).FirstOrDefault();
                var modyfikacja = new XLModyfikacjaKntSQLInfo_20251 {Wersja = AxcService.APIVersion};
                
                #region dbCustomer1

                KntGrupy oldCustomerGroup = null;
                bool updateKontrahendAddressMain = false;

                // Create branch: the card is created through cdn_api, and the entity is reloaded
                // later for the limit fields.
                if (kntKarty == null)
                {
                    if (string.IsNullOrWhiteSpace(axcCustomer.Code))
                    {
                        // A new card cannot be created without a code, so a blank code fails here
                        // even though a GID number was allowed in the lookup.
                        throw new Exception("Brak kodu kontrahenta");
                    }

                    // session is filled by XLNowyKontrahent and must be passed to
                    // XLZamknijKontrahenta to finish this creation.
                    int session = 0;
                    //Akronim
                    var kontrahent = new XLKontrahentInfo_20251
                    {
                        Wersja = AxcService.APIVersion,
                        Tryb = 2,
                        Akronim = axcCustomer.Code,
                        Nazwa1 = axcCustomer.Name1,
                        Nazwa2 = axcCustomer.Name2,
                        Nazwa3 = axcCustomer.Name3,
                        URL = axcCustomer.URL,
                        NipE = axcCustomer.Nip,
                        NipPrefiks = axcCustomer.NipPrefix,
                        Regon = axcCustomer.Regon,
                        Opis = axcCustomer.Description,
                        Bank = axcCustomer.BankCode,
                        Cena = axcCustomer.PriceLp ?? 0
                    };

                    // WSTO is passed as the string "1" or "0", and only when it is set.
                    if (axcCustomer.WSTO.HasValue)
                    {
                        kontrahent.WSTO = (axcCustomer.WSTO.Value) ? "1" : "0";
                    }
                    if (axcCustomer.MaxPaymentTimeout.HasValue)
                    {
                        kontrahent.MaxDniPoTerminie = axcCustomer.MaxPaymentTimeout.Value;
                    }
                    else
                    {
                        // With no timeout given, MaxDniPoTerminie is set to 999.
                        kontrahent.MaxDniPoTerminie = 999;
                    }
                    if (axcCustomer.PaymentDate.HasValue)
                    {
                        // One payment term is used for both sales and purchases.
                        kontrahent.TerminPlSpr = axcCustomer.PaymentDate.Value;
                        kontrahent.TerminPlZak = axcCustomer.PaymentDate.Value;
                    }
                    
                    if (axcCustomer.VatPayer.HasValue)
                    {
                        kontrahent.PlatnikVat = axcCustomer.VatPayer.Value ? 1 : 0;
                    }
                    kontrahent.FormaPl = axcCustomer.DefPaymentMethod;
                    kontrahent.FormaPlZak = axcCustomer.DefPaymentMethod;
                    kontrahent.Status = (int)axcCustomer.Status;
                    kontrahent.ExpoKraj = axcCustomer.CustomerOrigin;
                    kontrahent.BlokadaTransakcji = axcCustomer.LockTransaction;

                    if (axcCustomer.IsFarmer.HasValue)
                    {
                        kontrahent.RolnikRyczaltowy = axcCustomer.IsFarmer.Value;
                    }


                    // A group path takes precedence over a group code; the same rule picks which
                    // group method runs after creation.
                    kontrahent.GrupaSciezka = string.IsNullOrWhiteSpace(axcCustomer.CustomerGroupPath) ? axcCustomer.CustomerGroup : axcCustomer.CustomerGroupPath;
                    kontrahent.Typ = (int) axcCustomer.CustomerType;
                    // The account number is passed only together with a bank code.
                    if (string.IsNullOrWhiteSpace(axcCustomer.BankCode) == false && string.IsNullOrWhiteSpace(axcCustomer.BankAccountNumber) == false)
                    {
                        kontrahent.NrRachunku = axcCustomer.BankAccountNumber;
                    }

                    kontrahent.Pesel = axcCustomer.Pesel;

                    if (string.IsNullOrWhiteSpace(axcCustomer.CanvasserCode) == false)
                    {
                        kontrahent.AkronimAkwizytora = axcCustomer.CanvasserCode;
                    }

                    if (axcCustomer.AddressMain != null)
                    {
                        kontrahent.Ulica = axcCustomer.AddressMain.Street1;
                        kontrahent.Adres = axcCustomer.AddressMain.Street2;
                        kontrahent.KodP = axcCustomer.AddressMain.ZipCode;
                        kontrahent.Miasto = axcCustomer.AddressMain.City;
                        kontrahent.Wojewodztwo = axcCustomer.AddressMain.Province;
                        kontrahent.Powiat = axcCustomer.AddressMain.District;
                        kontrahent.Gmina = axcCustomer.AddressMain.Community;
                        kontrahent.Telefon1 = axcCustomer.AddressMain.PhoneNumber1;
                        kontrahent.Telefon2 = axcCustomer.AddressMain.PhoneNumber2;
                        kontrahent.Fax = axcCustomer.AddressMain.FAX;
                        kontrahent.Telex = axcCustomer.AddressMain.GSM;
                        kontrahent.EMail = axcCustomer.AddressMain.EMail;
                        if(axcCustomer.AddressMain.Country != null)
                        {
                            // The country is stored in upper case, for example "pl" becomes "PL".
                            kontrahent.Kraj = axcCustomer.AddressMain.Country.ToUpper();
                        }
                        kontrahent.GLN = axcCustomer.AddressMain.GLN;
                    }

                    // The country sent to the API is written to the console.
                    Console.WriteLine(" kontrahent.Kraj: " + kontrahent.Kraj);

                    var mutex = new MutexSecurity();
                    mutex.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
                    var validateUpdateFunction = 0;

                    // A second named mutex, not tied to any customer, lets only one
                    // XLNowyKontrahent call run at a time across processes that share the name; it
                    // is released in finally, before the result is validated.
                    var mutexNowyKontrahent = new Mutex(false, AxcSettings.AxcMutex_XLNowyKontrahent, out createdXLObject, mutex);
                    try
                    {
                        try
                        {
                            mutexNowyKontrahent.WaitOne();
                        }
                        catch (AbandonedMutexException)
                        {
                        }
                        validateUpdateFunction = cdn_api.cdn_api.XLNowyKontrahent(AxcService.SessionId, ref session, kontrahent);
                    }
                    finally
                    {
                        try
                        {
                            // Errors from releasing, such as a thread that does not own the mutex,
                            // are swallowed, so they cannot hide an error from the call.
                            if (mutexNowyKontrahent != null)
                                mutexNowyKontrahent.ReleaseMutex();
                        }
                        catch(Exception) { }                        
                    }

                    // The result code is checked only after the mutex has been released, so a
                    // failed create does not keep other creators waiting.
                    AxcExceptionService.Validate(ValidateFuntions.NowyKontrahent, validateUpdateFunction, null, axcCustomer, kontrahent);

                    var zamkniecie = new XLZamkniecieKontrahentaInfo_20251 {Wersja = AxcService.APIVersion, Tryb = 0};
                    // Closing the card with Tryb 0 fills zamkniecie with the new GID, which is
                    // then copied into axcCustomer.GID and used by every later step.
                    var validateCloseFunction = cdn_api.cdn_api.XLZamknijKontrahenta(session, zamkniecie);
                    AxcExceptionService.Validate(ValidateFuntions.ZamknijKontrahent, validateCloseFunction, null, axcCustomer);
                    
                    axcCustomer.GID.GIDNumer = (int)zamkniecie.GidNumer;
                    axcCustomer.GID.GIDTyp = Convert.ToInt16(zamkniecie.GidTyp);
                    axcCustomer.GID.GIDFirma = zamkniecie.GidFirma;

                    // modyfikacja takes its GID from the kontrahent object as it stands after the
                    // create call.
                    modyfikacja.GIDNumer = kontrahent.GIDNumer;
                    modyfikacja.GIDFirma = kontrahent.GIDFirma;
                    modyfikacja.GIDTyp = kontrahent.GIDTyp;

                    if (string.IsNullOrWhiteSpace(axcCustomer.CustomerGroupPath) == false)
                    {
                        // The group is assigned by the code given for the new card; an old
                        // membership found here is deleted after SubmitChanges.
                        SetDefaultCustomerGroupByGroupPath(axcCustomer.CustomerGroupPath, axcCustomer.GID, axcCustomer.Code, dataBaseXL, out oldCustomerGroup);
                    }
                    else if (string.IsNullOrWhiteSpace(axcCustomer.CustomerGroup) == false)
                    {
                        SetDefaultCustomerGroup(axcCustomer.CustomerGroup, axcCustomer.GID, axcCustomer.Code, dataBaseXL, out oldCustomerGroup);
                    }


                    result = SaveResult.New;
                }
                else
                {
                    // Edit branch: the GID is taken from the stored card, with the type fixed to
                    // customer, so a caller-supplied GID number that matched by code is replaced
                    // by the stored one.
                    modyfikacja.GIDNumer = kntKarty.Knt_GIDNumer;
                    modyfikacja.GIDTyp = (short)GIDTypes.Customer;

                    axcCustomer.GID.GIDNumer = kntKarty.Knt_GIDNumer;
                    axcCustomer.GID.GIDTyp = (short)GIDTypes.Customer;
                    axcCustomer.GID.GIDFirma = kntKarty.Knt_GIDFirma.Value;
                }
                #endregion

                #region dbCustomer1.5

                // Only the edit branch copies fields here; for a new card these values were
                // already passed to XLNowyKontrahent. A null property leaves the stored value
                // unchanged.
                if (result != SaveResult.New)
                {
                    if (axcCustomer.Name1 != null) kntKarty.Knt_Nazwa1 = axcCustomer.Name1;
                    if (axcCustomer.Name2 != null) kntKarty.Knt_Nazwa2 = axcCustomer.Name2;
                    if (axcCustomer.Name3 != null) kntKarty.Knt_Nazwa3 = axcCustomer.Name3;
                    if (axcCustomer.URL != null) kntKarty.Knt_URL = axcCustomer.URL;
                    // Origin is written only for the values 1, 2 and 3; any other value leaves
                    // Knt_ExpoKraj as it is.
                    if (axcCustomer.CustomerOrigin == 1 || axcCustomer.CustomerOrigin == 2 || axcCustomer.CustomerOrigin == 3) kntKarty.Knt_ExpoKraj = (byte)axcCustomer.CustomerOrigin;

                    if (axcCustomer.Nip != null)
                    {
                        kntKarty.Knt_NipE = axcCustomer.Nip;
                        // Knt_NipE keeps the NIP as given, and Knt_Nip drops spaces and hyphens,
                        // so "123 456-78-90" is stored as "1234567890"; that is the form the NIP
                        // lookups compare against.
                        kntKarty.Knt_Nip = axcCustomer.Nip.Replace(" ", string.Empty).Replace("-", string.Empty);
                    }

                    if (axcCustomer.NipPrefix != null) kntKarty.Knt_NipPrefiks = axcCustomer.NipPrefix;
                    if (axcCustomer.Regon != null) kntKarty.Knt_Regon = axcCustomer.Regon;

                    // PriceLp is nullable; a null value makes the comparison false, so the stored
                    // price is kept.
                    if (axcCustomer.PriceLp >= (short)0) kntKarty.Knt_Cena = (short)axcCustomer.PriceLp;

                    if (axcCustomer.MaxPaymentTimeout != null && axcCustomer.MaxPaymentTimeout >= 0)
                        kntKarty.Knt_MaxDniPoTerminie = axcCustomer.MaxPaymentTimeout;

                    if (axcCustomer.CustomerType != AxcCustomerSupplyType.UNDEFINED) kntKarty.Knt_Typ = (byte) axcCustomer.CustomerType;
                    if (axcCustomer.Pesel != null) kntKarty.Knt_Pesel = axcCustomer.Pesel;

                    if (axcCustomer.VatPayer.HasValue) kntKarty.Knt_PlatnikVat = (byte)(axcCustomer.VatPayer.Value ? 1 : 0);
                    if (axcCustomer.WSTO.HasValue) kntKarty.Knt_WSTO = (byte)(axcCustomer.WSTO.Value ? 1 : 0);
                    // The bank is resolved by its code and all four parts of its GID are copied;
                    // an unknown code throws before anything is submitted.
                    if (string.IsNullOrWhiteSpace(axcCustomer.BankCode) == false)
                    {
                        var dbBank = dataBaseXL.Bankis.Where(b => b.Bnk_Kod == axcCustomer.BankCode).FirstOrDefault();

                        if (dbBank == null)
                            throw new Exception(string.Format("Nie znaleziono banku o akronimie '{0}'", axcCustomer.BankCode));

                        kntKarty.Knt_BnkFirma = dbBank.Bnk_GIDFirma;
                        kntKarty.Knt_BnkLp = dbBank.Bnk_GIDLp;
                        kntKarty.Knt_BnkNumer = dbBank.Bnk_GIDNumer;
                        kntKarty.Knt_BnkTyp = dbBank.Bnk_GIDTyp;
                    }

                    // The account number is stored only when the card references a bank, either
                    // set just above or already stored.
                    if (axcCustomer.BankAccountNumber != null && kntKarty.Knt_BnkNumer != 0)
                        kntKarty.Knt_NrRachunku = axcCustomer.BankAccountNumber;

                    if (axcCustomer.Description != null)
                    {
                        // One description row per customer is looked up by GID number and type; it
                        // is updated only when the text differs, or inserted with Lp 1 and Typ 0
                        // when missing.
                        var dbDescription = dataBaseXL.KntOpisies.Where(desc => desc.KnO_KntNumer == axcCustomer.GID.GIDNumer)
                                                    .Where(desc => desc.KnO_KntTyp == axcCustomer.GID.GIDTyp)
                                                    .FirstOrDefault();
                        if(dbDescription != null)
                        {
                            if(dbDescription.KnO_Opis!=axcCustomer.Description)
                            {
                                dbDescription.KnO_Opis = axcCustomer.Description;
                            }
                        }
                        else
                        {
                            var newDesc = new KntOpisy();
                            newDesc.KnO_KntTyp = axcCustomer.GID.GIDTyp;
                            newDesc.KnO_KntFirma = axcCustomer.GID.GIDFirma;
                            newDesc.KnO_KntNumer = axcCustomer.GID.GIDNumer;
                            newDesc.KnO_KntLp = 1;
                            newDesc.KnO_Typ = 0;
                            newDesc.KnO_Opis = axcCustomer.Description;
                            newDesc.KnO_CzasModyfikacji = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                            dataBaseXL.KntOpisies.InsertOnSubmit(newDesc);
                        }
                    }
                    
                    if (axcCustomer.AddressMain != null)
                    {
                        // Only the non-null address fields overwrite the card's own address
                        // columns.
                        if (axcCustomer.AddressMain.Street1 != null) kntKarty.Knt_Ulica = axcCustomer.AddressMain.Street1;
                        if (axcCustomer.AddressMain.Street2 != null) kntKarty.Knt_Adres = axcCustomer.AddressMain.Street2;
                        if (axcCustomer.AddressMain.ZipCode != null) kntKarty.Knt_KodP = axcCustomer.AddressMain.ZipCode;
                        if (axcCustomer.AddressMain.City != null) kntKarty.Knt_Miasto = axcCustomer.AddressMain.City;
                        if (axcCustomer.AddressMain.Province != null) kntKarty.Knt_Wojewodztwo = axcCustomer.AddressMain.Province;
                        if (axcCustomer.AddressMain.District != null) kntKarty.Knt_Powiat = axcCustomer.AddressMain.District;
                        if (axcCustomer.AddressMain.Community != null) kntKarty.Knt_Gmina = axcCustomer.AddressMain.Community;
                        if (axcCustomer.AddressMain.PhoneNumber1 != null) kntKarty.Knt_Telefon1 = axcCustomer.AddressMain.PhoneNumber1;
                        if (axcCustomer.AddressMain.PhoneNumber2 != null) kntKarty.Knt_Telefon2 = axcCustomer.AddressMain.PhoneNumber2;
                        if (axcCustomer.AddressMain.FAX != null) kntKarty.Knt_Fax = axcCustomer.AddressMain.FAX;
                        if (axcCustomer.AddressMain.GSM != null) kntKarty.Knt_Telex = axcCustomer.AddressMain.GSM;
                        if (axcCustomer.AddressMain.EMail != null) kntKarty.Knt_EMail = axcCustomer.AddressMain.EMail;
                        if (axcCustomer.AddressMain.Country != null)
                        {
                            kntKarty.Knt_Kraj = axcCustomer.AddressMain.Country.ToUpper();
                        }
                        if (axcCustomer.AddressMain.GLN != null) kntKarty.Knt_GLN = axcCustomer.AddressMain.GLN;

                        // update innych zmiennych w AddressMain
                        axcCustomer.AddressMain.CustomerId = kntKarty.Knt_GIDNumer;
                        // The address object takes its identity fields from the customer, so the
                        // address service saves it with the same names and tax numbers as the
                        // card.
                        axcCustomer.AddressMain.Name1 = axcCustomer.Name1;
                        axcCustomer.AddressMain.Name2 = axcCustomer.Name2;
                        axcCustomer.AddressMain.Name3 = axcCustomer.Name3;
                        axcCustomer.AddressMain.Nip = axcCustomer.Nip;
                        axcCustomer.AddressMain.NipPrefix = axcCustomer.NipPrefix;
                        axcCustomer.AddressMain.Regon = axcCustomer.Regon;
                        axcCustomer.AddressMain.Pesel = axcCustomer.Pesel;
                        // The main address is saved through AxcCustomerAddressService only after
                        // SubmitChanges, and only for edited cards.
                        updateKontrahendAddressMain = true;
                    }

                    // Status None means "not given" and leaves the stored status alone.
                    if (axcCustomer.Status != AxcCustomerStatuses.None) kntKarty.Knt_Status = (byte)axcCustomer.Status;

                    if (axcCustomer.DefPaymentMethod != 0)
                    {
                        // The payment form is checked only when it differs from the stored sale or
                        // purchase form; the whole payment-form list is loaded to confirm the id
                        // exists, and an unknown id throws.
                        if (axcCustomer.DefPaymentMethod != kntKarty.Knt_FormaPl
                            || axcCustomer.DefPaymentMethod != kntKarty.Knt_FormaPlZak)
                        {
                            if (AxcPaymentService.GetPaymentFormIQ().ToList().Any(pf => pf.Id == axcCustomer.DefPaymentMethod))
                            {
                                kntKarty.Knt_FormaPl = (byte)axcCustomer.DefPaymentMethod;
                                kntKarty.Knt_FormaPlZak = axcCustomer.DefPaymentMethod;
                            }
                            else
                            {
                                throw new Exception(string.Format("Ustawiona metoda płatności nie istnieje id: '{0}'", axcCustomer.DefPaymentMethod));
                            }
                        }
                    }

                    if (axcCustomer.PaymentDate.HasValue)
                    {
                        // Unlike the create branch, an edit writes the payment term to the
                        // purchase term and to Knt_LimitOkres; it does not write the sale term.
                        kntKarty.Knt_TerminPlZak = axcCustomer.PaymentDate.Value;
                        kntKarty.Knt_LimitOkres = (short) axcCustomer.PaymentDate.Value;
                    }

                    if (string.IsNullOrWhiteSpace(axcCustomer.CanvasserCode) == false)
                    {
                        // The canvasser is resolved by employee code and all four GID parts are
                        // copied; an unknown code throws.
                        var AkOpMag = dataBaseXL.PrcKarties.Where(e => e.Prc_Akronim == axcCustomer.CanvasserCode).FirstOrDefault();

                        if (AkOpMag == null)
                            throw new Exception(string.Format("Nie znaleziono pracownika (jako akwizytora) o kodzie '{0}'. Kontrahent: '{1}'", axcCustomer.CanvasserCode, axcCustomer.Code));

                        kntKarty.Knt_AkwTyp = AkOpMag.Prc_GIDTyp;
                        kntKarty.Knt_AkwFirma = AkOpMag.Prc_GIDFirma;
                        kntKarty.Knt_AkwNumer = AkOpMag.Prc_GIDNumer;
                        kntKarty.Knt_AkwLp = AkOpMag.Prc_GIDLp;
                    }

                    if (axcCustomer.IsFarmer.HasValue) kntKarty.Knt_RolnikRyczaltowy = (byte)axcCustomer.IsFarmer.Value;


                    // Group changes here use the stored Knt_Akronim, not the code that was passed
                    // in.
                    if (string.IsNullOrWhiteSpace(axcCustomer.CustomerGroupPath) == false)
                    {
                        SetDefaultCustomerGroupByGroupPath(axcCustomer.CustomerGroupPath, axcCustomer.GID, kntKarty.Knt_Akronim, dataBaseXL, out oldCustomerGroup);
                    }
                    else if (string.IsNullOrWhiteSpace(axcCustomer.CustomerGroup) == false)
                    {
                        SetDefaultCustomerGroup(axcCustomer.CustomerGroup, axcCustomer.GID, kntKarty.Knt_Akronim, dataBaseXL, out oldCustomerGroup);
                    }

                    // Both modification stamps get the same Clarion-style seconds value.
                    kntKarty.Knt_LastModC = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                    kntKarty.Knt_LastModL = kntKarty.Knt_LastModC;

                    result = SaveResult.Edited;
                }

                #endregion

                // The card created by the API is loaded here so that the limit section below has
                // an entity to write to; it is matched by the GID number taken from
                // XLZamknijKontrahenta.
                if (result == SaveResult.New)
                {
                    // pobrane kontrahent wygenerowany wczesniej w XL API (ale bez adresu głównego) - wymaga update dodatkowych pól
                    kntKarty = (from oc in dataBaseXL.KntKarties where axcCustomer.GID != null && oc.Knt_GIDNumer == axcCustomer.GID.GIDNumer
                                    select oc).FirstOrDefault();
                }

                #region dbCustomerLimit

                // True means an unrestricted limit and is stored as 0; false is stored as 1.
                if (axcCustomer.UnrestrictedCrditLimit != null) kntKarty.Knt_LimitTerminowy = (short)(axcCustomer.UnrestrictedCrditLimit.Value ? 0 : 1);

                if (axcCustomer.CreditLimit != null)
                {
                    // The existing limit row is matched by customer type and number; when there is
                    // none, a row with default values is built, filled and queued for insert.
                    var cLimit = dataBaseXL.KntLimityKs.FirstOrDefault(cl => cl.KLK_KntTyp == (short)axcCustomer.GID.GIDTyp
                                                                             && cl.KLK_KntNumer == axcCustomer.GID.GIDNumer);
                    if (cLimit != null)
                    {
                        UpdateCreditLimitValues(axcCustomer.CreditLimit, cLimit);
                    }
                    else
                    {
                        var emptyLimit = GetEmptyDBCreditLimit(axcCustomer.GID.GIDNumer);
                        UpdateCreditLimitValues(axcCustomer.CreditLimit, emptyLimit);
                        dataBaseXL.KntLimityKs.InsertOnSubmit(emptyLimit);
                    }
                }
                #endregion

                // Writes all pending card, description, group and limit changes at once; if it
                // throws, none of the later steps run and the mutex is released in finally.
                dataBaseXL.SubmitChanges();
                
                if (oldCustomerGroup != null)
                {
                    // The old group membership is deleted only after SubmitChanges, so the new
                    // membership row already exists when the old one is removed.
                    AxcDatabaseService.ExecuteCommand(@"DELETE FROM CDN.KntGrupy
                                                            WHERE 
                                                            KnG_Akronim = {0}
                                                            AND KnG_GIDTYp = 32 
                                                            AND KnG_GrOFirma = {1}
                                                            AND KnG_GrONumer = {2}
                                                            AND KnG_GrOLp = {3}", oldCustomerGroup.KnG_Akronim,
                                                                                 oldCustomerGroup.KnG_GrOFirma, oldCustomerGroup.KnG_GrONumer, oldCustomerGroup.KnG_GrOLp);
                }
                

                if (updateKontrahendAddressMain)
                {
                    AxcCustomerAddressService.Save(axcCustomer.AddressMain, NotArchiveAddress);
                }

                if (axcCustomer.ContactList != null && axcCustomer.ContactList.Count > 0)
                {
                    // Every contact is given the customer code; for an edited customer, an
                    // existing contact is looked up by name and given its full GID, so Save
                    // updates that contact instead of adding another.
                    foreach (var contact in axcCustomer.ContactList)
                    {
                        contact.CustomerCode = axcCustomer.Code;

                        if (result != SaveResult.New)
                        {
                            var gid = AxcCustomerContactService.GetContactLp(axcCustomer.GID, contact.NameAndSurname);
                            if (gid.HasValue && gid > 0)
                                contact.GID = new AxcGID(axcCustomer.GID.GIDTyp, axcCustomer.GID.GIDNumer, gid.Value, axcCustomer.GID.GIDFirma);
                        }

                        AxcCustomerContactService.Save(contact, axcCustomer.GID);
                    }
                }

                if (axcCustomer.AttributeList != null && axcCustomer.AttributeList.Count > 0)
                {
                    // Each attribute gets a new ObjectGID holding the customer's type, number and
                    // firm before it is saved one by one.
                    axcCustomer.AttributeList.ForEach(a =>
                    {
                        a.ObjectGID = new AxcGID();
                        a.ObjectGID.GIDFirma = axcCustomer.GID.GIDFirma;
                        a.ObjectGID.GIDTyp = axcCustomer.GID.GIDTyp;
                        a.ObjectGID.GIDNumer = axcCustomer.GID.GIDNumer;
                    });

                    foreach (var attribute in axcCustomer.AttributeList)
                    {
                        AxcAttributeService.Save(attribute);
                    }
                }

                if (axcCustomer.AdditionalAddresses != null)
                {
                    // Each additional address is linked to the customer by GID number and then
                    // saved; with NotArchiveAddress false, the address service is asked to
                    // archive.
                    foreach (var address in axcCustomer.AdditionalAddresses)
                    {
                        address.CustomerId = axcCustomer.GID.GIDNumer;
                        AxcCustomerAddressService.Save(address, NotArchiveAddress);
                    } 
                }
            }
            finally
            {
                try
                {
                    // The per-customer mutex is released on every path, including exceptions;
                    // errors from releasing are swallowed so they cannot hide the original
                    // exception.
                    if (mutextmp != null)
                        mutextmp.ReleaseMutex();
                }
                catch (Exception) { }                
            }            

            return result;         
        }

        /// <summary>
        /// Makes the group named by a full path the customer's default group. It ensures a
        /// membership row exists, points the default-group row at the new group, and returns the
        /// old membership row for the caller to delete after submit. When the default already
        /// points at this group, nothing changes and the out value stays null.
        /// </summary>
        private static void SetDefaultCustomerGroupByGroupPath(string groupPath, AxcGID customerGID, string customerCode, DataClassesXLDataContext dbContext, out KntGrupy oldCustomerGroup)
        {
            oldCustomerGroup = null;
            // The path separator sequence is turned into "/" so that it matches what
            // cdn.KntGrupaPelnaNazwa returns.
            var groupPathXLFormat = groupPath.Replace(@"\||", "/");

            // The path is placed in the SQL text with each single quote doubled, so a name like
            // "O'Neil" becomes 'O''Neil' inside the literal.
            var query = $@"select KnG_GrOFirma, KnG_GIDLp, KnG_GIDNumer, KnG_GIDTyp from cdn.KntGrupy with (nolock)
where KnG_GIDTyp = {(short)GIDTypes.CustomerGroup} 
and cdn.KntGrupaPelnaNazwa(KnG_GIDNumer) ='{groupPathXLFormat.Replace("'", "''")}'";

            var dataTable = AxcDatabaseService.GetDataTable(query);
            // The firm part is read from the KnG_GrOFirma column, and only the first matching
            // group is used.
            var customerGroup = dataTable.AsEnumerable().Select(dr => new { KnG_GIDFirma = dr.Field<int>("KnG_GrOFirma"), KnG_GIDLp = dr.Field<short?>("KnG_GIDLp"), KnG_GIDNumer = dr.Field<int>("KnG_GIDNumer"), KnG_GIDTyp = dr.Field<short>("KnG_GIDTyp") }).FirstOrDefault();

            if (customerGroup == null)
                throw new Exception($"Grupa kontrahenta o scieżce '{groupPath}' nie istnieje");

            // The customer's default-group row is found by code and customer type.
            var defaultGroupd = dbContext.KntGrupyDoms.FirstOrDefault(gd => gd.KGD_Kod == customerCode && gd.KGD_GIDTyp == (short)GIDTypes.Customer);

            //jeżeli grupa nie jest przypisana skopj ją
            if (defaultGroupd.KGD_GrOFirma != customerGroup.KnG_GIDFirma
                    || defaultGroupd.KGD_GrOLp != customerGroup.KnG_GIDLp
                    || defaultGroupd.KGD_GrOTyp != customerGroup.KnG_GIDTyp
                    || defaultGroupd.KGD_GrONumer != customerGroup.KnG_GIDNumer)
            {
                // A membership row is inserted only when none exists yet, so running the same save
                // twice does not add duplicates; it is queued and written by the caller's
                // SubmitChanges.
                if (dbContext.KntGrupies.Any(g => g.KnG_Akronim == customerCode
                    && g.KnG_GrOFirma == customerGroup.KnG_GIDFirma
                    && g.KnG_GrOLp == customerGroup.KnG_GIDLp
                    && g.KnG_GrONumer == customerGroup.KnG_GIDNumer
                    && g.KnG_GrOTyp == customerGroup.KnG_GIDTyp) == false)
                {
                    var newCustomerGorup = new KntGrupy();
                    newCustomerGorup.KnG_GIDTyp = customerGID.GIDTyp;
                    newCustomerGorup.KnG_GIDNumer = customerGID.GIDNumer;
                    newCustomerGorup.KnG_GIDLp = customerGID.GIDLp;
                    newCustomerGorup.KnG_GIDFirma = customerGID.GIDFirma;
                    newCustomerGorup.KnG_GrOTyp = customerGroup.KnG_GIDTyp;
                    newCustomerGorup.KnG_GrOFirma = customerGroup.KnG_GIDFirma;
                    newCustomerGorup.KnG_GrOLp = customerGroup.KnG_GIDLp;
                    newCustomerGorup.KnG_GrONumer = customerGroup.KnG_GIDNumer;
                    newCustomerGorup.KnG_Akronim = customerCode;
                    newCustomerGorup.KnG_OpeNumer = AxcService.CurrentOperatorId ?? 0;
                    newCustomerGorup.KnG_CzasZalozenia = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                    dbContext.KntGrupies.InsertOnSubmit(newCustomerGorup);

                }

                // SingleOrDefault throws if more than one membership row matches the old default
                // group; the row found is returned so the caller can delete it after the new
                // default is stored.
                oldCustomerGroup = dbContext.KntGrupies.Where(g => g.KnG_Akronim == customerCode
                    && g.KnG_GrOFirma == defaultGroupd.KGD_GrOFirma
                    && g.KnG_GrOLp == defaultGroupd.KGD_GrOLp
                    && g.KnG_GrONumer == defaultGroupd.KGD_GrONumer
                    && g.KnG_GrOTyp == defaultGroupd.KGD_GrOTyp).SingleOrDefault();

                // The default-group row is changed last, after the old membership has been looked
                // up, because that lookup reads the old values from this same row.
                defaultGroupd.KGD_GrOFirma = customerGroup.KnG_GIDFirma;
                defaultGroupd.KGD_GrOLp = customerGroup.KnG_GIDLp;
                defaultGroupd.KGD_GrONumer = customerGroup.KnG_GIDNumer;
                defaultGroupd.KGD_GrOTyp = customerGroup.KnG_GIDTyp;
            }
        }

        /// <summary>
        /// Same steps as SetDefaultCustomerGroupByGroupPath, except that the group is found by its
        /// code among group-type rows in KntGrupies, not by its full path.
        /// </summary>
        private static void SetDefaultCustomerGroup(string groupName, AxcGID customerGID, string customerCode, DataClassesXLDataContext dbContext, out KntGrupy oldCustomerGroup)
        {            
            oldCustomerGroup = null;
            var customerGroup = dbContext.KntGrupies.Where(ag => ag.KnG_Akronim == groupName && ag.KnG_GIDTyp == (short)GIDTypes.CustomerGroup).FirstOrDefault();

            if (customerGroup == null)
                throw new Exception(string.Format("Grupa kontrahenta o kodzie '{0}' nie istnieje", groupName));

            var defaultGroupd = dbContext.KntGrupyDoms.FirstOrDefault(gd => gd.KGD_Kod == customerCode && gd.KGD_GIDTyp == (short)GIDTypes.Customer);

            //jeżeli grupa nie jest przypisana skopj ją
            if (defaultGroupd.KGD_GrOFirma != customerGroup.KnG_GIDFirma
                    || defaultGroupd.KGD_GrOLp != customerGroup.KnG_GIDLp
                    || defaultGroupd.KGD_GrOTyp != customerGroup.KnG_GIDTyp
                    || defaultGroupd.KGD_GrONumer != customerGroup.KnG_GIDNumer)
            {
                if (dbContext.KntGrupies.Any(g => g.KnG_Akronim == customerCode
                    && g.KnG_GrOFirma == customerGroup.KnG_GIDFirma
                    && g.KnG_GrOLp == customerGroup.KnG_GIDLp
                    && g.KnG_GrONumer == customerGroup.KnG_GIDNumer
                    && g.KnG_GrOTyp == customerGroup.KnG_GIDTyp) == false)
                {
                    // The new membership row takes the customer's GID from customerGID and the
                    // group's GID from the found group; it is written by the caller's
                    // SubmitChanges.
                    var newCustomerGorup = new KntGrupy();
                    newCustomerGorup.KnG_GIDTyp = customerGID.GIDTyp;
                    newCustomerGorup.KnG_GIDNumer = customerGID.GIDNumer;
                    newCustomerGorup.KnG_GIDLp = customerGID.GIDLp;
                    newCustomerGorup.KnG_GIDFirma = customerGID.GIDFirma;
                    newCustomerGorup.KnG_GrOTyp = customerGroup.KnG_GIDTyp;
                    newCustomerGorup.KnG_GrOFirma = customerGroup.KnG_GIDFirma;
                    newCustomerGorup.KnG_GrOLp = customerGroup.KnG_GIDLp;
                    newCustomerGorup.KnG_GrONumer = customerGroup.KnG_GIDNumer;
                    newCustomerGorup.KnG_Akronim = customerCode;
                    newCustomerGorup.KnG_OpeNumer = AxcService.CurrentOperatorId ?? 0;
                    newCustomerGorup.KnG_CzasZalozenia = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                    dbContext.KntGrupies.InsertOnSubmit(newCustomerGorup);
                }

                oldCustomerGroup = dbContext.KntGrupies.Where(g => g.KnG_Akronim == customerCode
                    && g.KnG_GrOFirma == defaultGroupd.KGD_GrOFirma
                    && g.KnG_GrOLp == defaultGroupd.KGD_GrOLp
                    && g.KnG_GrONumer == defaultGroupd.KGD_GrONumer
                    && g.KnG_GrOTyp == defaultGroupd.KGD_GrOTyp).SingleOrDefault();

                // The old membership row is captured above, before these assignments change the
                // values it was matched on.
                defaultGroupd.KGD_GrOFirma = customerGroup.KnG_GIDFirma;
                defaultGroupd.KGD_GrOLp = customerGroup.KnG_GIDLp;
                defaultGroupd.KGD_GrONumer = customerGroup.KnG_GIDNumer;
                defaultGroupd.KGD_GrOTyp = customerGroup.KnG_GIDTyp;
            }
        }

        /// <summary>
        /// Builds an unsaved limit row for a customer with default currency, a rate of 1 for the
        /// number and both rates, the default conversion text, the creation time and the current
        /// operator. The caller fills in the values and queues the insert.
        /// </summary>
        private static KntLimityK GetEmptyDBCreditLimit(int kntGidNumer)
        {
            var defaultRate = 1;
            KntLimityK returnDb = new KntLimityK();
            returnDb.KLK_KntTyp = (short)GIDTypes.Customer;
            returnDb.KLK_KntNumer = kntGidNumer;
            returnDb.KLK_Waluta = "PLN";
            returnDb.KLK_NrKursu = (short)defaultRate;
            returnDb.KLK_KursM = defaultRate;
            returnDb.KLK_KursL = defaultRate;
            returnDb.KLK_PrzeliczajWg = "Daty bieżącej";
            returnDb.KLK_CzasUtworzenia = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
            returnDb.KLK_OpeUtworzyl = AxcService.CurrentOperatorId;
            return returnDb;
        }

        /// <summary>
        /// Copies the limit amounts and dates into a database row, stamping the modification time
        /// and the current operator; it works the same for new and existing rows.
        /// </summary>
        private static void UpdateCreditLimitValues(AxcCustomerCreditLimit axcCreditLimit, KntLimityK dbCreditLimit)
        {
            dbCreditLimit.KLK_MaxLimitWart = axcCreditLimit.MaxLimitValue;
            dbCreditLimit.KLK_LimitPoTerminie = axcCreditLimit.PercentLimitAfterTerm;
            // StartDate is stored as a Clarion-style day number from AxcDateTimeService; EndDate
            // is converted the same way when it is given.
            dbCreditLimit.KLK_DataOd = (int)AxcDateTimeService.GetClarionDateTime_1800_12_28_day(axcCreditLimit.StartDate);
            if (axcCreditLimit.EndDate != null)
            {
                dbCreditLimit.KLK_DataDo = (int)AxcDateTimeService.GetClarionDateTime_1800_12_28_day((DateTime)axcCreditLimit.EndDate);
            }
            else
            {
                dbCreditLimit.KLK_DataDo = 93890; //Data ustawiana przez XL gdy użytkownik nie zdefiniuje daty kończącej limit
            }
            dbCreditLimit.KLK_CzasModyfikacji = (int)AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
            dbCreditLimit.KLK_OpeModyfikowal = AxcService.CurrentOperatorId;
        }

 
    }
}

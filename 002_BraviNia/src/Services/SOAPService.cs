/*
 * Implements SOAP endpoints that check the caller's user name and password, log each request and
 * reply through say/sayException, and return either counts or XML/JSON text. Article-quantity and
 * promotion data are split into packages. A count call works out how many packages there will be,
 * clears old package files from a temp folder, and starts a background thread that writes the new
 * ones. Later package calls read those files from the same folder. Thread handles and the last
 * count and sync date are kept in shared fields, so a count call made while a thread is still
 * running returns the cached values instead of starting new work. Address and currency-rate calls
 * build an XDocument from database tables and return it as text.
 */
using WelbelioSOAPCore;
using RalroZa;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BraviNia.Services
{
    partial class SOAPService : ISOAPService
    {
        /// <summary>
        /// Returns the number of article-quantity packages, -2 on a login failure and -1 on any
        /// exception. While the generator thread is alive, it returns the count cached by the call
        /// that started that thread and starts no new work.
        /// </summary>
        public Int32 GetArticleQuantityPackageCount(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetArticleQuantityPackageCount", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetArticleQuantityPackageCount", "błąd logowania");
                return -2;
            }
            Int32 result = -1;
            try
            {
                String attributeName_TRUE = GetAttributeName_TRUE();
                if (articleQuantityPackageGenerator == null ||
                    !articleQuantityPackageGenerator.IsAlive)
                {
                    result = atom.GetArticleQuantityCount(SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup,
                        null, SettingsMain.Default.CustomStockArticleWhere);
                    // Turns the article count into a package count by rounding up, e.g. 2500
                    // articles with a maximum of 1000 per package gives ceil(2.5) = 3. If the
                    // maximum is 0 or less, the raw article count is returned unchanged.
                    if (result > 0 && SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount > 0)
                        result = Convert.ToInt32(Math.Ceiling((Decimal)result / (Decimal)SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount));
                    // A count of 0 is not negative, so it still clears the folder and starts a
                    // generator thread.
                    if (result < 0) result = -1;
                    else
                    {
                        lastArticleQuantityPackageCout = result;

                        //czyszczę dyrektoria z paczkami
                        String[] files = Directory.GetFiles(SettingsMain.Default.ArticlePackageTempFolder);
                        // Deletes only files whose extension is .xml (in any case) and whose name
                        // starts with articleQuantityPackage. This happens before the new thread
                        // starts, so packages from an earlier run are gone before new ones are
                        // written.
                        foreach (String path in files)
                            if (Path.GetExtension(path).ToUpper() == ".XML" &&
                                Path.GetFileName(path).StartsWith("articleQuantityPackage"))
                                File.Delete(path);

                        Boolean getArticleQuanityOnZSWithLock = false;
                        String attributeName_IloscZarezerwowanaDlaSprzedazyDetal = String.Empty;
                        RalroZaService.WyswietlajIlosci ModeWyswietlajIlosci = RalroZaService.WyswietlajIlosci.WszystkieMagazyny;
                        // The IncludeReservations setting picks the default quantity mode. The
                        // switch below can override it.
                        if (!SettingsMain.Default.IncludeReservations) ModeWyswietlajIlosci = RalroZaService.WyswietlajIlosci.WszystkieMagazyny; else ModeWyswietlajIlosci = RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami;
                        // Both FENVELIN modes force the reservation mode and set the lock flag.
                        // Only the B2B mode also passes the reserved-for-retail attribute name.
                        // Any other value keeps the defaults set above.
                        switch (SettingsMain.Default.IndividualMode.Trim().ToUpper())
                        {
                            case "FENVELIN-B2C":
                                getArticleQuanityOnZSWithLock = true;
                                ModeWyswietlajIlosci = RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami;
                                break;
                            case "FENVELIN-B2B":
                                getArticleQuanityOnZSWithLock = true;
                                ModeWyswietlajIlosci = RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami;
                                attributeName_IloscZarezerwowanaDlaSprzedazyDetal = SettingsMain.Default.attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                                break;
                        }
                        // The lambda captures the locals computed above, and generation runs
                        // asynchronously, so the reply returns at once with the count. The
                        // surrounding try/catch does not cover work done inside the thread.
                        articleQuantityPackageGenerator = new Thread(() =>
                        {
                            atom.generateArticleQuantityListXML(SettingsMain.Default.ArticlePackageTempFolder + "\\articleQuantityPackage.xml",
                                SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount,
                                attributeName_TRUE, SettingsMain.Default.ArticleQuantityLP, SettingsMain.Default.attributeName_BlokadaTowaru,
                                getArticleQuanityOnZSWithLock, SettingsMain.Default.ExcludeWarehouseCodeList, ModeWyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                                SettingsMain.Default.CustomStockArticleWhere, SettingsMain.Default.IncludeReservations, null, false,
                                SettingsMain.Default.ArticleQuantity_SaveHistory, SettingsMain.Default.AddReplacementStockQuanity, SettingsMain.Default.AddRecipeStockQuanity,
                                SettingsMain.Default.MAG_GIDNumer
                                );
                        });
                        articleQuantityPackageGenerator.Start();
                    }
                }
                else
                    return lastArticleQuantityPackageCout;
            }
            catch (Exception ex)
            {
                sayException(user, "GetArticleQuantityPackageCount", ex);
                result = -1;
            }
            say(sayTpyes.zwracam, user, "GetArticleQuantityPackageCount", result.ToString());
            return result;
        }
        /// <summary>
        /// Returns the JSON text of one promotion package. It returns "-2" on a login failure and
        /// "-1" on any failure, including a missing package or a timeout.
        /// </summary>
        public String GetPromotionPackage(string user, string password, Int32 packageNumber)
        {
            say(sayTpyes.odbieram, user, "GetPromotionPackage", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetPromotionPackage", "błąd logowania");
                return "-2";
            }
            try
            {
                StringBuilder path = new StringBuilder();
                // The file name is built from the package number, e.g. package 2 maps to
                // promotionPackage_2.json in the promotion temp folder.
                path.AppendFormat("{0}\\promotionPackage_{1}.json", SettingsMain.Default.PromotionPackageTempFolder, packageNumber);
                if (!File.Exists(path.ToString()))
                {
                    if (promotionPackageGenerator != null &&
                        promotionPackageGenerator.IsAlive)
                    {
                        // Polls every 100 ms for up to PromotionPackageTimeOutInSec × 10 ticks, so
                        // 30 seconds gives 300 ticks. If the setting is 0 or less, it throws
                        // "Timeout" after the first tick.
                        int timerCount = 0; int timerNo = SettingsMain.Default.PromotionPackageTimeOutInSec * 10;
                        do
                        {
                            Thread.Sleep(100);
                            timerCount++;
                            if (timerCount >= timerNo) throw new Exception("Timeout");
                        } while (promotionPackageGenerator.IsAlive || !File.Exists(path.ToString()));
                        if (!File.Exists(path.ToString())) throw new Exception("Brak paczki");
                    }
                    else
                        throw new Exception("Brak paczki");
                }
                string json;
                using (StreamReader r = new StreamReader(path.ToString()))
                {
                    json = r.ReadToEnd();
                }
                say(sayTpyes.zwracam, user, "GetPromotionPackage", Path.GetFileName(path.ToString()));
                return json;
            }
            catch (Exception ex)
            {
                sayException(user, "GetPromotionPackage", ex);
            }
            return "-1";
        }
        /// <summary>
        /// Returns the number of promotion packages, 0 when nothing has changed, -2 on a login
        /// failure and -3 when the query or generator start fails. On success it replaces
        /// lastSyncDate with a new sync point for the next call.
        /// </summary>
        public Int32 GetPromotionListDiffCount(string user, string password, ref DateTime? lastSyncDate)
        {
            say(sayTpyes.odbieram, user, "GetPromotionListDiffCount", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetPromotionListDiffCount", "błąd logowania");
                return -2;
            }
            Int32 result = -1;
            DateTime dtTemp = atom.GetDateTimeSql();
            // The new sync point is three minutes before the database server's current time. The
            // next call's window therefore overlaps this one by three minutes.
            DateTime lastPromotionPackageDateTime = dtTemp.AddMinutes(-3);
            if (promotionPackageGenerator == null ||
                !promotionPackageGenerator.IsAlive)
            {//jeżeli nie ma działającej paczki to sprawdzamy czy są jakieś promocje
                try
                {
                    // The count is the number of promotion rows changed since lastSyncDate, and
                    // null is passed through as it stands.
                    result = atom.getPromotionList(lastSyncDate).Rows.Count;
                    if (result > 0)
                    {//są róznice więc generujemy odpowiednie paczki
                     //czyszczę dyrektoria z paczkami
                        String[] files = Directory.GetFiles(SettingsMain.Default.PromotionPackageTempFolder);
                        foreach (String path in files)
                            if (Path.GetExtension(path).ToUpper() == ".JSON" &&
                                Path.GetFileName(path).StartsWith("promotionPackage"))
                                File.Delete(path);

                        // Rounds up to whole packages, e.g. 45 rows with a maximum of 20 gives 3.
                        // A maximum of 0 or less means a single package.
                        if (SettingsMain.Default.PromotionXmlMaxItemsCount > 0)
                            result = Convert.ToInt32(Math.Ceiling((Decimal)result / (Decimal)SettingsMain.Default.PromotionXmlMaxItemsCount));
                        else result = 1;
                        // These values are cached so that calls arriving while the thread runs get
                        // the same count and sync date.
                        SOAPService.lastPromotionPackageCount = result;
                        SOAPService.lastPromotionPackageDateTime = lastPromotionPackageDateTime;
                        // A local copy is needed because a lambda cannot capture a ref parameter.
                        DateTime? lastSyncDateTemp = lastSyncDate;
                        promotionPackageGenerator = new Thread(() =>
                        {
                            atom.generatePromotionListJSON(SettingsMain.Default.PromotionPackageTempFolder + "\\promotionPackage.json",
                                lastSyncDateTemp, SettingsMain.Default.PromotionXmlMaxItemsCount);
                        });
                        promotionPackageGenerator.Start();
                    }
                    else
                        result = 0;
                }
                catch (Exception ex)
                {
                    sayException(user, "GetPromotionListDiffCount", ex);
                    return -3;
                }
                // The sync date advances even when the result is 0, so the next call starts from
                // the new point.
                lastSyncDate = lastPromotionPackageDateTime;
                say(sayTpyes.zwracam, user, "GetPromotionListDiffCount", "");
                return result;
            }
            else
            {
                // While a generator runs, callers receive the date and count stored by the call
                // that started it.
                lastSyncDate = SOAPService.lastPromotionPackageDateTime;
                say(sayTpyes.zwracam, user, "GetPromotionListDiffCount", "");
                return SOAPService.lastPromotionPackageCount;
            }
        }

        public String GetCustomerAddressListWithArchival(string user, string password, String customerCode, bool? isShipment)
        {
            // Includes archival addresses and does not limit the result to one row.
            return GetCustomerShipmentAddressMain(user, password, customerCode, false, isShipment, true);
        }

        public String GetCustomerAddressList(string user, string password, String customerCode, bool? isShipment)
        {
            // Returns all matching addresses without the archival flag, filtered by isShipment.
            return GetCustomerShipmentAddressMain(user, password, customerCode, false, isShipment);
        }

        public String GetCustomerShipmentAddress(string user, string password, String customerCode)
        {
            // Passes topOne as true and no isShipment filter.
            return GetCustomerShipmentAddressMain(user, password, customerCode, true, null);
        }

        /// <summary>
        /// Builds a CustomerAddresses XML document with one CustomerAddress per row. If the table
        /// is null or empty, the root element has no children. Log entries always use the name
        /// GetCustomerShipmentAddress, whichever wrapper called this. Failures return the
        /// getReturnXML error text with code -2 for a login failure or -3 for an exception.
        /// </summary>
        private string GetCustomerShipmentAddressMain(string user, string password, String customerCode, bool topOne, bool? isShipment, bool withArchival = false)
        {
            string nameOfFunction = "GetCustomerShipmentAddress";
            say(sayTpyes.odbieram, user, nameOfFunction, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, nameOfFunction, "błąd logowania");
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }
            //CustomerAddresses
            try
            {
                DataTable dt = atom.getCustomerShipmentAddress(customerCode, topOne, isShipment, withArchival);

                XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                XElement xCustomerAddresses = new XElement("CustomerAddresses");
                doc.Add(xCustomerAddresses);

                if (dt != null &&
                    dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The CustomerCode attribute repeats the requested code and is not read
                        // from the row.
                        XElement xAddress = new XElement("CustomerAddress", new XAttribute("CustomerCode", customerCode));

                        xAddress.Add(new XElement("AddressId", dr["adres_Id"].ToString()));
                        xAddress.Add(new XElement("AddressCode", dr["akronim_adresu"]));

                        xAddress.Add(new XElement("Name1", dr["Name1"]));
                        xAddress.Add(new XElement("Name2", dr["Name2"]));
                        xAddress.Add(new XElement("Name3", dr["Name3"]));

                        xAddress.Add(new XElement("Country", dr["kraj"]));
                        xAddress.Add(new XElement("City", dr["miasto"]));
                        xAddress.Add(new XElement("ZipCode", dr["kod_pocztowy"]));
                        xAddress.Add(new XElement("Street", dr["ulica_adresu"]));
                        xAddress.Add(new XElement("Address", dr["adres_adresu"]));
                        xAddress.Add(new XElement("Province", dr["wojewodztwo"]));
                        xAddress.Add(new XElement("County", dr["powiat"]));
                        xAddress.Add(new XElement("Community", dr["gmina"]));
                        xAddress.Add(new XElement("PhoneNumber1", dr["telefon1"]));
                        xAddress.Add(new XElement("PhoneNumber2", dr["telefon2"]));
                        xAddress.Add(new XElement("Gsm", dr["gsm"]));
                        xAddress.Add(new XElement("Email", dr["e_mail"]));
                        xAddress.Add(new XElement("Fax", dr["fax"]));

                        xAddress.Add(new XElement("NipPrefix", dr["prefix"]));
                        xAddress.Add(new XElement("Nip", dr["Nip"]));
                        xAddress.Add(new XElement("Pesel", dr["pesel"]));

                        string archivalStr = dr["archiwalny"].ToString();
                        // Gives "1" only when the column text is exactly "TAK" (case-sensitive).
                        // Anything else, including a DB null that prints as empty, gives "0".
                        xAddress.Add(new XElement("IsArchive", archivalStr == "TAK" ? "1" : "0"));

                        // The text is upper-cased first, so "True", "TRUE" and "1" give "1", while
                        // "0", "false" or empty give "0".
                        string isShipmentStr = dr["wysylkowy"].ToString().ToUpper();
                        bool isShipmentTemp = isShipmentStr == "TRUE" ? true : isShipmentStr == "1" ? true : false;

                        xAddress.Add(new XElement("IsShipment", isShipmentTemp ? "1" : "0"));

                        // The unboxing cast requires the column to hold an Int32. Any other type
                        // throws, and the whole call then returns the -3 error XML.
                        DataTable dtAttributes = atom.getAddressAtr((Int32)dr["adres_Id"]);
                        // The AddressAttributes element is left out completely when an address has
                        // no attributes.
                        if (dtAttributes != null && dtAttributes.Rows.Count > 0)
                        {
                            XElement xAttributes = new XElement("AddressAttributes");
                            xAddress.Add(xAttributes);
                            foreach (DataRow dr1 in dtAttributes.Rows)
                                xAttributes.Add(new XElement("Attribute", new XElement("Code", dr1["Atk_Nazwa"].ToString()), new XElement("Value", dr1["Atr_Wartosc"].ToString())));
                        }
                        // These name elements come after the attributes block in the output order.
                        xAddress.Add(new XElement("AddressName1", dr["nazwa_adresu"]));
                        xAddress.Add(new XElement("AddressName2", dr["nazwa2_adresu"]));
                        xAddress.Add(new XElement("AddressName3", dr["nazwa3_adresu"]));

                        xCustomerAddresses.Add(xAddress);
                    }
                }
                // XDocument.ToString() omits the declaration, so it is prepended by hand,
                // separated by a newline.
                say(sayTpyes.zwracam, user, nameOfFunction, doc.Declaration.ToString() + Environment.NewLine + doc.ToString());
                return doc.Declaration.ToString() + Environment.NewLine + doc.ToString();
            }
            catch (Exception ex)
            {
                sayException(user, nameOfFunction, ex.Message);
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }

        }

        /// <summary>
        /// Builds a CurrencyCourses XML document of exchange rates, each with a date, code, value
        /// and valueBase. Failures return the getReturnXML error text with code -2 for a login
        /// failure or -3 for an exception.
        /// </summary>
        public String GetCurrencyCoursesList(string user, string password)
        {
            string nameOfFunction = "GetCurrencyCoursesList";
            say(sayTpyes.odbieram, user, nameOfFunction, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, nameOfFunction, "błąd logowania");
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }
            try
            {
                List<String> currencyCourses = atom.getInternationalDataCurrencies(string.Empty);

                XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                XElement xRoot = new XElement("CurrencyCourses");
                doc.Add(xRoot);

                // If no currency codes come back, the document stays empty, with no PLN entry
                // either.
                if (currencyCourses != null &&
                    currencyCourses.Count > 0)
                {
                    // This out variable is reused, so each entry's date comes from its own
                    // getExchange2 call.
                    DateTime? lastSyncDate = null;
                    decimal? exchangePLN = atom.getExchange2(SettingsMain.Default.ArticlePriceCurrecy, SettingsMain.Default.ExchangeTypeName, out lastSyncDate);

                    // The zero check avoids dividing by zero. The entry coded "PLN" is 1 divided
                    // by the rate of the ArticlePriceCurrecy setting, rounded to 8 places, e.g. a
                    // rate of 4.25 gives 0.23529412.
                    if (exchangePLN.HasValue && exchangePLN.Value != 0)
                    {
                        XElement xCurrencyCourse = new XElement("CurrencyCourse");
                        xCurrencyCourse.Add(new XElement("date", lastSyncDate));
                        xCurrencyCourse.Add(new XElement("code", "PLN"));
                        xCurrencyCourse.Add(new XElement("value", Math.Round(1 / exchangePLN.Value, 8)));
                        xCurrencyCourse.Add(new XElement("valueBase", exchangePLN.Value));
                        xRoot.Add(xCurrencyCourse);
                    }

                    for (int i = 0; i < currencyCourses.Count; i++)
                    {
                        string code = currencyCourses[i];
                        // Codes with no rate are skipped entirely.
                        decimal? exchange = atom.getExchange2(code, SettingsMain.Default.ExchangeTypeName, out lastSyncDate);
                        if (exchange.HasValue)
                        {
                            XElement xCurrencyCourse = new XElement("CurrencyCourse");
                            xCurrencyCourse.Add(new XElement("date", lastSyncDate));
                            xCurrencyCourse.Add(new XElement("code", code));
                            // Gives the rate relative to the base, e.g. 4.30 / 4.25 = 1.01176471.
                            // When the base rate is null, the entry has only date, code and
                            // valueBase.
                            if (exchangePLN.HasValue)
                                xCurrencyCourse.Add(new XElement("value", Math.Round(exchange.Value / exchangePLN.Value, 8)));
                            xCurrencyCourse.Add(new XElement("valueBase", exchange.Value));
                            xRoot.Add(xCurrencyCourse);
                        }
                    }
                }


                say(sayTpyes.zwracam, user, nameOfFunction, doc.Declaration.ToString() + Environment.NewLine + doc.ToString());
                return doc.Declaration.ToString() + Environment.NewLine + doc.ToString();
            }
            catch (Exception ex)
            {
                sayException(user, nameOfFunction, ex.Message);
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }

        }


    }
}

/*
 * Exposes SOAP operations that check the caller's credentials and then either read data through
 * the `atom` field and return it as XML or a numeric code, or store posted XML in a folder and
 * pass it to an external loader process whose exit code decides the reply. The two price-list
 * methods share the `articlePriceListGenerator` thread and `lastArticlePriceListCout`. A call
 * works out how many package files will exist, deletes old packages, starts a background thread to
 * write the new ones and returns that count at once. A call that arrives while generation is
 * running just returns the stored count. Upload methods block until the loader exits and answer
 * with its warning file, its response file or XML built by `RalroZaService.getReturnXML`, while
 * caught failures are logged through `sayException` and become negative codes or failure XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Contexts;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using RalroZa;
using RalroZa.Custom_Objects;
using Logger;

namespace BraviNia.Services
{
    partial class SOAPService : ISOAPService
    {

        /// <summary>
        /// Returns how many price-list XML packages will be written for changes since lastSyncDate.
        /// It returns 0 when nothing changed, -2 on bad credentials, -3 on any caught error, and
        /// the previous count while a generation thread is still running. Packages are written on a
        /// background thread, so they may not exist yet when this returns.
        /// </summary>
        public int GetArticlePriceListDiffCount(string user, string password, string countryCode, bool isRetail, ref DateTime? lastSyncDate)
        {
            // Fixed rate of 1, handed to the generator thread as courseTemp.
            const int course = 1;
            // Both diff methods log under the name GetArticlePriceListCount.
            say(SOAPService.sayTpyes.odbieram, user, "GetArticlePriceListCount");

            // Credentials are checked before the try, so a login failure returns -2 and leaves
            // lastSyncDate unchanged.
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetArticlePriceListCount", "błąd logowania");
                return -2;
            }
            var count = -1;

            // The new sync mark comes from the database clock before the query and is moved back
            // three minutes, so consecutive diff windows overlap by three minutes. It is written
            // to lastSyncDate only on the success paths at the end.
            var maxSyncTime = atom.GetDateTimeSql().AddMinutes(-3d);

            try
            {
                // Used as a file-name suffix, so the cleanup below deletes only packages that
                // carry the same suffix.
                var retailString = getRetailString(isRetail, countryCode);
                var priceInString =
                    (isRetail ? SettingsMain.Default.PriceLpIn_Retail : SettingsMain.Default.PriceLpIn_Wholesale).Trim();
                // An empty setting is allowed. A non-empty one must be wrapped in parentheses, for
                // example "(1, 2)"; otherwise the throw is caught and the method returns -3.
                if (!String.IsNullOrWhiteSpace(priceInString))
                {
                    if (!priceInString.StartsWith("(") || !priceInString.EndsWith(")")) throw new Exception("Błąd w konfiguracji PriceLpIn_");
                }

                // Nullable copy of the fixed rate, captured by the thread lambda.
                decimal? courseTemp = course;


                // Only one generation runs at a time. The field is shared with
                // GetArticlePriceListDiffCount2, so a busy thread from either method makes both
                // return lastArticlePriceListCout.
                if ((articlePriceListGenerator == null) || (!articlePriceListGenerator.IsAlive))
                {
                    // The currency setting is passed twice, and lastSyncDate, which may be null,
                    // is forwarded as-is to limit rows to the diff window.
                    var priceDataTable = atom.GetArticlePriceList(

                        SettingsMain.Default.ArticlePriceCurrecy,
                        SettingsMain.Default.ArticlePriceCurrecy,
                        priceInString,
                        countryCode,
                        isRetail,
                        SettingsMain.Default.attributeName_DostepnyWHurcie,
                        SettingsMain.Default.attributeName_DostepnyWSklepie,
                        SettingsMain.Default.attributeNameFormat_BlokadaKodKraju,
                        SettingsMain.Default.CustomPriceArticleWhere,
                        SettingsMain.Default.AppendPurchasingPriceToArticlePrices,
                        lastSyncDate
                        );

                    // With no changed rows nothing is deleted or generated and 0 is returned, but
                    // lastSyncDate still advances.
                    if (priceDataTable.Rows.Count > 0)
                    {
                        // Old packages with this prefix are removed before the new set is written,
                        // so only the new set remains in the folder. ToUpper makes the extension
                        // match case-insensitive.
                        var files = Directory.GetFiles(SettingsMain.Default.ArticlePackageTempFolder);

                        foreach (var we in files)
                        {
                            if ((Path.GetExtension(we).ToUpper() == ".XML") &&
                                (Path.GetFileName(we).StartsWith("articlePriceListPackage"+retailString)))

                            {
                                File.Delete(we);
                            }
                        }
                        // Rows come one per article and price type. Grouping by code and id gives
                        // one Price element per article, with one Value child per price type. Ean
                        // is taken from the group's first row only, and ToList materialises the
                        // list before the thread receives it.
                        var priceList = priceDataTable.AsEnumerable().GroupBy(table => new { ArticleCode = table["ArticleCode"], ArticleId = table["ArticleId"] })
                            .Select(groupedTable => new XElement("Price",
                                        new XAttribute("ArticleCode", groupedTable.Key.ArticleCode.ToString().Trim()),
                                        new XAttribute("Ean", groupedTable.FirstOrDefault().Field<string>("Ean").Trim()),
                                        new XAttribute("ArticleId", groupedTable.Key.ArticleId.ToString()),
                                        (groupedTable.Select(g => new XElement("Value",
                                            new XAttribute("Id", g["PriceTypeId"].ToString().Trim()),
                                                g.Field<decimal>("CurrencyValue").ToString())))
                                            ))
                        .ToList();

                        if (SettingsMain.Default.ArticlePriceListXmlMaxItemsCount > 0)
                        {
                            // Packages = ceil(articles / limit). For example, 2500 articles with a
                            // limit of 1000 give ceil(2.5) = 3. The limit is parsed into a
                            // decimal, so the division keeps its fraction before rounding up.
                            count = System.Convert.ToInt32(Math.Ceiling(priceList.Count() / Decimal.Parse(SettingsMain.Default.ArticlePriceListXmlMaxItemsCount + "")));
                        }
                        else
                        {
                            // A non-positive limit means no splitting, so everything goes into one
                            // package.
                            count = 1;
                        }

                        // Stored so that calls arriving during generation report the same count.
                        lastArticlePriceListCout = count;

                        // The lambda captures this call's priceList, count, retailString and
                        // courseTemp. The SettingsMain values are read only when the thread runs.
                        articlePriceListGenerator = new Thread(() => {
                            atom.generateArticlePriceListXML(
                                    SettingsMain.Default.ArticlePackageTempFolder + "\\articlePriceListPackage" + retailString + ".xml",
                                    priceList,
                                    priceInString,
                                    retailString,
                                    count,
                                    SettingsMain.Default.ArticlePriceListXmlMaxItemsCount,
                                    SettingsMain.Default.ArticlePriceCurrecy,
                                    courseTemp,
                                    SettingsMain.Default.CustomPriceArticleWhere, 
                                    SettingsMain.Default.AppendPurchasingPriceToArticlePrices
                                );
                        });

                        // Started but not joined: the method returns while files are still being
                        // written.
                        articlePriceListGenerator.Start();

                    }
                    else
                    {
                       count = 0;
                    }
                }
                else
                {
                    // Returns before lastSyncDate is updated, so the caller keeps its old mark and
                    // asks for the same window again later.
                    return lastArticlePriceListCout;
                }
            }
            catch (Exception ex)
            {
                sayException(user, "GetArticlePriceListCount", ex);
                // The error path also leaves lastSyncDate unchanged.
                return -3;
            }

            lastSyncDate = maxSyncTime;
            return count;
        }


        /// <summary>
        /// Same return codes and sync-mark handling as GetArticlePriceListDiffCount. The price
        /// types come from the priceMappings keys instead of settings, and only price ids are read
        /// here; the row data is fetched inside the background thread.
        /// </summary>
        public int GetArticlePriceListDiffCount2(string user, string password, ref DateTime? lastSyncDate, Dictionary<int, string> priceMappings)
        {
            say(SOAPService.sayTpyes.odbieram, user, "GetArticlePriceListCount");

            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetArticlePriceListCount", "błąd logowania");
                return -2;
            }
            var count = -1;

            var maxSyncTime = atom.GetDateTimeSql().AddMinutes(-3d);

            try
            {
                // A null or empty mapping is thrown and caught below, giving -3.
                if (priceMappings == null || !priceMappings.Any())
                    throw new Exception("Nie uzupełniono wymaganego parametru priceMappings");

                // Builds the price-type list from the dictionary keys. For example, keys 1 and 5
                // give " (1, 5) ", with a space on each side.
                var priceInString = $" ({string.Join(", ", priceMappings.Select(x => x.Key))}) ";

                if ((articlePriceListGenerator == null) || (!articlePriceListGenerator.IsAlive))
                {
                    // Only identifiers of changed prices are read here. The full data is read by
                    // FetchAndGenerateArticlePriceListXML on the thread.
                    var priceIds = atom.GetArticlePriceListIds(priceMappings, lastSyncDate);

                    if (priceIds.Count > 0)
                    {
                        // The prefix here has no retail suffix, so every
                        // articlePriceListPackage*.xml in the folder is deleted, including
                        // packages written by GetArticlePriceListDiffCount.
                        var files = Directory.GetFiles(SettingsMain.Default.ArticlePackageTempFolder);

                        foreach (var we in files)
                        {
                            if ((Path.GetExtension(we).ToUpper() == ".XML") &&
                                (Path.GetFileName(we).StartsWith("articlePriceListPackage")))
                            {
                                File.Delete(we);
                            }
                        }

                        // Deferred grouping by ArticleId, enumerated only by Count below. The
                        // package count is therefore per article: three price rows for two
                        // articles give two groups.
                        var priceList = priceIds
                            .GroupBy(priceId => priceId.ArticleId)
                            .Select(priceArticleGroup => priceArticleGroup);

                        if (SettingsMain.Default.ArticlePriceListXmlMaxItemsCount > 0)
                        {
                            // Same ceil(articles / limit) formula as in the first method.
                            count = Convert.ToInt32(Math.Ceiling(priceList.Count() / decimal.Parse(SettingsMain.Default.ArticlePriceListXmlMaxItemsCount + "")));
                        }
                        else
                        {
                            count = 1;
                        }

                        lastArticlePriceListCout = count;

                        // The thread receives the ungrouped priceIds and the mapping; the grouping
                        // above only serves the count.
                        articlePriceListGenerator = new Thread(() => {
                            atom.FetchAndGenerateArticlePriceListXML(
                                priceIds,
                                SettingsMain.Default.ArticlePackageTempFolder + "\\articlePriceListPackage.xml",
                                    priceInString,
                                count,
                                SettingsMain.Default.ArticlePriceListXmlMaxItemsCount,
                                SettingsMain.Default.ArticlePriceCurrecy,
                                SettingsMain.Default.AppendPurchasingPriceToArticlePrices,
                                priceMappings
                                );
                        });

                        articlePriceListGenerator.Start();
                    }
                    else
                    {
                        count = 0;
                    }
                }
                else
                {
                    return lastArticlePriceListCout;
                }
            }
            catch (Exception ex)
            {
                sayException(user, "GetArticlePriceListCount", ex);
                return -3;
            }

            lastSyncDate = maxSyncTime;
            return count;
        }


        /// <summary>
        /// Stores the posted XML under a new GUID file name in ReceivedKbFolder and runs the loader
        /// in normal-document mode on it, waiting for it to exit. On a warning it returns the
        /// loader's _error.xml content when that file exists, otherwise success XML. Failures come
        /// back as failure XML carrying the exception message.
        /// </summary>
        public string AddDocumentKB(string user, string password, byte[] message)
        {

            try
            {
                say(sayTpyes.odbieram, user, "AddDocumentKB");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "AddDocumentKB", "błąd logowania");
                    return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
                }


                var guid = Guid.NewGuid();
                var stream = new System.IO.MemoryStream(message);
                var doc = new XmlDataDocument();
                // With no resolver, loading does not fetch external DTDs or entities referenced by
                // the message.
                doc.XmlResolver = null;
                // Loading before saving means malformed XML throws here and nothing is written to
                // disk.
                doc.Load(stream);
                var fileName = guid.ToString() + ".xml";
                var filePath = SettingsMain.Default.ReceivedKbFolder + "\\" + fileName;
                // The folder is not created here. If ReceivedKbFolder is missing, Save throws and
                // the method returns failure XML.
                doc.Save(filePath);


                var sb = new StringBuilder();
                var sb2 = new StringBuilder();

                // Relative executable name, so File.Exists checks it against the process's current
                // working directory.
                sb.Append("RenbeTec.exe");
                // Arguments are the numeric mode and the saved file path, each in double quotes so
                // a path with spaces stays one argument.
                sb2.AppendFormat("\"{0}\" \"{1}\"",
                    (int)RalroZa.AtomStoreEnums.Tryb.Add_NormalDocument,
                    filePath);

                if (File.Exists(sb.ToString()))
                {
                    var proc = Process.Start(sb.ToString(), sb2.ToString());
                    // Blocks the SOAP call until the loader finishes; its exit code is then cast
                    // to ExitCode.
                    proc.WaitForExit();
                    var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;

                    // A warning with no _error.xml file falls through to the success reply below.
                    if (exitCode == RalroZa.AtomStoreEnums.ExitCode.Saved_with_warning)
                    {
                        if (File.Exists(filePath + "_error.xml"))
                            return File.ReadAllText(filePath + "_error.xml");
                    }
                    else if (exitCode == RalroZa.AtomStoreEnums.ExitCode.Unknown_Error)
                        throw new Exception("Nieokreślony kod odpowiedzi [0]");
                    else if (exitCode != RalroZa.AtomStoreEnums.ExitCode.Saved)
                        throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));


                    return RalroZaService.getReturnXML(true, string.Empty);
                }
                // Reached only when the loader executable is missing; the catch turns it into
                // failure XML.
                throw new Exception("Brak pliku Loadera " + sb.ToString());
            }
            catch (Exception ex)
            {
                sayException(user, "AddDocumentKB", ex);
                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }




        // Zapis płatności dla Zamówienia Sprzedaży
        public string SetSalesOrderPayment(string user, string password, int? documentId, string guid, int paymentFormId, decimal value, string currency)
        {
            // Delegates with no date and no commission, which reach the loader as the text null.
            return SetSalesOrderPayment2(user, password, documentId, guid, paymentFormId, value, currency, null, null);
        }

        // Zapis płatności dla Zamówienia Sprzedaży
        public string SetSalesOrderPayment2(string user, string password, int? documentId, string guid, int paymentFormId, decimal value, string currency, DateTime? date, decimal? commission)
        {
            // Both variants log as SetSalesOrderPayment. Credentials are checked outside the try,
            // and a failure returns failure XML with code -2.
            say(SOAPService.sayTpyes.odbieram, user, "SetSalesOrderPayment");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SetSalesOrderPayment", "błąd logowania");
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }

            try
            {
                // Zero and negative amounts are rejected before any lookup or process start.
                if (value <= 0)
                    throw new Exception("Wartość parametru 'value' musi być większa od zera");

                // Without a positive documentId, the guid is resolved through
                // getDocumentStatusByFileName. A resolved id of zero or less fails the call, and a
                // blank guid fails it earlier.
                if (documentId == null || documentId <= 0)
                {
                    if (string.IsNullOrWhiteSpace(guid))
                        throw new Exception("Brak documentId lub guid");

                    int id;
                    string symbol;
                    atom.getDocumentStatusByFileName(guid, out id, out symbol);
                    if (id <= 0)
                        throw new Exception("Brak dokumentu w XL");

                    documentId = id;
                }

                var sb = new StringBuilder();
                var sb2 = new StringBuilder();

                sb.Append("RenbeTec.exe");
                // Seven quoted arguments in fixed order: mode, document id, payment form, amount,
                // currency, date and commission. Amount, date and commission are formatted with
                // the current culture. Quotes and backslashes are stripped from currency so it
                // cannot close its quoted argument early, and a null currency becomes an empty
                // argument.
                sb2.AppendFormat("\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\"",
                    (int)RalroZa.AtomStoreEnums.Tryb.Payment,
                    documentId,
                    paymentFormId,
                    value,
                    currency?.Replace("\"", string.Empty).Replace("\\", string.Empty),
                    date != null ? date.ToString() : "null",
                    commission != null ? commission.Value.ToString() : "null"
                    );

                if (File.Exists(sb.ToString()))
                {
                    var proc = Process.Start(sb.ToString(), sb2.ToString());
                    proc.WaitForExit();
                    var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;

                    // Only Saved counts as success here; Saved_with_warning is thrown like any
                    // other code.
                    if (exitCode != RalroZa.AtomStoreEnums.ExitCode.Saved)
                        throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));

                    return RalroZaService.getReturnXML(true, string.Empty);
                }

                throw new Exception("Brak pliku Loadera: " + sb.ToString());
            }
            catch (Exception ex)
            {
                sayException(user, "SetSalesOrderPayment", ex);
                // Errors inside the try carry code -3; the login failure above carries -2.
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }
        }



        //Lista form płatności
        public string GetPaymentFormList(string user, string password)
        {
            // Results are strings: "-2" for bad credentials, "-3" when no payment forms exist,
            // "-1" after a caught exception, otherwise an XML list of Id and Name pairs.
            say(SOAPService.sayTpyes.odbieram, user, "GetPaymentFormList");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetPaymentFormList", "błąd logowania");
                return "-2";
            }

            try
            {
                var sb = new StringBuilder();

                var dt = atom.getPaymentForms();

                if (dt == null || dt.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, "GetPaymentFormList", "-3 Brak danych");
                    return "-3";
                }

                var outDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                var eRoot = new XElement("PaymentForms");
                outDoc.Add(eRoot);

                foreach (DataRow r in dt.Rows)
                {
                    var ePaymentForm = new XElement("PaymentForm");
                    ePaymentForm.Add(new XElement("Id", r["PaymentFormId"].ToString()));
                    // Names are trimmed; ids keep the column value's string form.
                    ePaymentForm.Add(new XElement("Name", r["PaymentFormName"].ToString().Trim()));

                    eRoot.Add(ePaymentForm);
                }

                say(sayTpyes.zwracam, user, "GetPaymentFormList", dt.Rows.Count.ToString());
                // XDocument.ToString omits the declaration, so it is prepended by hand.
                return outDoc.Declaration.ToString() + Environment.NewLine + outDoc.ToString();
            }
            catch (Exception ex)
            {
                sayException(user, "GetPaymentFormList", ex);
            }


            // Reached only through the catch block, because the data and no-data paths return
            // earlier.
            say(sayTpyes.zwracam, user, "GetPaymentFormList", "-1 Błąd funkcji");
            return "-1";
        }


        //Lista zmienionych klientów
        public string GetCustomerUpdatedList(string user, string password, string groupString, bool subGroup)
        {
            // Uses the same string codes as GetPaymentFormList.
            say(SOAPService.sayTpyes.odbieram, user, "GetCustomerUpdatedList");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetCustomerUpdatedList", "błąd logowania");
                return "-2";
            }

            try
            {
                var sb = new StringBuilder();

                // The group filter, the subGroup flag and the CustomerGroupLimit setting all go to
                // getCustomerUpdatedList.
                var dt = atom.getCustomerUpdatedList(groupString, subGroup, SettingsMain.Default.CustomerGroupLimit);

                if (dt == null || dt.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, "GetCustomerUpdatedList", "-3 Brak danych");
                    return "-3";
                }

                var outDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                var eRoot = new XElement("CustomerUpdates");
                outDoc.Add(eRoot);

                foreach (DataRow r in dt.Rows)
                {
                    var eCustomerUpdate = new XElement("CustomerUpdate");
                    eCustomerUpdate.Add(new XElement("CustomerCode", r["CustomerCode"].ToString()));
                    // LastUpdate uses the value's default ToString, so its text depends on the
                    // column type and the current culture.
                    eCustomerUpdate.Add(new XElement("LastUpdate", r["LastUpdate"].ToString()));

                    eRoot.Add(eCustomerUpdate);
                }

                say(sayTpyes.zwracam, user, "GetCustomerUpdatedList", dt.Rows.Count.ToString());
                return outDoc.Declaration.ToString() + Environment.NewLine + outDoc.ToString();
            }
            catch (Exception ex)
            {
                sayException(user, "GetCustomerUpdatedList", ex);
            }


            say(sayTpyes.zwracam, user, "GetCustomerUpdatedList", "-1 Błąd funkcji");
            return "-1";
        }


        // Dodanie/edycja adresu do wysyłki w kartotece kontrahenta
        public string SaveCustomerShipmentAddress(string user, string password, byte[] message)
        {
            // Saves the posted address XML under a GUID name and runs the loader in
            // delivery-address mode. The loader receives the file path and the CustomerGroupLimit
            // setting.
            try
            {
                say(SOAPService.sayTpyes.odbieram, user, "SaveCustomerShipmentAddress");
                // A login failure returns null rather than failure XML.
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "SaveCustomerShipmentAddress", "błąd logowania");
                    return null;
                }


                var guid = Guid.NewGuid();
                var messageString = Encoding.UTF8.GetString(message, 0, message.Length);
                var stream = new System.IO.MemoryStream(message);
                var doc = new XmlDataDocument();
                doc.XmlResolver = null;
                doc.Load(stream);

                var fileName = guid.ToString() + ".xml";

                // The folder is created on demand, so a missing folder does not make Save throw.
                if (!Directory.Exists(SettingsMain.Default.RecivedFolderCustomerAddresses))
                {
                    Directory.CreateDirectory(SettingsMain.Default.RecivedFolderCustomerAddresses);
                }

                var filePath = SettingsMain.Default.RecivedFolderCustomerAddresses + "\\" + fileName;
                // Reply file read after a clean Saved exit. Its name uses the same GUID as the
                // saved input file.
                var responsePath = SettingsMain.Default.RecivedLoadedFolder + "\\saveCustomerAddress_" + guid.ToString() + "_response.xml";
                doc.Save(filePath);


                var sb = new StringBuilder();
                var sb2 = new StringBuilder();

                sb.Append("RenbeTec.exe");
                sb2.AppendFormat("\"{0}\" \"{1}\" \"{2}\"",
                    (int)RalroZa.AtomStoreEnums.Tryb.UpdateDeliveryAddress,
                    filePath,
                    SettingsMain.Default.CustomerGroupLimit);

                if (File.Exists(sb.ToString()))
                {
                    var proc = Process.Start(sb.ToString(), sb2.ToString());
                    proc.WaitForExit();
                    var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;

                    // A warning returns the _error.xml content if present, otherwise success XML;
                    // the response file is not read on this path.
                    if (exitCode == RalroZa.AtomStoreEnums.ExitCode.Saved_with_warning)
                    {
                        if (File.Exists(filePath + "_error.xml"))
                            return File.ReadAllText(filePath + "_error.xml");

                        return RalroZaService.getReturnXML(true, string.Empty);
                    }
                    else if (exitCode != RalroZa.AtomStoreEnums.ExitCode.Saved)
                        throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));

                    // A missing or blank response file falls back to plain success XML.
                    if (File.Exists(responsePath))
                    {
                        var responseContent = File.ReadAllText(responsePath);
                        if (!String.IsNullOrWhiteSpace(responseContent))
                        {
                            return responseContent;
                        }
                    }

                    return RalroZaService.getReturnXML(true, string.Empty);
                }
                throw new Exception("Brak pliku Loadera: " + sb.ToString());
            }
            catch (Exception ex)
            {
                sayException(user, "SaveCustomerShipmentAddress", ex);
                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }

        //Zapisuje Kontrahenta
        public string SaveCustomer(string user, string password, byte[] message)
        {
            // Same pipeline as SaveCustomerShipmentAddress, but in AddEdit_Customer mode with
            // RecivedFolderCustomers as the target. No response file is read, so a clean Saved
            // exit returns plain success XML.
            try
            {
                say(SOAPService.sayTpyes.odbieram, user, "SaveCustomer");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "SaveCustomer", "błąd logowania");
                    // Returns null, not failure XML, on bad credentials.
                    return null;
                }


                var guid = Guid.NewGuid();
                var messageString = Encoding.UTF8.GetString(message, 0, message.Length);
                var stream = new System.IO.MemoryStream(message);
                var doc = new XmlDataDocument();
                doc.XmlResolver = null;
                doc.Load(stream);
                var fileName = guid.ToString() + ".xml";

                if (!Directory.Exists(SettingsMain.Default.RecivedFolderCustomers))
                {
                    Directory.CreateDirectory(SettingsMain.Default.RecivedFolderCustomers);
                }


                var filePath = SettingsMain.Default.RecivedFolderCustomers + "\\" + fileName;
                doc.Save(filePath);


                var sb = new StringBuilder();
                var sb2 = new StringBuilder();

                sb.Append("RenbeTec.exe");
                sb2.AppendFormat("\"{0}\" \"{1}\" \"{2}\"",
                    (int)RalroZa.AtomStoreEnums.Tryb.AddEdit_Customer,
                    filePath,
                    SettingsMain.Default.CustomerGroupLimit);

                if (File.Exists(sb.ToString()))
                {
                    var proc = Process.Start(sb.ToString(), sb2.ToString());
                    proc.WaitForExit();
                    var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;

                    if (exitCode == RalroZa.AtomStoreEnums.ExitCode.Saved_with_warning)
                    {
                        if (File.Exists(filePath + "_error.xml"))
                            return File.ReadAllText(filePath + "_error.xml");
                    }
                    else if (exitCode != RalroZa.AtomStoreEnums.ExitCode.Saved)
                        throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));

                    return RalroZaService.getReturnXML(true, string.Empty);
                }
                throw new Exception("Brak pliku Loadera " + sb.ToString());
            }
            catch (Exception ex)
            {
                sayException(user, "SaveCustomer", ex);


                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }

        //Zwraca samochód po jego ID
        public Car GetCarById(string user, string password, int carId)
        {
            say(sayTpyes.odbieram, user, "GetCarById");
            if (!UserAndPasswordIsOk(user, password))
            {
                // Bad credentials give null, the same as a missing car, and nothing is logged as
                // an exception.
                return null;
            }
            // GetCars returns either null or a non-empty array, so cars[0] is reached only when at
            // least one row exists. With several rows only the first is returned.
            var cars = this.GetCars(user, password, carId);
            if (cars == null) return null;
            else return cars[0];
        }


        // Pobiera listę samochodów
        public Car[] GetCarsList(string user, string password)
        {
            say(sayTpyes.odbieram, user, "GetCarsList");
            if (!UserAndPasswordIsOk(user, password))
            {
                return null;
            }
            // Null when there are no cars or reading failed; this path never returns an empty
            // array.
            return this.GetCars(user, password);

        }

        //Zwraca id faktury powiązanej z podanym guid zamówienia
        public int GetInvoiceIdBySalesOrderGuid(string user, string password, string guid)
        {
            // Codes: -2 for bad credentials, -3 for an empty guid, -4 and -5 passed through from
            // the lookup after logging, and -1 on an exception. Any other value is the invoice id.
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetInvoiceIdBySalesOrderGuid", "błąd logowania");
                return -2;
            }
            if (string.IsNullOrWhiteSpace(guid))
            {
                sayException(user, "GetInvoiceIdBySalesOrderGuid", "nie przekazano guid");
                return -3;
            }

            try
            {
                var id = atom.GetInvoiceIdBySalesOrderGuid(guid);

                // -5 and -4 differ only in the logged text; both are returned unchanged.
                if (id == -5)
                {
                    sayException(user, "GetInvoiceIdBySalesOrderGuid", "nie odnaleziono faktury");
                    return id;
                }
                if (id == -4)
                {
                    sayException(user, "GetInvoiceIdBySalesOrderGuid", "brak zs o guid " + guid);
                    return id;
                }

                return id;
            }
            catch (Exception ex)
            {
                sayException(user, "GetInvoiceIdBySalesOrderGuid", ex);
                return -1;
            }
        }


        //Zwraca samochody zapisane w XL
        private Car[] GetCars(string user, string password, int? carId = null)
        {

            // Has no credential check of its own; both public callers check first. The optional
            // carId is passed straight to getCars.
            try
            {
                var dt = atom.getCars(carId);

                if (dt != null && dt.Rows.Count > 0)
                {
                    var list = new List<Car>();
                    foreach (DataRow r in dt.Rows)
                    {
                        var car = new RalroZa.Custom_Objects.Car();
                        // Field<T> with a nullable T maps DBNull to null. A column whose stored
                        // type differs from T throws InvalidCastException, which the catch turns
                        // into a null result.
                        car.IdSamochodu = r.Field<int?>("SaM_Id");
                        car.NrRej = r.Field<string>("SaM_NrRej");
                        car.IdMarki = r.Field<int?>("SLW_ID");
                        car.Marka = r.Field<string>("SLW_WartoscS");
                        car.Model = r.Field<string>("SaM_Model");
                        car.Kolor = r.Field<string>("SaM_Kolor");
                        car.Opis = r.Field<string>("SaM_Opis");
                        car.Ladownosc = r.Field<decimal?>("SaM_Ladownosc");
                        car.IdSpedytora = r.Field<int?>("Knt_GIDNumer");
                        car.Spedytor = r.Field<string>("Knt_Akronim");
                        car.IdPracownikaOptima = r.Field<int?>("Prc_OptimaId");
                        car.Pracownik = r.Field<string>("Prc_Akronim");
                        // Read as short?, so a production-year column of another numeric type
                        // would throw and make the whole call return null.
                        car.RokProdukcji = r.Field<short?>("SaM_RokProd");
                        car.DataWazBadTech = r.Field<DateTime?>("SaM_DataWazBadTech");
                        car.NrPolisy = r.Field<string>("SaM_NrPolisy");
                        car.DataWazPolisy = r.Field<DateTime?>("SaM_DataWazPolisy");
                        car.Objetosc = r.Field<decimal?>("SaM_Objetosc");
                        car.DataModyfikacji = r.Field<DateTime?>("SaM_CzasModyfikacji");
                        list.Add(car);
                    }

                    return list.ToArray();
                }

                // A null or empty table gives null rather than an empty array.
                return null;
            }
            catch (Exception ex)
            {
                sayException(user, "GetCars", ex);
                // Errors are logged under GetCars, and the caller sees only null.
                return null;
            }
        }
    }
}

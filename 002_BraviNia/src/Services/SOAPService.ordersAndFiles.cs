/*
 * Exposes the SOAP operations for counting customer packages, downloading files, looking up order
 * and document status, and receiving new XML or object documents. Incoming documents are written
 * into the configured received folder under a generated name, and then startRenbeTec is called.
 * The status methods later take that name and first ask atom for a database status. When atom has
 * none, they probe the loaded, bad and received folders in a fixed order to explain why. Every
 * operation that takes user and password checks UserAndPasswordIsOk first and logs the request and
 * returned code through say and sayException. The customer package count shares static fields with
 * its background generator thread, so calls made during generation return cached figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalroZa;
using System.Data;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Text;
using System.ServiceModel;
using System.Xml;
using RalroZa.Custom_Objects;
using System.Xml.Linq;
using System.ServiceModel.Activation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Custom_Objects = RalroZa.Custom_Objects;

namespace BraviNia.Services
{
    internal partial class SOAPService : ISOAPService
    {
        /// <summary>
        /// Returns how many customer XML packages a download will take and starts writing them on a
        /// background thread; -2 means a failed login and -3 an exception. The ref lastSyncDate is
        /// both the filter passed to atom and, on return, the timestamp the caller should send on
        /// its next call.
        /// </summary>
        public int GetCustomerListDiffPackageCount(string user, string password, ref DateTime? lastSyncDate)
        {
            say(sayTpyes.odbieram, user, "GetCustomerListDiffPackageCount", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetCustomerListDiffCount", "błąd logowania");
                return -2;
            }
            int packageCount = -1;

            // The stamp handed back is three minutes earlier than the time atom.GetDateTimeSql
            // reports, so the next call's filter starts three minutes before this count was taken.
            var dateTimesql = atom.GetDateTimeSql()
                .AddMinutes(-3);
            try
            {
                // A new run starts only when there is no generator thread or the previous one has
                // finished; while one runs, the else branch hands back the cached count and stamp
                // instead of counting again.
                if (customerPackageGenerator == null || !customerPackageGenerator.IsAlive)
                {
                    // Only the row count of this query is used; the same group, subgroup and where
                    // settings are passed again to generateCustomerListXML, so the count and the
                    // written packages use the same filters.
                    int allCount = atom.getCustomerList(SettingsMain.Default.articleGroupName_GetCustomerListByNIP, SettingsMain.Default.CustomerSubGroup,
                        string.Empty, lastSyncDate, null, null, null, null, false, SettingsMain.Default.CustomerSqlWhere).Rows.Count;
                    if (allCount > 0)
                    {
                        // Before a new run, earlier files whose name starts with customerPackage
                        // and whose extension is .xml are removed; the extension test ignores
                        // case, the prefix test does not.
                        string[] files = System.IO.Directory.GetFiles(SettingsMain.Default.CustomerPackageTempFolder);
                        foreach (string f in files)
                        {
                            if (System.IO.Path.GetExtension(f).ToUpper() == ".XML"
                                    && System.IO.Path.GetFileName(f).StartsWith("customerPackage"))
                            {
                                System.IO.File.Delete(f);
                            }
                        }
                        if (SettingsMain.Default.CustomerXmlMaxItemsCount > 0)
                        {
                            // Packages are rounded up: 250 rows with a limit of 100 give 250 / 100
                            // = 2.5, so 3 packages. A limit of zero or less means no split, hence
                            // one package.
                            packageCount = Convert.ToInt32(Math.Ceiling(((decimal)allCount / (decimal)SettingsMain.Default.CustomerXmlMaxItemsCount)));
                        }
                        else
                        {
                            packageCount = 1;
                        }
                        // Kept in static fields so calls made while the thread runs can return the
                        // same figures through the else branch.
                        SOAPService.lastCustomerPackageCount = packageCount;
                        SOAPService.lastCustomerPackageDateTime = dateTimesql;
                        // A ref parameter cannot be captured by a lambda in C#, so its current
                        // value is copied into a local for the thread.
                        DateTime? lastSyncDateTemp = lastSyncDate;
                        // The thread writes from the base path customerPackage.xml in the temp
                        // folder, using the same max-items limit that produced the count above.
                        customerPackageGenerator = new Thread(() =>
                        {
                            atom.generateCustomerListXML(SettingsMain.Default.CustomerPackageTempFolder + @"\customerPackage.xml",
                                lastSyncDateTemp, SettingsMain.Default.articleGroupName_GetCustomerListByNIP, SettingsMain.Default.CustomerSubGroup,
                                string.Empty, SettingsMain.Default.CustomerXmlMaxItemsCount, SettingsMain.Default.CustomerSqlWhere);
                        });
                        customerPackageGenerator.Start();
                    }
                    else
                    {
                        // No rows since lastSyncDate: nothing is generated, 0 is returned, and the
                        // stamp still advances below.
                        packageCount = 0;
                    }
                }
                else
                {
                    // Generation still in progress: the caller gets the stamp and count of the run
                    // that started it, not a fresh timestamp.
                    lastSyncDate = lastCustomerPackageDateTime;
                    return SOAPService.lastCustomerPackageCount;
                }
            }
            catch(Exception ex)
            {
                sayException(user, "GetCustomerListDiffCount", ex);
                return -3;
            }

            // Reached only on the paths that counted rows, so the stamp moves forward even when 0
            // packages were found.
            lastSyncDate = dateTimesql;
            return packageCount;
        }

        

        /// <summary>
        /// Returns the bytes atom.getFile finds for a numeric id, or null for a failed login, an id
        /// of 0 or a missing file. Unlike GetFile, any exception is logged and rethrown as a
        /// FaultException, which reaches the SOAP client as a fault carrying the exception text.
        /// </summary>
        public byte[] GetFileById(string user, string password, int id)
        {
            try
            {
                say(sayTpyes.odbieram, user, "GetFileById(" + id.ToString() + ")", "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "GetFileById", "błąd logowania");
                    return null;
                }
                if (id == 0)
                {
                    sayException(user, "GetFileById", "brak id pliku");
                    return null;
                }
                byte[] B = atom.getFile("", id);
                if (B != null)
                {
                    // Logs the size in kilobytes as a float; for example, 3072 bytes gives 3.
                    say(sayTpyes.zwracam, user, "GetFileById", (B.Length / 1024f).ToString());
                }
                else
                    sayException(user, "GetFileById", "brak pliku");
                return B;
            }
            catch(Exception ex)
            {
                sayException(user,"GetFileById",ex.ToString());
                throw new FaultException("Błąd " + ex.ToString());
            }
        }

        /// <summary>
        /// Same lookup as GetFileById but by name, with a null id. A null or empty name returns
        /// null. Exceptions are not caught here, so they leave the method unchanged.
        /// </summary>
        public byte[] GetFile(string user, string password, string fileName)
        {
                say(sayTpyes.odbieram, user, "GetFile(" + fileName + ")", "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "GetFile", "błąd logowania");
                    return null;
                }
                if (fileName == null || fileName.Length == 0)
                {
                    sayException(user, "GetFile", "brak nazwy pliku");
                    return null;
                }
                byte[] B = atom.getFile(fileName, null);
                if (B != null)
                {
                    say(sayTpyes.zwracam, user, "GetFile", (B.Length / 1024f).ToString());
                }
                else
                    sayException(user, "GetFile", "brak pliku");

                return B;
        }

        
        /// <summary>
        /// Turns the exception into text with its stack trace appended and forwards it to the
        /// string overload used elsewhere in the class.
        /// </summary>
        public void sayException(string user, string functionName,Exception ex)
        {
            sayException(user, functionName, ex.ToString() + Environment.NewLine + ex.StackTrace);
        }

        /// <summary>
        /// True only for a non-empty name that contains no character listed by
        /// Path.GetInvalidFileNameChars and is not . or .. ; the status methods require it before
        /// joining an identifier onto a configured folder, so an identifier that fails it skips
        /// every folder probe.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }



        /// <summary>
        /// Moves a directory tree and does nothing if the source is missing. When both paths share
        /// a root, Directory.Move does the work and the source is gone regardless of bDelSource.
        /// Across roots, where Directory.Move cannot operate, the tree is copied and the source is
        /// deleted only if bDelSource is true.
        /// </summary>
        public static void MoveDirectory(string strSourceDir, string strDestDir, bool bDelSource)
        {
            if (Directory.Exists(strSourceDir))
            {
                // We can move dir directly
                //two dir are native
                if (Directory.GetDirectoryRoot(strSourceDir) == Directory.GetDirectoryRoot(strDestDir))
                {
                    Directory.Move(strSourceDir, strDestDir);
                }
                else
                {
                    // make copy to another place
                    try
                    {
                        
                        CopyDirectory(new System.IO.DirectoryInfo(strSourceDir), new System.IO.DirectoryInfo(strDestDir));
                        if (bDelSource)
                        {
                            Directory.Delete(strSourceDir,true);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                }
            } 
        }

        /// <summary>
        /// Recursively copies files, then subdirectories, creating each destination directory
        /// first. FileInfo.CopyTo is called without overwrite, so a same-named file already at the
        /// destination throws IOException and stops the copy partway.
        /// </summary>
        private static void CopyDirectory(DirectoryInfo diSourceDir, DirectoryInfo diDestDir)
        {
            if (!diDestDir.Exists)
            {
                diDestDir.Create();
            }

            // Copy files.
            foreach (System.IO.FileInfo fileInfo in diSourceDir.GetFiles())
            {
                fileInfo.CopyTo(System.IO.Path.Combine(diDestDir.FullName, fileInfo.Name));
            }
            // Process subdirectories.
            foreach (System.IO.DirectoryInfo subDirInfo in diSourceDir.GetDirectories())
            {
                CopyDirectory(subDirInfo,
                    new System.IO.DirectoryInfo(System.IO.Path.Combine(diDestDir.FullName, subDirInfo.Name)));
            }
        }

        /// <summary>
        /// Reports an order's status for a file name. A non-negative code from atom becomes an XML
        /// reply with the mapped label and any courier waybills. Negative codes become getReturnXML
        /// replies numbered -2 to -6, or the stored _errMsg.xml text.
        /// </summary>
        public string GetSalesOrderStatus(string user, string password, string xmlFileName)
        {            
            say(sayTpyes.odbieram, user, "GetSalesOrderStatus", "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSalesOrderStatus", "błąd logowania");
                sayException(user, "GetSalesOrderStatus", "błąd logowania");
                return null;
            }
            string result = String.Empty;
            int documentId;
            string errMsg;
            // documentId and errMsg are filled by atom. Only a non-negative status counts as
            // found; -1 leads to the folder checks below, and -2 or lower means the procedure
            // failed.
            int status = atom.getDocumentStatusByFileName(xmlFileName, out documentId, out errMsg);
            if (status >= 0)
            {
                // Maps the numeric status to the label sent in the message element; any value not
                // listed, such as 6, gives uknown.
                switch (status)
                {
                    case 21:
                        result = "zrealizowane";
                        break;
                    case 19:
                        result = "odrzucone";
                        break;
                    case 35:
                        result = "anul_potwierdzone";
                        break;
                    case 16:
                        result = "maska_archiw";
                        break;
                    case 32:
                        result = "maska_anulowane";
                        break;
                    case 10:
                        result = "zamowienie_skompletowane";
                        break;
                    case 5:
                        result = "w_realizacji";
                        break;
                    case 4:
                        result = "zaakceptowane";
                        break;
                    case 3:
                        result = "potwierdzone";
                        break;
                    case 2:
                        result = "zamowienie";
                        break;
                    case 1:
                        result = "oferta";
                        break;
                    case 0:
                        result = "zapytanie";
                        break;
                    default:
                        result = "uknown";
                        break;

                }
                say(sayTpyes.zwracam, user, "GetSalesOrderStatus", status.ToString());
                // XDocument.ToString omits the declaration, which is why the return statement
                // prepends doc.Declaration by hand.
                var doc = new XDocument(new XDeclaration("1.0", "utf-8", default(string)));
                var docEl = new XElement("return");
                doc.Add(docEl);
                // The reply holds ok set to 1, messageId with the raw status, message with its
                // label and documentId; for example, status 21 gives the message zrealizowane.
                docEl.Add(new XElement("ok", "1"));
                docEl.Add(new XElement("messageId", status));
                docEl.Add(new XElement("message", result));
                docEl.Add(new XElement("documentId", documentId));

                // Created lazily by whichever courier first yields a number, so the waybills
                // element is left out entirely when no courier returns any.
                XElement waybills = null;

                
                // Each courier is queried only when its setting is on. All sections add to the
                // same element, so one order can list waybills from several couriers, each tagged
                // with a courier attribute.
                if (SettingsMain.Default.CourierUPS)
                {
                    var items = atom.getWaybillUPS(documentId);

                    if (items != null && items.Count > 0)
                    {
                        if (waybills == null)
                            waybills = new XElement("waybills");
                        foreach (string item in items)
                        {
                            waybills.Add(
                                new XElement("waybill",
                                new XAttribute("courier", "UPS"), item)
                            );
                        }
                    }
                    else
                    {
                        // Only when the UPS lookup returns nothing are numbers read from the
                        // document attribute named NR LISTU; they are still tagged as UPS.
                        var attributeName = "NR LISTU";
                        var atrwb = atom.GetWaybillUpsFromDocumentAttribute(documentId, attributeName);
                        if(atrwb != null && atrwb.Any())
                        {
                            if (waybills == null)
                                waybills = new XElement("waybills");
                            foreach (string item in atrwb)
                            {
                                waybills.Add(
                                    new XElement("waybill",
                                    new XAttribute("courier", "UPS"), item)
                                );
                            }
                        }
                    }
                }
                if (SettingsMain.Default.CourierDPD)
                {
                    var items = atom.getWaybillDPD(documentId);
                    if (items != null && items.Count > 0)
                    {
                        if (waybills == null)
                            waybills = new XElement("waybills");
                        foreach (string item in items)
                        {
                            waybills.Add(
                                new XElement("waybill",
                                new XAttribute("courier", "DPD"), item)
                            );
                        }
                    }
                }
                if (SettingsMain.Default.CourierENPP)
                {
                    var items = atom.getWaybillENPP(documentId);
                    if (items != null && items.Count > 0)
                    {
                        if (waybills == null)
                            waybills = new XElement("waybills");
                        foreach (string item in items)
                        {
                            waybills.Add(
                                new XElement("waybill",
                                new XAttribute("courier", "ENPP"), item)
                            );
                        }
                    }
                }

                if (waybills != null)
                    docEl.Add(waybills);

                // Declaration and body are joined with a newline: the declaration line, then the
                // return element.
                return doc.Declaration.ToString() + Environment.NewLine + doc.ToString();
            }
            // A procedure error from atom; errMsg is appended to the message and -2 is returned.
            if (status <= -2)
            {
                result = "Błąd wewnętrzny wykonania procedury: " + errMsg;
                say(sayTpyes.zwracam, user, "GetSalesOrderStatus", "-2");
                return RalroZaService.getReturnXML(false, result, -2);
            }
            // A status of -1 with a plain name means atom found no document, so the folders are
            // probed in order: loaded, bad error file, bad original, received. The first hit
            // decides the answer, so a name present in both the loaded and received folders
            // reports -3.
            if (status == -1 && IsPlainFileName(xmlFileName))
            {
                if (File.Exists(SettingsMain.Default.RecivedLoadedFolder + "\\" + xmlFileName))
                {
                    result = "Plik został wczytany, a następnie usunięty z XL";
                    say(sayTpyes.zwracam, user, "GetSalesOrderStatus", "-3");
                    return RalroZaService.getReturnXML(false, result, -3);
                }
                // The error file shares the base name; for example, abc.xml gives abc_errMsg.xml.
                // When present, its XML is returned verbatim instead of a generated reply, and
                // nothing is logged.
                string errMsgFileName = Path.GetFileNameWithoutExtension(xmlFileName) + "_errMsg.xml";
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName))
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName);
                    return xml.InnerXml;
                }
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + xmlFileName))
                {
                    result = "Plik niezostał poprawnie wczytany";
                    say(sayTpyes.zwracam, user, "GetSalesOrderStatus", "-4");
                    return RalroZaService.getReturnXML(false, result, -4);
                }
                // Still waiting in the received folder: startRenbeTec is called again before -5 is
                // returned.
                if (File.Exists(SettingsMain.Default.RecivedFolder + "\\" + xmlFileName))
                {
                    startRenbeTec();
                    result = "Plik niezostał jeszcze przetworznoy";
                    say(sayTpyes.zwracam, user, "GetSalesOrderStatus", "-5");
                    return RalroZaService.getReturnXML(false, result, -5);
                }


            }
            // Reached when status is -1 and either the name fails IsPlainFileName or no folder
            // holds the file.
            result = "Brak informacji o zamówieniu";
            say(sayTpyes.zwracam, user, "GetSalesOrderStatus", "-6");
            return RalroZaService.getReturnXML(false, result, -6);
        }

        /// <summary>
        /// Accepts raw XML bytes, stores them as a new file in the received folder and returns the
        /// generated name through getReturnXML. A failed login gives null; any parse or save error
        /// gives a failure reply with the exception message.
        /// </summary>
        public string SendXML(string user, string password,byte[] message)
        {
            try
            {
                say(sayTpyes.odbieram, user, "SendXML", "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "SendXML", "błąd logowania");
                    sayException(user, "SendXML", "błąd logowania");
                    return null;
                }
                // A fresh GUID gives each stored file a unique name; that name is what
                // GetSalesOrderStatus and GetDocumentStatus look up in the received, loaded and
                // bad folders.
                Guid g = Guid.NewGuid();
                string utf8String = System.Text.Encoding.UTF8.GetString(message, 0, message.Length);
                Stream stream = new MemoryStream(message);
                // With XmlResolver set to null, the loader does not fetch external resources such
                // as DTDs referenced by the document.
                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.XmlResolver = null;
                // Loading first means malformed XML throws here, and nothing is written to the
                // received folder.
                xmlDoc.Load(stream);
                
                string fileName = g.ToString() + ".xml";
                string saveFileName = SettingsMain.Default.RecivedFolder + @"\" + fileName;
                // The file holds the document as re-serialized by XmlDataDocument, not the
                // original bytes.
                xmlDoc.Save(saveFileName);
                // Comes after Save, so by the time startRenbeTec is invoked the new file is
                // already in the received folder.
                startRenbeTec();
                say(sayTpyes.zwracam, user, "SendXML", fileName);
                return RalroZaService.getReturnXML(true, fileName);
            }
            catch(Exception ex)
            {
                sayException(user, "SendXML", ex);
                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }





        /// <summary>
        /// Stores a structured document through SaveRecivedObjectToFile and replies with the stored
        /// file's name via getRespose. A null document throws inside the try, so the caller gets a
        /// failure response with that message rather than a fault.
        /// </summary>
        public Custom_Objects.AResponse AddDocument(string user, string password, Custom_Objects.ADocument document)
        {
            try
            {
                say(sayTpyes.odbieram, user, "AddDocument", "");
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "AddDocument", "błąd logowania");
                    return null;
                }
                if (document == null)
                    throw new Exception("Brak wymaganego parametru 'document'");
                string saveFileName = SaveRecivedObjectToFile(document, "document");
                startRenbeTec();
                // FileInfo is used only to strip the folder from the saved path, so the reply
                // carries the bare name that the status methods join onto their folders.
                FileInfo fi = new FileInfo(saveFileName);
                say(sayTpyes.zwracam, user, "AddDocument", fi.Name);
                return RalroZaService.getRespose(true, fi.Name);
            }
            catch (Exception ex)
            {
                sayException(user, "AddDocument", ex);
                return RalroZaService.getRespose(false, ex.Message);
            }
        }

        /// <summary>
        /// Shared by the public GetDocumentStatus; method is used only as the name in logging. Atom
        /// returns 1 when a document was found, filling documentStatus, documentId and
        /// documentReferentId. It returns -2 or lower on a procedure error and -1 when nothing
        /// matched. A -1 starts the same folder probes as GetSalesOrderStatus, plus the
        /// _errMsg2.txt check.
        /// </summary>
        private Custom_Objects.AResponse GetDocumentStatus(string user, string password, string identifier, Custom_Objects.ADocumentTypes? documentType, string method, bool fillDocumentStatus)
        {
            say(sayTpyes.odbieram, user, method, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, method, "błąd logowania");
                return null;
            }
            string result = String.Empty;
            

            // Checked before any database query, so a file still waiting in the received folder
            // answers -5 at once; startRenbeTec is called with 1 here.
            if (IsPlainFileName(identifier) && File.Exists(SettingsMain.Default.RecivedFolder + "\\" + identifier))
            {
                startRenbeTec(1);
                result = "Plik nie został jeszcze przetworznoy";
                say(sayTpyes.zwracam, user, method, "-5");
                return RalroZaService.getRespose(false, result, -5);
            }
            /*
             * 
             * 	1	DOC_SELECTION_STATUS_BUFFER	'x'
             * Dokument w buforze

	            2	DOC_SELECTION_STATUS_BUFFER2	'z'
             * 
             * Dokument w buforze po reedycji

	            3	DOC_SELECTION_STATUS_OPEN	'1'
             * Dokument zamknięty, nierozliczony

	            4	DOC_SELECTION_STATUS_CLOSED	'3'
             * Dokument w trakcie rozliczania

	            5	DOC_SELECTION_STATUS_SETTLED	'5'
             * Dokument zamknięty, rozliczony

	            6	DOC_SELECTION_STATUS_CANCELED	'9'
             * Dokument anulowany
             */
            int documentStatus;

            int documentId;
            string errMsg;
            string documentReferentId = String.Empty;
            int status;
            // An oferta request is looked up through getZamNagDocumentStatusByFileName with the
            // zamowienie type code. Every other type, including null, goes through
            // getTraNagDocumentStatusByFileName, which alone receives fillDocumentStatus.
            if (documentType == Custom_Objects.ADocumentTypes.oferta)
            {
                status = atom.getZamNagDocumentStatusByFileName(identifier, (int)Custom_Objects.ADocumentTypes.zamowienie, out documentStatus, out documentId, out documentReferentId, out errMsg);
            }
            else
            {
                status = atom.getTraNagDocumentStatusByFileName(identifier,(int?)documentType, out documentStatus, out documentId, out documentReferentId, out errMsg,fillDocumentStatus);
            }
            if (status == 1)
            {

                if (documentType == Custom_Objects.ADocumentTypes.oferta)
                {
                    // Oferta statuses: 0 gives an empty message, 32 and 35 share the same
                    // cancelled text, and unlisted codes give nieokreślony.
                    switch (documentStatus)
                    {
                        case 0:
                            result = "";
                            break;
                        case 1:
                            result = "Stan_oferta";
                            break;
                        case 2:
                            result = "Stan_zamowienie";
                            break;
                        case 3:
                            result = "Stan_potwierdzone";
                            break;
                        case 4:
                            result = "Stan_zaakceptowane";
                            break;
                        case 5:
                            result = "Stan_w_realizacji";
                            break;
                        case 32:
                            result = "dokument anulowany";
                            break;
                        case 16:
                            result = "Stan_maska_archiw";
                            break;
                        case 35:
                            result = "dokument anulowany";
                            break;
                        case 19:
                            result = "Stan_odrzucone";
                            break;
                        case 21:
                            result = "Stan_zrealizowane";
                            break;
                        default:
                            result = "nieokreślony";
                            break;

                    }

                }
                else {
                    // Other types use codes 1 to 6 from the table above; any other value leaves
                    // result empty while success is still reported.
                    switch (documentStatus)
                    {
                        case 1:
                            result = "dokument w buforze";                            
                            break;
                        case 2:
                            result = "dokument w buforze po reedycji";
                            break;
                        case 3:
                            result = "dokument zamknięty, nierozliczony";
                            break;
                        case 4:
                            result = "dokument w trakcie rozliczania";
                            break;
                        case 5:
                            result = "dokument zamknięty, rozliczony";
                            break;
                        case 6:
                            result = "dokument anulowany";
                            break;

                    }
                }
                say(sayTpyes.zwracam, user, method, documentStatus.ToString());
                // On success the raw documentStatus, not the lookup's status, is passed as the
                // code, together with documentId and the requested type.
                return RalroZaService.getRespose(true, result,documentStatus,documentId,(int?)documentType);
            }
            if (status <= -2)
            {
                result = "Błąd wewnętrzny wykonania procedury: "+ errMsg;
                say(sayTpyes.zwracam, user, method, "-2");
                return RalroZaService.getRespose(false, result, -2,documentId);
            }
            if (status == -1 && IsPlainFileName(identifier))
            {
                if (File.Exists(SettingsMain.Default.RecivedLoadedFolder + "\\" + identifier))
                {
                    result = "Plik został wczytany, a następnie usunięty z XLa";
                    say(sayTpyes.zwracam, user, method, "-3");
                    return RalroZaService.getRespose(false, result, -3,documentId);
                }
                string errMsgFileName = Path.GetFileNameWithoutExtension(identifier) + "_errMsg.xml";
                string errMsgFileName2 = Path.GetFileNameWithoutExtension(identifier) + "_errMsg2.txt";
                // The JSON error file is checked before the XML one; it is deserialized straight
                // into an AResponse and returned as is, with no logging. For example, abc.xml
                // looks for abc_errMsg2.txt first, then abc_errMsg.xml.
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName2))
                {
                    using (StringReader reader = new StringReader(File.ReadAllText(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName2)))
                        using (JsonReader jsonReader = new JsonTextReader(reader))
                        {
                            return new JsonSerializer().Deserialize<AResponse>(jsonReader);
                        }
                }
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName))
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName);
                    result = xml.InnerXml;
                    // The stored XML text becomes the message of a failure reply with code -7.
                    return RalroZaService.getRespose(false, result, -7, documentId);
                }
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + identifier))
                {
                    result = "Plik niezostał poprawnie wczytany";
                    
                    say(sayTpyes.zwracam, user, method, "-4");
                    return RalroZaService.getRespose(false, result, -4,documentId);
                }
                if (File.Exists(SettingsMain.Default.RecivedFolder + "\\" + identifier))
                {
                    startRenbeTec(1);
                    result = "Plik nie został jeszcze przetworznoy";
                    say(sayTpyes.zwracam, user, method, "-5");
                    return RalroZaService.getRespose(false, result, -5,documentId);
                }
            }
            // Returned without documentId, unlike the other failure replies.
            result = "Brak informacji o dokumencie";
            say(sayTpyes.zwracam, user, method, "-6");
            return RalroZaService.getRespose(false, result, -6);
        }

        /// <summary>
        /// Public entry for document status; passes false for fillDocumentStatus and logs under the
        /// name GetDocumentStatus.
        /// </summary>
        public Custom_Objects.AResponse GetDocumentStatus(string user, string password, string identifier, Custom_Objects.ADocumentTypes? documentType)
        {
            return GetDocumentStatus(user, password, identifier, documentType, "GetDocumentStatus", false);
        }
        /// <summary>
        /// Looks up a warehouse document for the identifier with the type fixed to magazynowe.
        /// Unlike GetDocumentStatus, there is no early check of the received folder. Atom is
        /// queried first, and the folder probes run only when it returns -1 for a plain name.
        /// </summary>
        public Custom_Objects.AResponse GetExternalReleaseStatusByOrderIdentifier(string user, string password, string identifier)
        {
            const string methodName = "GetExternalReleaseStatusByOrderIdentifier";
            Custom_Objects.ADocumentTypes? documentType = Custom_Objects.ADocumentTypes.magazynowe;
            say(sayTpyes.odbieram, user, methodName, "");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, methodName, "błąd logowania");
                return null;
            }
            string result = String.Empty;
            /*
             * 	0	'''' jeszcze nie skontrolowany

            1	DOC_SELECTION_STATUS_BUFFER	'x'    ' W buforze

            2	DOC_SELECTION_STATUS_BUFFER2	'z'    'W buforze

            3	DOC_SELECTION_STATUS_OPEN	'1'      'Status nieobsłużony

            4	DOC_SELECTION_STATUS_CLOSED	'3'     'Status nieobsłużony

            5	DOC_SELECTION_STATUS_SETTLED	'5'   'Zatwierdzony

            6	DOC_SELECTION_STATUS_CANCELED	'9'    'Dokument anulowany
             */

            int documentId;
            string errMsg;
            string externalReleaseOrderNumber = String.Empty;
            int status;
            // statusOK is atom's outcome code: 1 found, -1 nothing, -2 or lower an error. status
            // receives the document status that the switch below maps to a label.
            int statusOK = atom.getMagNagDocumentStatusByZSFileName(identifier,(int?)documentType, out status, out documentId, out externalReleaseOrderNumber, out errMsg);
            if (statusOK == 1)
            {
                // Codes 1 and 2 share one label, as do 3 and 4, and any value outside 0 to 6 is
                // reported the same as 6.
                switch (status)
                {
                    case 0:
                        result = "W edycji";
                        break;
                    case 1:
                        result = "W buforze";
                        break;
                    case 2:
                        result = "W buforze";
                        break;
                    case 3:
                        result = "Status nieobsłużony";
                        break;
                    case 4:
                        result = "Status nieobsłużony";
                        break;
                    case 5:
                        result = "Zatwierdzony";
                        break;
                    case 6:
                        result = "Dokument anulowany";
                        break;
                    default:
                        result = "Dokument anulowany";
                        break;
                }

                say(sayTpyes.zwracam, user, methodName, status.ToString());
                // documentType can be cast to int directly because it is set to magazynowe above
                // and never changed.
                return RalroZaService.getRespose(true, result, status, documentId, (int)documentType);
            }
            if (statusOK <= -2)
            {
                result = "Błąd wewnętrzny wykonania procedury: " + errMsg;
                say(sayTpyes.zwracam, user, methodName, "-2");
                return RalroZaService.getRespose(false, result, -2, documentId);
            }
            // Same probe order and codes as the private GetDocumentStatus: -3 loaded, then the
            // JSON error file, -7 for the XML error file, -4 bad, -5 received, otherwise -6.
            if (statusOK == -1 && IsPlainFileName(identifier))
            {
                if (File.Exists(SettingsMain.Default.RecivedLoadedFolder + "\\" + identifier))
                {
                    result = "Plik został wczytany, a następnie usunięty z XLa";
                    say(sayTpyes.zwracam, user, methodName, "-3");
                    return RalroZaService.getRespose(false, result, -3, documentId);
                }
                string errMsgFileName = Path.GetFileNameWithoutExtension(identifier) + "_errMsg.xml";
                string errMsgFileName2 = Path.GetFileNameWithoutExtension(identifier) + "_errMsg2.txt";
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName2))
                {
                    using (StringReader reader = new StringReader(File.ReadAllText(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName2)))
                    using (JsonReader jsonReader = new JsonTextReader(reader))
                    {
                        return new JsonSerializer().Deserialize<AResponse>(jsonReader);
                    }
                }
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName))
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(SettingsMain.Default.RecivedBadFolder + "\\" + errMsgFileName);
                    result = xml.InnerXml;
                    return RalroZaService.getRespose(false, result, -7, documentId);
                }
                if (File.Exists(SettingsMain.Default.RecivedBadFolder + "\\" + identifier))
                {
                    result = "Plik niezostał poprawnie wczytany";

                    say(sayTpyes.zwracam, user, methodName, "-4");
                    return RalroZaService.getRespose(false, result, -4, documentId);
                }
                if (File.Exists(SettingsMain.Default.RecivedFolder + "\\" + identifier))
                {
                    startRenbeTec(1);
                    result = "Plik nie został jeszcze przetworznoy";
                    say(sayTpyes.zwracam, user, methodName, "-5");
                    return RalroZaService.getRespose(false, result, -5, documentId);
                }
            }
            result = "Brak informacji o dokumencie";
            say(sayTpyes.zwracam, user, methodName, "-6");
            return RalroZaService.getRespose(false, result, -6);
        }

        
    }
}

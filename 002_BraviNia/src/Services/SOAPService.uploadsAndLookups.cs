/*
 * Holds the SOAP operations that hand work to the RenbeTec loader, and those that read documents,
 * orders and customers from the ERP database. Most operations first log the request with say, then
 * check the login with UserAndPasswordIsOk, then answer failures with their own value: null, a
 * negative number, a getReturnXML answer or a FaultException. Some uploads run the loader
 * themselves and wait, reading its exit code. Others leave a JSON request in the inbox and start
 * the loader without waiting. PDF prints are asked for by an XML request file, and the answer is
 * polled for in the loaded folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using RalroZa;
using RalroZa.Custom_Objects;

namespace BraviNia.Services
{
    /// <summary>
    /// Uploads handed to the loader (RenbeTec), and the document, order and customer lookups.
    /// </summary>
    partial class SOAPService : ISOAPService
    {
        #region uploads

        // Dodaje/edytuje kartę towaru
        public string SaveArticle(string user, string password, byte[] message)
        {
            // Any failure after the login check ends in the catch below and is answered as a
            // failed getReturnXML with the exception's message. This includes a body that is not
            // XML and a loader exit code other than Saved or Saved_with_warning.
            try
            {
                // Logging comes before the login check, so rejected calls also leave a line.
                say(SOAPService.sayTpyes.odbieram, user, "SaveArticle");
                // A failed login answers null rather than an XML answer, unlike every other
                // failure of this method.
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "SaveArticle", "błąd logowania");
                    return null;
                }

                // The GUID names the saved copy, and so also the "_error.xml" file the loader may
                // write beside it.
                var guid = Guid.NewGuid();
                var stream = new System.IO.MemoryStream(message);
                var doc = new XmlDataDocument();
                // Setting XmlResolver to null before Load stops the parser from resolving external
                // entities or DTDs named in the received document.
                doc.XmlResolver = null;
                // The body is parsed before anything is written, so a body that is not well-formed
                // XML throws here and leaves nothing in the articles folder.
                doc.Load(stream);
                var fileName = guid.ToString() + ".xml";

                // The articles folder is made on first use, so doc.Save does not fail on a missing
                // directory.
                if (!Directory.Exists(SettingsMain.Default.RecivedFolderArticles))
                {
                    Directory.CreateDirectory(SettingsMain.Default.RecivedFolderArticles);
                }

                var filePath = Path.Combine(SettingsMain.Default.RecivedFolderArticles, fileName);
                doc.Save(filePath);

                var sb = new StringBuilder();
                var sb2 = new StringBuilder();

                // The loader is named without a folder, so File.Exists and Process.Start resolve
                // it against the process's current working directory.
                sb.Append("RenbeTec.exe");
                // The arguments are the mode number and the saved file's path. Each is quoted, so
                // a path with spaces stays one argument.
                sb2.AppendFormat("\"{0}\" \"{1}\"",
                    (int)RalroZa.AtomStoreEnums.Tryb.SaveArticle,
                    filePath);

                if (File.Exists(sb.ToString()))
                {
                    var proc = Process.Start(sb.ToString(), sb2.ToString());
                    // The call blocks until the loader ends, so the SOAP answer carries the
                    // outcome of the save itself and not just a queued request.
                    proc.WaitForExit();
                    // The process exit code is read as the loader's ExitCode enum, and that value
                    // chooses the answer.
                    var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;

                    // The loader writes "<input>_error.xml" when the article was not saved.
                    if (exitCode == RalroZa.AtomStoreEnums.ExitCode.Saved_with_warning)
                    {
                        // With a warning, the error file is returned as is when it exists. Without
                        // it, the warning falls through to the success answer below.
                        if (File.Exists(filePath + "_error.xml"))
                            return File.ReadAllText(filePath + "_error.xml");
                    }
                    else if (exitCode != RalroZa.AtomStoreEnums.ExitCode.Saved)
                        throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));

                    say(sayTpyes.zwracam, user, "SaveArticle", fileName);
                    return RalroZaService.getReturnXML(true, string.Empty);
                }
                // Reached only when the loader file is not found.
                throw new Exception("Brak pliku Loadera " + sb.ToString());
            }
            catch (Exception ex)
            {
                sayException(user, "SaveArticle", ex);
                // Answering a failed getReturnXML keeps the SOAP call itself from faulting.
                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }

        /// <summary>
        /// A sales report that parses as XML goes to the folder of valid reports; one that does not
        /// is kept as sent in the folder of faulty ones and the answer carries the parser's error.
        /// </summary>
        public string SendSalesReportXML(string user, string password, byte[] message)
        {
            say(sayTpyes.odbieram, user, "SendSalesReportXML");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "SendSalesReportXML", "błąd logowania");
                // A failed login answers code -2, XML that does not parse answers -3, and other
                // errors answer with no code.
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }
            // One name serves both folders. A report keeps the same GUID name whether it lands
            // among the valid or the faulty ones, and the success answer carries that name.
            string fileName = Guid.NewGuid().ToString() + ".xml";
            try
            {
                var doc = new XmlDataDocument();
                doc.XmlResolver = null;
                // Parsing the whole report is the validity test: an XmlException goes to the catch
                // that keeps the raw bytes.
                doc.Load(new MemoryStream(message));

                // CreateDirectory does nothing when the folder exists, so it can be called for
                // every report.
                Directory.CreateDirectory(SettingsMain.Default.SalesReportXmlPath_Valid);
                doc.Save(Path.Combine(SettingsMain.Default.SalesReportXmlPath_Valid, fileName));
                say(sayTpyes.zwracam, user, "SendSalesReportXML", fileName);
                return RalroZaService.getReturnXML(true, fileName);
            }
            catch (XmlException ex)
            {
                sayException(user, "SendSalesReportXML", ex.Message);
                try
                {
                    Directory.CreateDirectory(SettingsMain.Default.SalesReportXmlPath_Errors);
                    // The bytes are written as received, not a parsed document, because the parse
                    // is what failed.
                    File.WriteAllBytes(Path.Combine(SettingsMain.Default.SalesReportXmlPath_Errors, fileName), message);
                }
                catch (Exception ex2)
                {
                    // A failure to keep the faulty copy is only logged; the caller still gets the
                    // parser's message with -3.
                    sayException(user, "SendSalesReportXML", ex2);
                }
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }
            catch (Exception ex)
            {
                // Other errors land here, such as a failure saving into the valid folder, and
                // answer without a code.
                sayException(user, "SendSalesReportXML", ex);
                return RalroZaService.getReturnXML(false, ex.Message);
            }
        }

        /// <summary>
        /// Leaves the sales order to be confirmed by the loader: a "ConfirmDocument_" request in the
        /// inbox. Returns 1 once the request is saved.
        /// </summary>
        public int ConfirmDocument(string user, string password, int docId)
        {
            try
            {
                say(sayTpyes.odbieram, user, "ConfirmDocument", docId.ToString());
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "ConfirmDocument", "błąd logowania");
                    return -2;
                }
                // The FileTask carries only the order id. The loader reads the request later, so
                // this answer does not tell whether the confirmation succeeded.
                string saveFileName = SaveRecivedObjectToFile(new FileTask { ObjectId = docId }, "ConfirmDocument");
                // With the default maxRunning of 0, a loader run is started on every call while
                // AutoStartLoader is on.
                startRenbeTec();
                say(sayTpyes.zwracam, user, "ConfirmDocument", Path.GetFileName(saveFileName));
                return (int)RalroZa.AtomStoreEnums.ExitCode.OK;
            }
            catch (Exception ex)
            {
                sayException(user, "ConfirmDocument", ex);
                // -1 marks a failure while saving the request; -2 is kept for a failed login.
                return -1;
            }
        }

        /// <summary>
        /// Leaves the invoice to be made from the WZ to the loader: a
        /// "GenerateFAFromWZConfirmSettlement_" request whose ObjectTypeId says whether to close
        /// (1), settle (2) or both (3), and Object2Id whether it is fiscal (1).
        /// </summary>
        public int GenerateFAFromWZ(string user, string password, int wzId, bool confirm = false, bool settlement = false, bool fiscal = false)
        {
            try
            {
                say(sayTpyes.odbieram, user, "GenerateFAFromWZ", wzId.ToString());
                if (!UserAndPasswordIsOk(user, password))
                {
                    sayException(user, "GenerateFAFromWZ", "błąd logowania");
                    return -2;
                }
                // ObjectTypeId adds the flags together: confirm alone gives 1, settlement alone 2,
                // both 1 + 2 = 3, neither 0.
                var fileTask = new FileTask
                {
                    ObjectId = wzId,
                    ObjectTypeId = (confirm ? 1 : 0) + (settlement ? 2 : 0),
                    Object2Id = fiscal ? 1 : 0
                };
                string saveFileName = SaveRecivedObjectToFile(fileTask, "GenerateFAFromWZConfirmSettlement");
                // The hand-off matches ConfirmDocument: the request is saved before the loader
                // starts, and the answer does not wait for the invoice.
                startRenbeTec();
                say(sayTpyes.zwracam, user, "GenerateFAFromWZ", Path.GetFileName(saveFileName));
                return (int)RalroZa.AtomStoreEnums.ExitCode.OK;
            }
            catch (Exception ex)
            {
                sayException(user, "GenerateFAFromWZ", ex);
                return -1;
            }
        }

        /// <summary>
        /// Both attribute operations go through SetOrderAttribute and differ only in the method
        /// name written to the log.
        /// </summary>
        public string SetWaybillOnOrder(string user, string password, long OrderId, string Waybill, string AttributeCode)
        {
            return SetOrderAttribute(user, password, "SetWaybillOnOrder", OrderId, Waybill, AttributeCode);
        }

        public string AddAttributeToOrder(string user, string password, long OrderId, string attributeValue, string attributeCode)
        {
            return SetOrderAttribute(user, password, "AddAttributeToOrder", OrderId, attributeValue, attributeCode);
        }

        /// <summary>
        /// The loader first makes sure the attribute class exists and belongs to sales orders
        /// (AddClassAttribute mode); then the value is written on the order, under the company of
        /// the configured ERP operator.
        /// </summary>
        private string SetOrderAttribute(string user, string password, string method, long orderId, string value, string attributeCode)
        {
            say(sayTpyes.odbieram, user, method, orderId.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, method, "błąd logowania");
                // The login check sits outside the try, so a failed login answers -2 while every
                // later failure answers -3.
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }
            try
            {
                // attributeCode is required because the loader must make the attribute class by
                // that code before the value can be set.
                if (string.IsNullOrWhiteSpace(attributeCode))
                    throw new Exception("Brak wymaganego parametru 'attributeCode'");

                // SaveRecivedObjectToFile puts the class request in the inbox as
                // attributeClass_<GUID>.json, and its path is passed to the loader below.
                string attributeClassFile = SaveRecivedObjectToFile(new AAttributeClass { GIDType = (int)ADocumentTypes.zamowienie, AttributeCode = attributeCode }, "attributeClass");

                var sb = new StringBuilder();
                var sb2 = new StringBuilder();
                sb.Append("RenbeTec.exe");
                sb2.AppendFormat("\"{0}\" \"{1}\"", (int)RalroZa.AtomStoreEnums.Tryb.AddClassAttribute, attributeClassFile);

                if (!File.Exists(sb.ToString()))
                    throw new Exception("Brak pliku Loadera " + sb.ToString());

                var proc = Process.Start(sb.ToString(), sb2.ToString());
                // The method waits for the loader, so SetAttribute runs only after the class step
                // has ended.
                proc.WaitForExit();
                var exitCode = (RalroZa.AtomStoreEnums.ExitCode)proc.ExitCode;
                // Any exit other than successful stops here. When the loader's error file exists,
                // its text is the whole answer instead of a getReturnXML message.
                if (exitCode != RalroZa.AtomStoreEnums.ExitCode.successful)
                {
                    if (File.Exists(attributeClassFile + "_error.xml"))
                        return File.ReadAllText(attributeClassFile + "_error.xml");
                    throw new Exception(RalroZa.AtomStoreEnums.getString(exitCode));
                }

                // The company id comes from the ERP operator in XlOpeIdent, not from the caller's
                // login.
                int gidFirma = atom.GetGIDFirmaByOperatorLogin(SettingsMain.Default.XlOpeIdent);
                atom.SetAttribute(orderId, (int)ADocumentTypes.zamowienie, gidFirma, 0, 0, value, attributeCode);

                say(sayTpyes.zwracam, user, method, value);
                return RalroZaService.getReturnXML(true, string.Empty);
            }
            catch (Exception ex)
            {
                sayException(user, method, ex);
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }
        }

        #endregion

        #region PDF

        /// <summary>
        /// The document's default print (print, format and source 0).
        /// </summary>
        public byte[] GetSalesInvoicePDF(string user, string password, int documentId)
        {
            say(sayTpyes.odbieram, user, "GetSalesInvoicePDF", documentId.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSalesInvoicePDF", "błąd logowania");
                // A failed login answers null, while other failures become a FaultException. SOAP
                // clients thus see errors as faults but a rejected login as an empty result.
                return null;
            }
            try
            {
                // The document's row supplies its DocumentTypeId, which GetPdf needs both in the
                // request and in the response file's name.
                DataTable document = atom.GetDocument(documentId);
                if (document == null || document.Rows.Count == 0)
                    throw new Exception("Brak dokumentu w XL");
                // The print choices are fixed at 0 and the wait at 10000 ms; the other two PDF
                // operations let the caller pick them.
                return GetPdf(user, "GetSalesInvoicePDF", documentId, Convert.ToInt32(document.Rows[0]["DocumentTypeId"]), 0, 0, 0, 10000);
            }
            catch (Exception ex)
            {
                sayException(user, "GetSalesInvoicePDF", ex);
                throw new FaultException("Błąd " + ex.Message);
            }
        }

        /// <summary>
        /// The print of the invoice made from the sales order.
        /// </summary>
        public byte[] GetSalesInvoicePDF2(string user, string password, int orderId, int printId, int printFormatId, int printSourceId, int waitTimeOut = 10000)
        {
            say(sayTpyes.odbieram, user, "GetSalesInvoicePDF2", orderId.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSalesInvoicePDF2", "błąd logowania");
                return null;
            }
            try
            {
                int documentTypeId;
                // The invoice's type comes back through the out parameter. An id of 0 or below
                // means no invoice was found for the order.
                int invoiceId = atom.GetInvoiceIdBySalesOrderId(orderId, out documentTypeId);
                if (invoiceId <= 0)
                    throw new Exception("Brak faktury dla zamówienia " + orderId.ToString());
                return GetPdf(user, "GetSalesInvoicePDF2", invoiceId, documentTypeId, printId, printFormatId, printSourceId, waitTimeOut);
            }
            catch (Exception ex)
            {
                sayException(user, "GetSalesInvoicePDF2", ex);
                throw new FaultException("Błąd " + ex.Message);
            }
        }

        public byte[] GetPDFPrint(string user, string password, int documentId, int documentType, int printId, int printFormatId, int printSourceId, int waitTimeOut = 10000)
        {
            say(sayTpyes.odbieram, user, "GetPDFPrint", documentId.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetPDFPrint", "błąd logowania");
                return null;
            }
            try
            {
                // documentType is used as given, with no database lookup, unlike
                // GetSalesInvoicePDF which reads it from the document.
                return GetPdf(user, "GetPDFPrint", documentId, documentType, printId, printFormatId, printSourceId, waitTimeOut);
            }
            catch (Exception ex)
            {
                sayException(user, "GetPDFPrint", ex);
                throw new FaultException("Błąd " + ex.Message);
            }
        }

        /// <summary>
        /// The loader prints the document named in a "pdfRequest_" file of the inbox to
        /// "pdfResponse_{id}-{type}.pdf" in the loaded folder; this waits up to waitTimeOut ms for
        /// that file.
        /// </summary>
        private byte[] GetPdf(string user, string method, int documentId, int documentTypeId, int printId, int printFormatId, int printSourceId, int waitTimeOut)
        {
            // The response name depends only on id and type, so calls for the same document wait
            // on the same file. For example, id 123 with type 5 waits for pdfResponse_123-5.pdf.
            string responseFile = Path.Combine(SettingsMain.Default.RecivedLoadedFolder, string.Format("pdfResponse_{0}-{1}.pdf", documentId, documentTypeId));
            // A print left over from an earlier call is deleted first, so the loop below does not
            // return that stale file.
            if (File.Exists(responseFile))
                File.Delete(responseFile);

            // Unlike the JSON from SaveRecivedObjectToFile, the request is an XML file named
            // pdfRequest_<GUID>.xml in the inbox.
            new XDocument(new XElement("Documents",
                new XElement("DocumentId", documentId),
                new XElement("DocumentTypeId", documentTypeId),
                new XElement("PrintId", printId),
                new XElement("PrintFormatId", printFormatId),
                new XElement("PrintSourceId", printSourceId)))
                .Save(Path.Combine(SettingsMain.Default.RecivedFolder, "pdfRequest_" + Guid.NewGuid().ToString() + ".xml"));
            // The loader is started only after the request is saved, so its run finds the file.
            // When AutoStartLoader is off, the request just waits in the inbox.
            startRenbeTec();

            Stopwatch waiting = Stopwatch.StartNew();
            // The loop polls every 100 ms; with the default 10000 ms that is about 100 checks.
            while (true)
            {
                if (File.Exists(responseFile))
                {
                    try
                    {
                        // An IOException here is not fatal: the read is tried again after the
                        // sleep, until the deadline.
                        byte[] pdf = File.ReadAllBytes(responseFile);
                        say(sayTpyes.zwracam, user, method, Path.GetFileName(responseFile));
                        return pdf;
                    }
                    catch (IOException)
                    {
                        // still being written by the loader
                    }
                }
                // The deadline is checked after each look, so a file that is present at the
                // deadline is still read.
                if (waiting.ElapsedMilliseconds >= waitTimeOut)
                    throw new Exception("Timeout");
                Thread.Sleep(100);
            }
        }

        #endregion

        #region documents

        public ADocumentHeader GetDocumentHeader(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType)
        {
            // The log shows the numeric id when one is given, else the identifier.
            say(sayTpyes.odbieram, user, "GetDocumentHeader", documentId?.ToString() ?? identifier);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetDocumentHeader", "błąd logowania");
                return null;
            }
            try
            {
                // GetDocumentId throws when it gets neither a positive id nor a usable identifier,
                // and the catch turns that into null. A found id with no row also gives null.
                ADocumentHeader header = GetDocumentHeaderById(GetDocumentId(documentId, identifier, documentType));
                say(sayTpyes.zwracam, user, "GetDocumentHeader", header?.DocumentNumber);
                return header;
            }
            catch (Exception ex)
            {
                sayException(user, "GetDocumentHeader", ex);
                return null;
            }
        }

        public List<AAttribute> GetDocumentAttributeList(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType)
        {
            say(sayTpyes.odbieram, user, "GetDocumentAttributeList", documentId?.ToString() ?? identifier);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetDocumentAttributeList", "błąd logowania");
                return null;
            }
            try
            {
                // documentType is required here even though GetDocumentId accepts null, because it
                // also chooses which object type's attributes are read.
                if (documentType == null)
                    throw new Exception("Brak wymaganego parametru 'documentType'");
                int id = GetDocumentId(documentId, identifier, documentType);
                // An offer is an order (ZamNag) like any other.
                ADocumentTypes attributeObjectType = documentType == ADocumentTypes.oferta ? ADocumentTypes.zamowienie : documentType.Value;
                DataTable attributes = atom.GetDocumentAttributeList(id, attributeObjectType);
                if (attributes == null)
                    throw new Exception("Błąd pobierania atrybutów dokumentu");
                // Each row becomes one code/value pair. A DBNull value becomes an empty string
                // through ToString.
                var list = attributes.AsEnumerable().Select(r => new AAttribute { AttributeCode = r["Code"].ToString(), AttributeValue = r["Value"].ToString() }).ToList();
                say(sayTpyes.zwracam, user, "GetDocumentAttributeList", list.Count.ToString());
                return list;
            }
            catch (Exception ex)
            {
                sayException(user, "GetDocumentAttributeList", ex);
                return null;
            }
        }

        public ADocumentHeader GetSalesDocumentByWaybill(string user, string password, string waybill, CourierType courierType)
        {
            say(sayTpyes.odbieram, user, "GetSalesDocumentByWaybill", waybill);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSalesDocumentByWaybill", "błąd logowania");
                return null;
            }
            try
            {
                // A null id means no document carries that waybill, and the answer is then null,
                // as it is for errors.
                int? documentId = atom.GetDocumentByWaybill(waybill, courierType);
                ADocumentHeader header = documentId.HasValue ? GetDocumentHeaderById(documentId.Value) : null;
                say(sayTpyes.zwracam, user, "GetSalesDocumentByWaybill", header?.DocumentNumber);
                return header;
            }
            catch (Exception ex)
            {
                sayException(user, "GetSalesDocumentByWaybill", ex);
                return null;
            }
        }

        public string GetWaybillFromOrder(string user, string password, long GidNumer)
        {
            say(sayTpyes.odbieram, user, "GetWaybillFromOrder", GidNumer.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetWaybillFromOrder", "błąd logowania");
                return RalroZaService.getReturnXML(false, "Błąd logowania", -2);
            }
            try
            {
                // On success the answer is the bare waybill text, while failures answer a
                // getReturnXML document, so callers tell them apart by content.
                string waybill = atom.GetWaybillFromDocument(GidNumer);
                say(sayTpyes.zwracam, user, "GetWaybillFromOrder", waybill);
                return waybill;
            }
            catch (Exception ex)
            {
                sayException(user, "GetWaybillFromOrder", ex.Message);
                return RalroZaService.getReturnXML(false, ex.Message, -3);
            }
        }

        /// <summary>
        /// The warehouse release (WM, WZ or ZWM) made from the order; -1 when there is none.
        /// </summary>
        public int GetExternalRelaseIdByOrderId(string user, string password, int orderId)
        {
            say(sayTpyes.odbieram, user, "GetExternalRelaseIdByOrderId", orderId.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetExternalRelaseIdByOrderId", "błąd logowania");
                return -2;
            }
            // After the login check, the answer is whatever getExternalReleaseIdBySalesOrderId
            // returns.
            int id = atom.getExternalReleaseIdBySalesOrderId(orderId);
            say(sayTpyes.zwracam, user, "GetExternalRelaseIdByOrderId", id.ToString());
            return id;
        }

        /// <summary>
        /// The id given, else the id of the document loaded from the file named by identifier
        /// (offers are looked up among the orders).
        /// </summary>
        private int GetDocumentId(int? documentId, string identifier, ADocumentTypes? documentType)
        {
            // A documentId of 0 or below counts as missing. For example, documentId 0 with an
            // identifier makes the lookup go by file name.
            if (documentId.HasValue && documentId.Value > 0)
                return documentId.Value;
            // Without a positive id, the identifier must pass IsPlainFileName, or the call fails
            // before any database lookup.
            if (!IsPlainFileName(identifier))
                throw new Exception("Brak documentId lub identifier");

            int documentStatus;
            int id;
            string documentNumber;
            string errMsg;
            int status;
            // Offers are looked up among order headers under the order type. Any other type, or
            // null, goes to the TraNag lookup with the type cast to int?.
            if (documentType == ADocumentTypes.oferta)
                status = atom.getZamNagDocumentStatusByFileName(identifier, (int)ADocumentTypes.zamowienie, out documentStatus, out id, out documentNumber, out errMsg);
            else
                status = atom.getTraNagDocumentStatusByFileName(identifier, (int?)documentType, out documentStatus, out id, out documentNumber, out errMsg);
            // Only status 1 counts as found, and the lookup's errMsg is added to the exception.
            if (status != 1)
                throw new Exception("Brak informacji o dokumencie " + errMsg);
            return id;
        }

        private ADocumentHeader GetDocumentHeaderById(int documentId)
        {
            // Only the first row is read; no row gives null rather than an exception.
            DataTable document = atom.GetDocument(documentId);
            if (document == null || document.Rows.Count == 0)
                return null;
            DataRow r = document.Rows[0];
            return new ADocumentHeader
            {
                DocumentId = Value<int>(r, "DocumentId"),
                DocumentTypeId = Value<int>(r, "DocumentTypeId"),
                DocumentNumber = r["DocumentNumber"].ToString(),
                DateCreated = Value<DateTime>(r, "DateCreated"),
                DateOperation = Value<DateTime>(r, "DateOperation"),
                DateIssue = Value<DateTime>(r, "DateIssue"),
                NetValue = Value<decimal>(r, "NetValue"),
                GrossValue = Value<decimal>(r, "GrossValue"),
                CustomerId = Value<int>(r, "CustomerId"),
                CustomerCode = r["CustomerCode"].ToString()
            };
        }

        /// <summary>
        /// DBNull becomes null, and any other value is converted to T by Convert.ChangeType. For
        /// example, a smallint 5 read as Value&lt;int&gt; gives 5, while a value that cannot
        /// convert throws.
        /// </summary>
        private static T? Value<T>(DataRow row, string column) where T : struct
        {
            return row[column] == DBNull.Value ? (T?)null : (T)Convert.ChangeType(row[column], typeof(T));
        }

        #endregion

        #region orders

        /// <summary>
        /// The two lists differ only in withElements, which adds each order's items, and in the
        /// logged method name.
        /// </summary>
        public string GetSalesOrderHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            return GetSalesOrderList(user, password, top, customerId, date, sortBy, desc, withElements: false, methodName: "GetSalesOrderHeaderList");
        }

        public string GetSalesOrderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc)
        {
            return GetSalesOrderList(user, password, top, customerId, date, sortBy, desc, withElements: true, methodName: "GetSalesOrderList");
        }

        /// <summary>
        /// Shared body of the two order lists, answering like the invoice lists: "-2" when login
        /// fails, "-3" when no order is found, "-1" on an error, else the orders' XML (each header
        /// column as an element, the attributes and, for the full list, the items).
        /// </summary>
        private string GetSalesOrderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc, bool withElements, string methodName)
        {
            say(sayTpyes.odbieram, user, methodName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, methodName, "błąd logowania");
                // The answer codes are strings because the success answer is XML text.
                return "-2";
            }
            try
            {
                var dt = atom.getSalesOrderHeaderList(top, customerId, date, sortBy, desc, SettingsMain.Default.OrderHeaderListOnlyWithAtomStoreId, SettingsMain.Default.DeliveryArticleCode);
                if (dt == null || dt.Rows.Count == 0)
                {
                    say(sayTpyes.zwracam, user, methodName, "-3 Brak danych");
                    return "-3";
                }

                // baseDoc holds the declaration, which is prepended by hand at the end because
                // XDocument.ToString leaves it out.
                XDocument baseDoc = new XDocument(new XDeclaration("1.0", "utf-8", null));
                XElement baseElement = new XElement("SalesOrders");
                baseDoc.Add(baseElement);
                foreach (DataRow dr in dt.Rows)
                {
                    // The header list must have an Id column; it keys the attribute and item
                    // lookups.
                    int orderId = Convert.ToInt32(dr["Id"]);
                    // Each header column becomes a child element named after the column, holding
                    // its trimmed value. A column added to the query therefore shows up in the XML
                    // without code changes.
                    XElement order = new XElement("SalesOrder",
                        dt.Columns.Cast<DataColumn>().Select(c => new XElement(c.ColumnName, dr[c].ToString().Trim())));

                    // Attributes are read one order at a time. A list of N orders makes N
                    // attribute queries, plus N item queries for the full list.
                    var attributes = atom.getAttributes(orderId, (int)ADocumentTypes.zamowienie, 0);
                    if (attributes != null)
                        order.Add(new XElement("Attributes", attributes.Select(att =>
                            new XElement("Attribute", new XElement("Code", att.Key), new XElement("Value", att.Value)))));

                    if (withElements)
                    {
                        var rows = atom.GetSalesOrderItems(orderId);
                        // An order with no item rows gets no Items element at all, not an empty
                        // one.
                        if (rows != null && rows.Rows.Count > 0)
                        {
                            order.Add(new XElement("Items", rows.AsEnumerable().Select(item => new XElement("Item",
                                new XElement("Id", item["ZaE_GIDLp"].ToString()),
                                new XElement("ArticleCode", item["ZaE_TwrKod"].ToString()),
                                new XElement("Quantity", item["ZaE_Ilosc"].ToString()),
                                new XElement("Unit", item["ZaE_JmZ"].ToString()),
                                new XElement("Price", item["ZaE_CenaUzgodniona"].ToString()),
                                new XElement("Value", item["ZaE_WartoscPoRabacie"].ToString()),
                                new XElement("VatGroup", item["ZaE_GrupaPod"].ToString()),
                                new XElement("Vat", item["ZaE_StawkaPod"].ToString()),
                                new XElement("DateRealization", item["data_realizacji"].ToString())))));
                        }
                    }
                    baseElement.Add(order);
                }
                say(sayTpyes.zwracam, user, methodName, dt.Rows.Count.ToString());
                // For example, the answer is <?xml version="1.0" encoding="utf-8"?>, then a
                // newline, then the SalesOrders element.
                return baseDoc.Declaration.ToString() + Environment.NewLine + baseDoc.ToString();
            }
            catch (Exception e)
            {
                // After logging, control leaves the catch for the -1 answer below. A successful
                // run never gets there because the try returns.
                sayException(user, methodName, e);
            }
            say(sayTpyes.zwracam, user, methodName, "-1 Błąd funkcji");
            return "-1";
        }

        /// <summary>
        /// The sales orders as documents: one row per item line, grouped by order.
        /// </summary>
        public List<ADocument> GetSalesOrderList2(string user, string password, int? top, bool excludeAtomStore, DateTime? dateFrom, bool withAttribute)
        {
            say(sayTpyes.odbieram, user, "GetSalesOrderList2");
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, "GetSalesOrderList2", "błąd logowania");
                return null;
            }
            try
            {
                // There is one row per item line, with the order's header columns repeated, so
                // grouping by DocumentId rebuilds each order.
                DataTable dt = atom.GetSalesOrderDocument(dateFrom, top, excludeAtomStore);
                var documents = new List<ADocument>();
                foreach (var orderRows in dt.AsEnumerable().GroupBy(r => Convert.ToInt32(r["DocumentId"])))
                {
                    // Header and customer fields are read from the group's first row only.
                    DataRow r = orderRows.First();
                    // Rows whose ArticleCode is null add no item, so an order whose only row has
                    // none gets an empty DocumentItems list.
                    var document = new ADocument
                    {
                        DocumentId = orderRows.Key,
                        DocumentTypeId = Value<int>(r, "DocumentTypeId"),
                        DocumentType = ADocumentTypes.ZS,
                        DocumentNumber = r["DocumentNumber"].ToString(),
                        ForeignNumber = r["ForeignNumber"].ToString(),
                        DateIssue = Value<DateTime>(r, "DateIssue"),
                        Description = r["Description"].ToString(),
                        DeliveryType = r["DeliveryType"].ToString(),
                        PaymentType = r["PaymentType"].ToString(),
                        DocumentFromNet = Value<bool>(r, "DocumentFromNet"),
                        DocumentSerial = r["DocumentSerial"].ToString(),
                        Customer = ReadCustomer(r, "Customer"),
                        CustomerRecipient = ReadCustomer(r, "CustomerRecipient"),
                        DocumentItems = orderRows.Where(item => item["ArticleCode"] != DBNull.Value).Select(item => new ADocumentItem
                        {
                            ArticleCode = item["ArticleCode"].ToString(),
                            ArticleEan = item["ArticleEan"].ToString(),
                            ArticleId = Value<int>(item, "ArticleId"),
                            ArticleName = item["ArticleName"].ToString(),
                            Quantity = Value<decimal>(item, "Quantity"),
                            Unit = item["Unit"].ToString(),
                            VatGroup = item["VatGroup"].ToString(),
                            VatValue = Value<decimal>(item, "VatValue"),
                            VatType = Value<byte>(item, "VatType"),
                            CurrencyCode = item["CurrencyCode"].ToString(),
                            Price = Value<decimal>(item, "Price"),
                            ItemDescription = item["ItemDescription"].ToString()
                        }).ToList()
                    };
                    // Attributes cost one query per order, so they are read only when asked for. A
                    // null result leaves AttributeList null.
                    if (withAttribute)
                    {
                        DataTable attributes = atom.GetDocumentAttributeList(orderRows.Key, ADocumentTypes.ZS);
                        document.AttributeList = attributes?.AsEnumerable().Select(a => new AAttribute { AttributeCode = a["Code"].ToString(), AttributeValue = a["Value"].ToString() }).ToList();
                    }
                    documents.Add(document);
                }
                say(sayTpyes.zwracam, user, "GetSalesOrderList2", documents.Count.ToString());
                return documents;
            }
            catch (Exception ex)
            {
                // Any failure answers null, the same as a failed login.
                sayException(user, "GetSalesOrderList2", ex);
                return null;
            }
        }

        /// <summary>
        /// The customer or the recipient of an order row: its columns are the prefix followed by
        /// the field's name (CustomerCity, CustomerRecipientCity...).
        /// </summary>
        private static ACustomer ReadCustomer(DataRow r, string prefix)
        {
            // Each column read here must exist, or the row indexer throws. Only BusinessEntity is
            // checked with Contains, and it becomes null when that column is absent.
            return new ACustomer
            {
                CustomerCode = r[prefix + "Code"].ToString(),
                CustomerName1 = r[prefix + "Name1"].ToString(),
                CustomerName2 = r[prefix + "Name2"].ToString(),
                CustomerName3 = r[prefix + "Name3"].ToString(),
                CustomerNIP = r[prefix + "NIP"].ToString(),
                CustomerNIPPrefix = r[prefix + "NIPPrefix"].ToString(),
                City = r[prefix + "City"].ToString(),
                ZipCode = r[prefix + "ZipCode"].ToString(),
                Street = r[prefix + "Street"].ToString(),
                Address2 = r[prefix + "Address2"].ToString(),
                Fax = r[prefix + "Fax"].ToString(),
                PhoneNumber1 = r[prefix + "PhoneNumber1"].ToString(),
                PhoneNumber2 = r[prefix + "PhoneNumber2"].ToString(),
                GSM = r[prefix + "GSM"].ToString(),
                Email = r[prefix + "Email"].ToString(),
                CountryISO = r[prefix + "CountryISO"].ToString(),
                BusinessEntity = r.Table.Columns.Contains(prefix + "BusinessEntity") ? Value<bool>(r, prefix + "BusinessEntity") : null
            };
        }

        #endregion

        #region customers

        public string GetCustomerListByNIP(string user, string password, string nip)
        {
            // Each wrapper fills exactly one of nip, code, id and email and leaves the other three
            // null.
            return GetCustomerListBy(user, password, "GetCustomerListByNIP", nip, null, null, null);
        }

        public string GetCustomerByCode(string user, string password, string code)
        {
            return GetCustomerListBy(user, password, "GetCustomerByCode", null, code, null, null);
        }

        public string GetCustomerById(string user, string password, int id)
        {
            return GetCustomerListBy(user, password, "GetCustomerById", null, null, id, null);
        }

        public string GetCustomerByEmail(string user, string password, string email)
        {
            return GetCustomerListBy(user, password, "GetCustomerByEmail", null, null, null, email);
        }

        /// <summary>
        /// Looks the customer up by code, NIP and e-mail in the order asked for (empty values are
        /// skipped); the first that finds one answers with its code (Message) and id (DocumentId).
        /// </summary>
        public AResponse GetCustomerIdentifiersByParametersInOrder(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList)
        {
            const string method = "GetCustomerIdentifiersByParametersInOrder";
            say(sayTpyes.odbieram, user, method);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, method, "błąd logowania");
                return RalroZaService.getRespose(false, "Błąd logowania", -2);
            }
            try
            {
                // PrepareParameterNamesOrderedList gives the names to try, in the order they are
                // tried.
                foreach (string parameterName in PrepareParameterNamesOrderedList(parameterNamesOrderedList))
                {
                    // Names are matched as "code" and "nip"; any other name takes the email value.
                    string value = parameterName == "code" ? code : parameterName == "nip" ? nip : email;
                    if (string.IsNullOrWhiteSpace(value))
                        continue;

                    // Only the filter for the current name is set, so each pass looks up by one
                    // value. For example, the order [nip, code] with an empty nip skips straight
                    // to the code lookup.
                    DataTable customers = atom.getCustomerList(SettingsMain.Default.articleGroupName_GetCustomerListByNIP, true, SettingsMain.Default.CustomerGroupLimit, null,
                        parameterName == "nip" ? nip : null, parameterName == "code" ? code : null, null, parameterName == "email" ? email : null, false, "");
                    if (customers != null && customers.Rows.Count > 0)
                    {
                        // Only the first matching row is used, and once a parameter finds a
                        // customer the later ones are not tried.
                        DataRow customer = customers.Rows[0];
                        say(sayTpyes.zwracam, user, method, parameterName + ": " + customer["CustomerCode"]);
                        // The customer code goes in the message and the id in the document id
                        // slot, with the Customer object type.
                        return RalroZaService.getRespose(true, customer["CustomerCode"].ToString(), null, Convert.ToInt32(customer["CustomerId"]), (int)ObjectGIDType.Customer);
                    }
                }
                say(sayTpyes.zwracam, user, method, "-3 Brak danych");
                // -3 means every parameter was empty or found no customer.
                return RalroZaService.getRespose(false, "Brak danych", -3);
            }
            catch (Exception ex)
            {
                sayException(user, method, ex);
                return RalroZaService.getRespose(false, ex.Message, -1);
            }
        }

        #endregion
    }
}

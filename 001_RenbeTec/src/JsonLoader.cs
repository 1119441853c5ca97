/*
 * Turns JSON request files into ERP documents, customers, attribute classes and settlements, and
 * writes a discount price list to a file. AddDocument reads a file's type first and then sends it
 * down one of three paths: sales orders built by LoadOrderDocument, clip documents built through
 * ClipDocuments, or trade documents built by LoadTradeDocument. All three paths attach the source
 * file name as a text attribute before saving, and the order and trade paths save customers
 * through SaveCustomer first. GenerateFAFromWZConfirmSettlement builds a sales document from the
 * order behind a given document and can settle it against a payment entry found by SQL. Besides
 * the lazily created atom service, the methods share only static settings and the database.
 */
using RalroZa;
using RalroZa.Custom_Objects;
using RenbeTec;
using RenbeTec.Services;
using SolleVik;
using SolleVik.Attribute;
using SolleVik.Customer;
using RalroZa.Tax;
using TalderixSettingsManager;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace RenbeTec
{
    /// <summary>
    /// All members are static, so callers never create an instance; apart from the cached atom
    /// service, no state is kept between calls.
    /// </summary>
    class JsonLoader
    {
        /// <summary>
        /// Backing field for atom; it stays null until the property is first read.
        /// </summary>
        static RalroZa.RalroZaService _atom;

        /// <summary>
        /// Builds one RalroZaService from the SQL settings in RalroZa.Settings on first read and
        /// returns that same instance afterwards, so settings changed after the first read do not
        /// reach it; in this class only GenerateSalesDocumentByZS uses it.
        /// </summary>
        public static RalroZa.RalroZaService atom
        {
            get
            {
                if (_atom == null)
                {
                    _atom = new RalroZa.RalroZaService(RalroZa.Settings.SQLServerName, RalroZa.Settings.SQLUserID, RalroZa.Settings.SQLPassword, RalroZa.Settings.SQLDatabase, RalroZa.Settings.SQLTrustedConnection);
                }

                return _atom;
            }
        }

        /// <summary>
        /// Tworzenie listy raportowej
        /// </summary>
        /// <param name="file"></param>
        public static RalroZa.AtomStoreEnums.ExitCode CalculateDiscountItems(string file)
        {
            // The discount list comes from the database through LoadDiscountItems and is written
            // out by SaveRecivedObjectToFile. A missing request file throws instead of returning a
            // failure code, so successful is the only ExitCode this method returns.
            if (File.Exists(file))
            {
                SaveRecivedObjectToFile(LoadDiscountItems(file));

                return RalroZa.AtomStoreEnums.ExitCode.successful;
            }

            throw new Exception("Brak pliku: " + file);
        }

        /// <summary>
        /// Same shape as CalculateDiscountItems, but the work is registering an attribute class.
        /// The "ok" string from LoadAddAttributeClass is what gets serialized, into the same fixed
        /// output file the discount path writes, so each call replaces the other's output.
        /// </summary>
        public static RalroZa.AtomStoreEnums.ExitCode AddAttributeClass(string file)
        {
            if (File.Exists(file))
            {
                SaveRecivedObjectToFile(LoadAddAttributeClass(file));

                return RalroZa.AtomStoreEnums.ExitCode.successful;
            }

            throw new Exception("Brak pliku: " + file);
        }

        /// <summary>
        /// Builds a trade document of type gidTyp marked as clipping the given source documents,
        /// copies the header values onto it and saves it with closeMode, then returns its GID.
        /// AddDocument's clip path passes null for most optional arguments, which leaves those
        /// properties null or, for the guarded ones, at the document's defaults.
        /// </summary>
        public static AxcGID ClipDocuments(int gidTyp, List<AxcGID> documents, string customerCode, string documentSerie, AxcGID deliveryAddressGid, AxcGID mainCustomerAddressGid, int? payerCustomerGid, AxcGID accountManagerGid, AxcDocumentTradeCloseMode closeMode, short? kursNr, decimal? kursL, decimal? kursM, string waluta, int? customerLimit, int? documentCenter, string description, int? bankRegisterId, VATFlag? vatFlag, bool? isFiscalDocument, DateTime? DateIssue, DateTime? DateOperation, DateTime? VATDate, string foreignNumber, List<AxcAttribute> attributesList)
        {
            // A null or empty list is rejected before anything is created, so Save never sees a
            // clip document without sources.
            if (documents == null || documents.Count == 0)
            {
                throw new Exception("Brak dokumentów do spięcia");
            }

            AxcDocumentTrade documentTrade = new AxcDocumentTrade((GIDTypes)gidTyp);
            documentTrade.CustomerCode = customerCode;
            documentTrade.RelatedDocuments = true;
            documentTrade.RelatedDocumentsList.AddRange(documents);
            documentTrade.ClipDocument = true;
            documentTrade.Serial = documentSerie;
            documentTrade.DeliveryAddress = deliveryAddressGid;
            documentTrade.MainAddress = mainCustomerAddressGid;
            documentTrade.PayerAddressGidNumber = payerCustomerGid;
            documentTrade.AccountManager = accountManagerGid;
            documentTrade.ExchangeRateNo = kursNr;
            documentTrade.ExchangeRateNominator = kursL;
            documentTrade.ExchangeRateDenominator = kursM;
            documentTrade.Currency = waluta;
            documentTrade.BankRegisterId = bankRegisterId;
            documentTrade.DocumentDate = DateIssue;
            // DateOperation feeds both StorageDate and SaleDate, so the two always match on
            // documents built here.
            documentTrade.StorageDate = DateOperation;
            documentTrade.SaleDate = DateOperation;
            documentTrade.VATDate = VATDate;

            // foreignNumber, vatFlag, description and documentCenter are copied only when
            // supplied, so null or blank input keeps whatever AxcDocumentTrade starts with instead
            // of overwriting it.
            if (!String.IsNullOrWhiteSpace(foreignNumber))
            {
                documentTrade.ForeignNumber = foreignNumber;
            }

            // The list is assigned by reference, replacing any list the document had; passing null
            // leaves the document with no attribute list.
            documentTrade.Attributes = attributesList;

            if (vatFlag.HasValue)
            {
                documentTrade.VatFlag = vatFlag.Value;
            }

            if (!String.IsNullOrWhiteSpace(description))
            {
                documentTrade.Description = description;
            }

            if (documentCenter.HasValue)
            {
                documentTrade.DocumentCenter = documentCenter.Value;
            }

            // Only -1, 0, 1 and 2 are accepted; a value such as 3 or -2 is dropped without error
            // and the document keeps its default CustomerLimit.
            if (customerLimit.HasValue && customerLimit.Value >= -1 && customerLimit.Value <= 2)
            {
                documentTrade.CustomerLimit = customerLimit.Value;
            }

            documentTrade.IsFiscalDocument = isFiscalDocument;

            // The two trailing nulls sit where LoadTradeDocument passes a storage mode and an MMW
            // mode. The GID is read only after this call so that it reflects the saved document.
            AxcDocumentService.Save(documentTrade, closeMode, null, null);

            return documentTrade.Gid;
        }

        /// <summary>
        /// Entry point for a document request. GetDocumentType parses the file first and the chosen
        /// loader parses it again, so the file must not change between the two reads. Type 6 goes
        /// to the order path, a set clip flag to the clip path, and anything else to the trade
        /// path. The type check comes first, so a type-6 file with ClipDocument set is still saved
        /// as an order.
        /// </summary>
        public static RalroZa.AtomStoreEnums.ExitCode AddDocument(string file)
        {
            if (File.Exists(file))
            {
                bool clipDocument = false;
                int documentType = GetDocumentType(file, out clipDocument);

                if (documentType == 6)
                {
                    AxcDocumentOrderCloseMode orderCloseMode;
                    AxcDocumentOrder documentOrder = LoadOrderDocument(file, out orderCloseMode);

                    if (documentOrder.Attributes == null)
                    {
                        documentOrder.Attributes = new List<AxcAttribute>();
                    }

                    // Registration sequence used on all three paths: make sure a text attribute
                    // class with the configured file-name attribute name exists, read its id back,
                    // bind the class to object type 9472 with Element 0, and then add the value to
                    // the document. The id lookup depends on the Add call before it, and
                    // GetAttributeClassId(...).Value throws if no id comes back.
                    AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = RalroZa.Settings.attributeName_PlikXML }, true);
                    AxcAttribuuteClassToObject orderFileClassToObject = new AxcAttribuuteClassToObject();
                    orderFileClassToObject.IdAtr = AxcAttributeService.GetAttributeClassId(RalroZa.Settings.attributeName_PlikXML).Value;
                    orderFileClassToObject.GidTyp = 9472;
                    orderFileClassToObject.Element = 0;
                    AxcAttributeService.AddObjectToClass(orderFileClassToObject, true);
                    documentOrder.Attributes.Add(new AxcAttribute { ClassName = RalroZa.Settings.attributeName_PlikXML, Value = Path.GetFileName(file) });

                    if (!String.IsNullOrWhiteSpace(RalroZa.Settings.SalesOrderResources))
                    {
                        // The setting is matched to an AxcDocumentOrderResources name ignoring
                        // case. A value that matches no name makes Enum.Parse throw, and the order
                        // is not saved.
                        AxcDocumentOrderResources resources = (AxcDocumentOrderResources)Enum.Parse(typeof(AxcDocumentOrderResources), RalroZa.Settings.SalesOrderResources, true);
                        AxcDocumentService.Save(documentOrder, orderCloseMode, false, resources);
                    }
                    else
                    {
                        AxcDocumentService.Save(documentOrder, orderCloseMode);
                    }

                    // The delivery address is written straight into ZamNag after saving, because
                    // the WHERE clause needs documentOrder.Gid, which is read from the saved
                    // order. It is skipped when LoadOrderDocument set no DeliveryGID or its
                    // GIDNumer is not positive.
                    if (documentOrder.DeliveryGID != null && documentOrder.DeliveryGID.GIDNumer > 0)
                    {
                        string updateQuery = @"UPDATE [CDN].[ZamNag] 
                                            SET [ZaN_AdWTyp] = @AdWTyp,
                                            [ZaN_AdwFirma] = @AdWFirma,
                                            [ZaN_AdWNumer] = @AdWNumer,
                                            [ZaN_AdWLp] = @AdWLp
                                             WHERE
                                            [ZaN_GIDTyp] = @GIDTyp
                                            AND [ZaN_GIDFirma] = @GIDFirma
                                            AND [ZaN_GIDNumer] = @GIDNumer
                                            AND [ZaN_GIDLp] = @GIDLp";

                        List<SqlParameter> updateParameters = new List<SqlParameter>();
                        updateParameters.Add(new SqlParameter("@AdWTyp", documentOrder.DeliveryGID.GIDTyp));
                        updateParameters.Add(new SqlParameter("@AdWFirma", documentOrder.DeliveryGID.GIDFirma));
                        updateParameters.Add(new SqlParameter("@AdWNumer", documentOrder.DeliveryGID.GIDNumer));
                        updateParameters.Add(new SqlParameter("@AdWLp", documentOrder.DeliveryGID.GIDLp));
                        updateParameters.Add(new SqlParameter("@GIDTyp", documentOrder.Gid.GIDTyp));
                        updateParameters.Add(new SqlParameter("@GIDFirma", documentOrder.Gid.GIDFirma));
                        updateParameters.Add(new SqlParameter("@GIDNumer", documentOrder.Gid.GIDNumer));
                        updateParameters.Add(new SqlParameter("@GIDLp", documentOrder.Gid.GIDLp));

                        AxcDatabaseService.ExecuteCommand(updateQuery, updateParameters, null, null, false, null);
                        Console.WriteLine("UPDATE");
                    }

                    // Runs after the save and the address update, so the optional custom SQL sees
                    // the order with its final delivery address.
                    CallCustomSQLAfterDocumentOrderAdded(documentOrder);

                    return RalroZa.AtomStoreEnums.ExitCode.successful;
                }

                if (clipDocument)
                {
                    AxcDocumentTradeCloseMode clipCloseMode = AxcDocumentTradeCloseMode.Buffer;
                    // The file is parsed again here as an ADocument. The initial Buffer value of
                    // clipCloseMode is always replaced by the Buffor test below.
                    ADocument aDocument = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(file));

                    if (aDocument.Buffor)
                    {
                        clipCloseMode = AxcDocumentTradeCloseMode.Buffer;
                    }
                    else
                    {
                        clipCloseMode = AxcDocumentTradeCloseMode.Close;
                    }

                    // A clip request must name exactly one source through SourceDocumentId and
                    // SourceDocumentType. If either is missing, the method throws before any
                    // attribute class is created.
                    if (!aDocument.SourceDocumentId.HasValue)
                    {
                        throw new Exception("Nie podano SourceDocumentId");
                    }

                    if (!aDocument.SourceDocumentType.HasValue)
                    {
                        throw new Exception("Nie podano SourceDocumentType");
                    }

                    List<AxcGID> sourceDocuments = new List<AxcGID>();
                    // A file with SourceDocumentId 345 yields one source GID numbered 345, with
                    // its type cast from SourceDocumentType. It is the only entry handed to
                    // ClipDocuments.
                    sourceDocuments.Add(new AxcGID((GIDTypes)aDocument.SourceDocumentType.Value, aDocument.SourceDocumentId.Value));

                    List<AxcAttribute> clipAttributes = new List<AxcAttribute>();

                    // Each listed attribute goes through the same create, bind and add sequence as
                    // the file-name attribute, bound to the document type read from the file.
                    if (aDocument.AttributeList != null)
                    {
                        foreach (AAttribute attribute in aDocument.AttributeList)
                        {
                            AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = attribute.AttributeCode }, true);
                            AxcAttribuuteClassToObject attributeClassToObject = new AxcAttribuuteClassToObject();
                            attributeClassToObject.IdAtr = AxcAttributeService.GetAttributeClassId(attribute.AttributeCode).Value;
                            attributeClassToObject.GidTyp = (int)aDocument.DocumentType;
                            attributeClassToObject.Element = 0;
                            AxcAttributeService.AddObjectToClass(attributeClassToObject, true);
                            clipAttributes.Add(new AxcAttribute { ClassName = attribute.AttributeCode, Value = attribute.AttributeValue });
                        }
                    }

                    AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = RalroZa.Settings.attributeName_PlikXML }, true);
                    AxcAttribuuteClassToObject clipFileClassToObject = new AxcAttribuuteClassToObject();
                    clipFileClassToObject.IdAtr = AxcAttributeService.GetAttributeClassId(RalroZa.Settings.attributeName_PlikXML).Value;
                    clipFileClassToObject.GidTyp = documentType;
                    clipFileClassToObject.Element = 0;
                    AxcAttributeService.AddObjectToClass(clipFileClassToObject, true);
                    clipAttributes.Add(new AxcAttribute { ClassName = RalroZa.Settings.attributeName_PlikXML, Value = Path.GetFileName(file) });

                    // Only customer code, series, description, the three dates, foreign number and
                    // the collected attributes come from the file. Addresses, payer, account
                    // manager, exchange rate, currency, customer limit, document center, bank
                    // register, VAT flag and fiscal flag are all passed as null.
                    ClipDocuments((int)aDocument.DocumentType, sourceDocuments, aDocument.CustomerCode, aDocument.DocumentSerial, null, null, null, null, clipCloseMode, null, null, null, null, null, null, aDocument.Description, null, null, null, aDocument.DateIssue, aDocument.DateOperation, aDocument.VATDate, aDocument.ForeignNumber, clipAttributes);

                    return RalroZa.AtomStoreEnums.ExitCode.successful;
                }

                AxcDocumentTradeCloseMode tradeCloseMode;
                AxcRelatedMMWDocumentGenerateMode mmwMode;
                // Trade path for every other type. LoadTradeDocument adds the file's own
                // attributes, and the file-name attribute is appended after them, bound to
                // documentType.
                AxcDocumentTrade documentTrade = LoadTradeDocument(file, out tradeCloseMode, out mmwMode);

                if (documentTrade.Attributes == null)
                {
                    documentTrade.Attributes = new List<AxcAttribute>();
                }

                AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = RalroZa.Settings.attributeName_PlikXML }, true);
                AxcAttribuuteClassToObject tradeFileClassToObject = new AxcAttribuuteClassToObject();
                tradeFileClassToObject.IdAtr = AxcAttributeService.GetAttributeClassId(RalroZa.Settings.attributeName_PlikXML).Value;
                tradeFileClassToObject.GidTyp = documentType;
                tradeFileClassToObject.Element = 0;
                AxcAttributeService.AddObjectToClass(tradeFileClassToObject, true);
                documentTrade.Attributes.Add(new AxcAttribute { ClassName = RalroZa.Settings.attributeName_PlikXML, Value = Path.GetFileName(file) });

                // The storage generation mode is None, while MMW handling follows the mode
                // LoadTradeDocument derived from SkipDocumentMMP and Buffor.
                AxcDocumentService.Save(documentTrade, tradeCloseMode, AxcRelatedStorageDocumentGenerateMode.None, mmwMode);

                return RalroZa.AtomStoreEnums.ExitCode.successful;
            }

            throw new Exception("Brak pliku: " + file);
        }

        private static string GetKrajDzialalnosciByFsrId(int? FsrId)
        {
            // The query keeps a {0} placeholder, and FsrId is handed to GetScalar together with
            // it. TOP (1) keeps a single country even if several rows match.
            string query = @"SELECT TOP (1) [Frm_KrajDzialalnosci]
                FROM [CDN].[FrmStruktura] WITH(NOLOCK)
                JOIN [CDN].[Firma]  WITH(NOLOCK) ON [FRS_FrmTyp] = [Frm_GidTyp]
                AND [FRS_FrmFirma] = [Frm_GidFirma]
                AND [FRS_FrmNumer] = [Frm_GidNumer]
                AND [FRS_FrmLp] = [Frm_GidLp]
	            WHERE [FRS_ID] = {0}";
            // A document without DocumentCenter gets null here, which GetAcxVatRate and
            // GetExpoNormInt both treat like Poland as the operating country.
            if (FsrId.HasValue)
            {
                return AxcDatabaseService.GetScalar<string>(query, FsrId);
            }
            return null;
        }

        /// <summary>
        /// Picks the VAT rate for one article from the customer's country, a business flag (callers
        /// pass true when CustomerNIP is non-empty), the OSS switch and the export option. The
        /// checks run in a fixed order that mirrors GetExpoNormInt branch for branch, so an item's
        /// rate and the document's transaction type come from the same case. For example, an empty
        /// operating country with customer "PL" gives the article's default sales rate, and a
        /// customer with a NIP in a country IsUE accepts gives the zero rate.
        /// </summary>
        private static AxcVatRate GetAcxVatRate(AxcGID acxGid, string countryISO, bool isBusinessCustomer, bool oss, bool useDefaultArticleVatRateForExport, string countryOfOperation) {
           
            // if we don't have configured country or its Poland
            if (String.IsNullOrEmpty(countryOfOperation) || AxcCountryService.IsPL(countryOfOperation))
			{
                // Poland domestic trade
                if (AxcCountryService.IsPL(countryISO))
                {
                    return AxcArticleService.GetArticleDefaultVatSales(acxGid);
                }
            }

            // we are in the same country
            if (countryISO == countryOfOperation)
            {
                // ex. Ireland sale to Ireland
                return AxcArticleService.GetArticleDefaultVatSales(acxGid);
            }

            // UE trade
            if (AxcCountryService.IsUE(countryISO))
            {
                // B2B intra-community supply - 0% VAT rate
                if (isBusinessCustomer)
                {
                    return GetArticleDefaultVatZero();
                }

                // B2C OSS
                if (oss)
                {
                    return AxcArticleService.GetArticleDefaultVatByCountry(acxGid, countryISO);
                }

                // B2C PL
                return AxcArticleService.GetArticleDefaultVatSales(acxGid); 

            }

            // Export

            // for export with option set up return domestic vat rate
            if (useDefaultArticleVatRateForExport)
            {
                return AxcArticleService.GetArticleDefaultVatSales(acxGid);
            }

            // vat rate 0%
            return GetArticleDefaultVatZero();
        }

        /// <summary>
        /// Returns the transaction-type number for the order header, following the same branch
        /// order as GetAcxVatRate; domestic cases return 0. Examples: operating country null and
        /// customer "PL" gives 0; a customer without a NIP in a country IsUE accepts, with oss
        /// false, gives 7; a customer outside those countries with the export option off gives 1.
        /// </summary>
        private static int GetExpoNormInt(string countryISO, bool isBusinessCustomer, bool oss, bool useDefaultArticleVatRateForExport, string countryOfOperation)
        {
            if (String.IsNullOrEmpty(countryOfOperation) || AxcCountryService.IsPL(countryOfOperation))
			{
                if (AxcCountryService.IsPL(countryISO))
                {
                    return 0;
                }
            }

            // Also covers a foreign operating country selling at home, for example operating
            // country and customer both "IE". The comparison is exact and case-sensitive, so "ie"
            // and "IE" do not match.
            if (countryISO == countryOfOperation)
            {
                return 0;
            }

            if (AxcCountryService.IsUE(countryISO))
            {
                // B2B Transaction type is '6'
                if (isBusinessCustomer)
                {
                    return 6;
                }
                else
                {
                    if (oss)
                    {
                        // OSS - 26
                        return 26;
                    }

                    // B2C - 7
                    return 7;
                }
            }
            else
            {
                // 1 - Export
                if (!useDefaultArticleVatRateForExport)
                {
                    return 1;
                }

                // 2 - Export within the given area
                return 2;
            }
        }

        /// <summary>
        /// The zero rate handed to intra-community business lines and to exports without the
        /// option: VAT group "C" with a 0 value. A new instance is built on each call, so one
        /// item's rate object is never shared with another's.
        /// </summary>
        public static AxcVatRate GetArticleDefaultVatZero()
        {
            return new AxcVatRate()
            {
				VatGroup = "C",
				VatValue = decimal.Zero,
                VatType = AxcVatType.Taxed // a 0% rate is a taxed rate
            };
        }

        private static void CallCustomSQLAfterDocumentOrderAdded(AxcDocumentOrder axcDocument)
        {
            if (axcDocument == null)
            {
                return;
            }

            if (axcDocument.Gid != null && !String.IsNullOrWhiteSpace(RalroZa.Settings.CustomSQLCalledAfterDocumentOrderAdded))
            {
                try
                {
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    // This is the only parameter passed, so the configured SQL can refer only to
                    // @OrderId.
                    parameters.Add(new SqlParameter { ParameterName = "@OrderId", Value = axcDocument.Gid.GIDNumer });

                    AxcDatabaseService.ExecuteCommand(RalroZa.Settings.CustomSQLCalledAfterDocumentOrderAdded, parameters, null, null, false, null);

                    string message = "Poprawnie wykonano SQL z CustomSQLCalledAfterDocumentOrderAdded.";
                    var logEntry = new { OrderId = axcDocument.Gid.GIDNumer, Sql = RalroZa.Settings.CustomSQLCalledAfterDocumentOrderAdded, Message = message };
                    Program.logger.Info(logEntry, null);
                }
                catch (Exception ex)
                {
                    string message = "Błąd podczas wykonywania SQL z CustomSQLCalledAfterDocumentOrderAdded.";
                    var logEntry = new { OrderId = axcDocument.Gid.GIDNumer, Sql = RalroZa.Settings.CustomSQLCalledAfterDocumentOrderAdded, Message = message };
                    Program.logger.Error(logEntry, ex);
                }
            }
        }

        /// <summary>
        /// Builds an unsaved sales order from the request file. It saves the customer, recipient
        /// and payer first so their codes and address GIDs exist, then resolves each item's article
        /// and VAT, and finally binds the file's attributes; the caller saves the order. The three
        /// switches are read once per call, so every item in one file uses the same settings.
        /// </summary>
        private static AxcDocumentOrder LoadOrderDocument(string fileName, out AxcDocumentOrderCloseMode closeMode)
        {
            bool setTransactionTypeByVatNumber = SettingsManager.getConfigValueBool("SetTransactionTypeByVatNumber");
            bool useOssProcedure = SettingsManager.getConfigValueBool("UseOssProcedure");
            bool useDefaultArticleVatRateForExport = SettingsManager.getConfigValueBool("UseDefaultArticleVatRateForExport");

            // Confirm is only a starting value; closeMode is set again from SalesOrderAccept
            // below.
            closeMode = AxcDocumentOrderCloseMode.Confirm;

            ADocument aDocument = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(fileName));

            // Unlike GetDocumentType, this check has no MMP or clip exception, so an order must
            // always have items.
            if (aDocument.DocumentItems == null || !aDocument.DocumentItems.Any())
            {
                throw new Exception("Dokument nie zawiera pozycji");
            }

            AxcDocumentOrder documentOrder = new AxcDocumentOrder((AxcNewDocumentOrderType)aDocument.DocumentType);
            // Resolved before the items so that every VAT and transaction-type decision below uses
            // the same operating country.
            string countryOfOperation = GetKrajDzialalnosciByFsrId(aDocument.DocumentCenter);

            // The customer save is retried through Util.RepeatWhenFails with the arguments 4 and
            // 10000. SaveCustomer returns null when the document has no Customer, and the
            // customer.AddressMain accesses below check for null.
            AxcCustomer customer = Util.RepeatWhenFails<AxcCustomer>(() => SaveCustomer(aDocument), 4, 10000);

            // For a one-time contractor, SaveCustomer leaves AddressMain null and stores the
            // address in AdditionalAddresses. The first address there not marked IsShipment
            // becomes the order's customer address, and a customer with neither kind of address is
            // rejected.
            if (customer != null && customer.AddressMain == null)
            {
                AxcCustomerAddress mainAddress = customer.AdditionalAddresses.Find(a => !a.IsShipment);

                if (mainAddress == null)
                {
                    throw new Exception("[Weryfikacja adresu WSLoader] - Brak adresu głównego oraz nie podano adresu dodatkowego.");
                }

                documentOrder.CustomerAddressGID = mainAddress.GID;
            }

            AxcCustomer recipient = null;

            // A separate recipient customer is saved only when both codes are non-blank and
            // differ. A recipient with a null or equal code was already attached by
            // SaveCustomer(aDocument) as a shipment address of the main customer. Passing true
            // gives the separate recipient its own shipment address, which is used as a fallback
            // below.
            if (!String.IsNullOrWhiteSpace(aDocument.Customer?.CustomerCode)
                && !String.IsNullOrWhiteSpace(aDocument.CustomerRecipient?.CustomerCode)
                && aDocument.Customer.CustomerCode != aDocument.CustomerRecipient.CustomerCode)
            {
                recipient = SaveCustomer(aDocument.CustomerRecipient, true);
                documentOrder.CustomerRecipientCode = recipient.Code;
            }

            // The payer is handled the same way, but without a shipment address. When there is no
            // separate payer and the customer's address came from AdditionalAddresses, that
            // address's number becomes PayerAddressGid and the customer's code becomes the payer
            // code.
            if (!String.IsNullOrWhiteSpace(aDocument.Customer?.CustomerCode)
                && !String.IsNullOrWhiteSpace(aDocument.CustomerPayer?.CustomerCode)
                && aDocument.Customer.CustomerCode != aDocument.CustomerPayer.CustomerCode)
            {
                AxcCustomer payer = SaveCustomer(aDocument.CustomerPayer, false);
                documentOrder.CustomerPayerCode = payer.Code;
            }
            else if (customer != null && customer.AddressMain == null && AxcGID.IsGidOk(documentOrder.CustomerAddressGID))
            {
                documentOrder.PayerAddressGid = documentOrder.CustomerAddressGID.GIDNumer;

                if (String.IsNullOrWhiteSpace(documentOrder.CustomerPayerCode))
                {
                    documentOrder.CustomerPayerCode = customer.Code;
                }
            }

            if (RalroZa.Settings.SalesOrderAccept)
            {
                closeMode = AxcDocumentOrderCloseMode.Confirm;
            }
            else
            {
                closeMode = AxcDocumentOrderCloseMode.Buffer;
            }

            // A document without a Customer falls back to the CustomerCode given on the document.
            if (customer == null)
            {
                documentOrder.CustomerCode = aDocument.CustomerCode;
            }
            else
            {
                documentOrder.CustomerCode = customer.Code;
            }

            documentOrder.DocumentDate = aDocument.DateIssue;
            documentOrder.Description = aDocument.Description;
            documentOrder.RealizationDate = aDocument.DateOperation;
            documentOrder.DocumentCenter = aDocument.DocumentCenter;
            documentOrder.Serial = aDocument.DocumentSerial;

            // A missing DocumentFromNet keeps the order's default VAT flag; true means net and
            // false means gross.
            if (aDocument.DocumentFromNet.HasValue)
            {
                documentOrder.VatFlag = aDocument.DocumentFromNet.Value ? VATFlag.Net : VATFlag.Gross;
            }

            documentOrder.DeliveryType = aDocument.DeliveryType;
            documentOrder.PaymentFormName = aDocument.PaymentType;
            documentOrder.DocumentItems = new List<AxcDocumentItemOrder>();
            // The request's own DocumentNumber is stored as the foreign number, separate from the
            // number the order gets on saving.
            documentOrder.ForeignNumber = aDocument.DocumentNumber;
            // The file's ExpoNormInt is used as is unless SetTransactionTypeByVatNumber is on, in
            // which case the next line recomputes it.
            documentOrder.ExpoNormInt = aDocument.ExpoNormInt;

            if (setTransactionTypeByVatNumber)
            {
                // With the switch on, the request must carry a Customer, because its CountryISO
                // and CustomerNIP are read here without a null check. A non-empty NIP counts as a
                // business customer.
                documentOrder.ExpoNormInt = GetExpoNormInt(aDocument.Customer.CountryISO, !String.IsNullOrEmpty(aDocument.Customer.CustomerNIP), useOssProcedure, useDefaultArticleVatRateForExport, countryOfOperation);
            }

            documentOrder.WarehouseCode = aDocument.WarehouseCode;

            // Payment days come from Knt_LimitOkres on the customer card when
            // SalesOrderPaymentDaysCustomer is set. This needs a saved customer with a GID, and
            // the value is read as a short. If no row comes back, PaymentDays is left untouched.
            if (RalroZa.Settings.SalesOrderPaymentDaysCustomer)
            {
                string paymentDaysQuery = "select top 1 Knt_LimitOkres from cdn.KntKarty with(nolock) where Knt_GIDNumer=@KntGidNumer";
                List<SqlParameter> paymentDaysParameters = new List<SqlParameter>();
                paymentDaysParameters.Add(new SqlParameter("@KntGidNumer", customer.GID.GIDNumer));

                DataTable paymentDays = AxcDatabaseService.GetDataTable(paymentDaysQuery, paymentDaysParameters);

                if (paymentDays != null && paymentDays.Rows.Count > 0)
                {
                    documentOrder.PaymentDays = paymentDays.Rows[0].Field<short>(0);
                }
            }

            // A recipient section requires a shipment address found on customer, so it also needs
            // a Customer. The search tries three layouts of the stored street against the
            // recipient's street and building number, each with an equal trimmed city. With Street
            // "Main" and BuildingNumber "5", a stored Street1 "Main 5" matches the first layout,
            // Street1 "Main" with Street2 "5" the second, and Street1 "Main" alone the third.
            if (aDocument.CustomerRecipient != null)
            {
                AxcCustomerAddress deliveryAddress = customer.AdditionalAddresses.FirstOrDefault(a =>
                    a.IsShipment
                    && ((a.Street1?.Trim() + a.Street2?.Trim() == aDocument.CustomerRecipient.Street?.Trim() + " " + aDocument.CustomerRecipient.BuildingNumber?.Trim()
                            && a.City?.Trim() == aDocument.CustomerRecipient.City?.Trim())
                        || (a.Street1?.Trim() + " " + a.Street2?.Trim() == (aDocument.CustomerRecipient.Street?.Trim() + " " + aDocument.CustomerRecipient.BuildingNumber?.Trim()).Trim()
                            && a.City?.Trim() == aDocument.CustomerRecipient.City?.Trim())
                        || (a.Street1?.Trim() + a.Street2?.Trim() == aDocument.CustomerRecipient.Street?.Trim()
                            && a.City?.Trim() == aDocument.CustomerRecipient.City?.Trim())));

                if (deliveryAddress == null && recipient != null)
                {
                    deliveryAddress = recipient.AdditionalAddresses.Find(a => a.IsShipment);
                }

                if (deliveryAddress != null && AxcGID.IsGidOk(deliveryAddress.GID))
                {
                    documentOrder.DeliveryGID = deliveryAddress.GID;
                }
                else
                {
                    // Reached when no shipment address matched, and any separately saved recipient
                    // had none either, or when the address found has no valid GID.
                    throw new Exception("[Weryfikacja adresu WSLoader] - Brak adresu wysyłkowego");
                }
            }

            // articleCode is declared outside the loop and is set for every item, so the
            // attribute lookup uses the current item's code.
            string articleCode = null;

            // Each item resolves its article in priority order: EAN when the document sets
            // SearchArticlesByEAN, then a positive ArticleId, then ArticleCode. A failed lookup at
            // the chosen step throws rather than falling through to the next one. For example, an
            // item with ArticleId 0 and ArticleCode "ABC" uses the code path, since 0 is not
            // positive.
            foreach (ADocumentItem item in aDocument.DocumentItems)
            {
                AxcDocumentItemOrder orderItem = new AxcDocumentItemOrder { Article = new AxcArticle() };
                AxcGID articleGid;

                if (aDocument.SearchArticlesByEAN)
                {
                    if (String.IsNullOrWhiteSpace(item.ArticleEan))
                    {
                        throw new Exception("SearchArticlesByEAN - true, na jednej z pozycji brakuje kodu EAN");
                    }

                    articleCode = AxcArticleService.GetArticleCodeByEan(item.ArticleEan);

                    if (String.IsNullOrWhiteSpace(articleCode))
                    {
                        throw new Exception("SearchArticlesByEAN - true, nie znaleziono kodu towaru dla kodu EAN: " + item.ArticleEan);
                    }

                    // The EAN path sets only the article code on the item, while the id path sets
                    // only the GID. articleGid is still resolved in both cases for the VAT
                    // calculation.
                    orderItem.Article.Code = articleCode;
                    articleGid = AxcArticleService.GetArticleGidByCode(articleCode);
                }
                else if (item.ArticleId.HasValue && item.ArticleId.Value > 0)
                {
                    articleGid = new AxcGID(GIDTypes.Article, item.ArticleId.Value);
                    articleCode = AxcArticleService.GetArticleCodeByGid(articleGid);

                    if (articleCode == null)
                    {
                        throw new Exception(String.Format("Nie zanleziono towaru dla pozycji. (AricleId={0})", item.ArticleId));
                    }

                    orderItem.Article.GID = articleGid;
                }
                else if (!String.IsNullOrWhiteSpace(item.ArticleCode))
                {
                    articleGid = AxcArticleService.GetArticleGidByCode(item.ArticleCode);
                    articleCode = item.ArticleCode;

                    // An unknown article code is created on the fly, with its name equal to the
                    // code and the unit defaulting to "szt.". articleGid is then read back for the
                    // new article, so VAT by country uses its GID.
                    if (articleGid == null)
                    {
                        AxcArticle newArticle = new AxcArticle
                        {
                            Code = item.ArticleCode,
                            Name = item.ArticleCode,
                            Unit = String.IsNullOrWhiteSpace(item.Unit) ? "szt." : item.Unit
                        };

                        AxcArticleService.Save(newArticle);
                        articleGid = AxcArticleService.GetArticleGidByCode(newArticle.Code);
                        orderItem.Article.Code = newArticle.Code;
                        articleCode = newArticle.Code;
                    }
                    else
                    {
                        orderItem.Article.GID = articleGid;
                    }
                }
                else
                {
                    throw new Exception("Pozycja dokumentu musi mieć przypisany identyfikator towaru: EAN (ArticleEan) lub Kod (ArticleCode) lub Id (ArticleId)");
                }

                // Quantity and price are copied unchanged; no unit conversion happens here.
                orderItem.Quantity = item.Quantity;
                orderItem.Price = item.Price;

                // There are three VAT sources, tried in order. With SetTransactionTypeByVatNumber
                // on, the rate is computed and the item's own VAT fields are ignored. Otherwise
                // any given group, type or value is copied. If none is given, VatRate stays unset.
                if (setTransactionTypeByVatNumber)
                {
                    orderItem.VatRate = GetAcxVatRate(articleGid, aDocument.Customer.CountryISO, !String.IsNullOrEmpty(aDocument.Customer.CustomerNIP), useOssProcedure, useDefaultArticleVatRateForExport, countryOfOperation);
                }
                else if (!String.IsNullOrWhiteSpace(item.VatGroup) || item.VatType.HasValue || item.VatValue.HasValue)
                {
                    orderItem.VatRate = new AxcVatRate();

                    if (!String.IsNullOrWhiteSpace(item.VatGroup))
                    {
                        orderItem.VatRate.VatGroup = item.VatGroup;
                    }

                    if (item.VatType.HasValue)
                    {
                        // The file's number is cast straight into AxcVatType, so it must match the
                        // enum's numeric values.
                        orderItem.VatRate.VatType = (AxcVatType)item.VatType.Value;
                    }

                    if (item.VatValue.HasValue)
                    {
                        orderItem.VatRate.VatValue = item.VatValue.Value;
                    }
                }

                orderItem.CurrencySymbol = item.CurrencyCode;
                // Every item overwrites the order currency, so the last item's CurrencyCode is
                // what the order ends up with.
                documentOrder.Currency = item.CurrencyCode;

                // Attributes are looked up from the order description and the current item's
                // article code. A null or empty result leaves the item's Attributes as they were.
                IEnumerable<AxcAttribute> articleAttributes = ArticleAttributesFetchService.FetchFromDocumentDescription(documentOrder.Description, articleCode);

                if (articleAttributes != null && articleAttributes.Any())
                {
                    orderItem.Attributes = articleAttributes.ToList();
                }

                documentOrder.DocumentItems.Add(orderItem);
            }

            if (documentOrder.Attributes == null)
            {
                documentOrder.Attributes = new List<AxcAttribute>();
            }

            // Document-level attributes follow the same create, bind and add sequence, bound to
            // object type 9472, the same type AddDocument uses for the file-name attribute of
            // orders.
            if (aDocument.AttributeList != null)
            {
                foreach (AAttribute attribute in aDocument.AttributeList)
                {
                    AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = attribute.AttributeCode }, true);
                    AxcAttribuuteClassToObject attributeClassToObject = new AxcAttribuuteClassToObject();
                    attributeClassToObject.IdAtr = AxcAttributeService.GetAttributeClassId(attribute.AttributeCode).Value;
                    attributeClassToObject.GidTyp = 9472;
                    attributeClassToObject.Element = 0;
                    AxcAttributeService.AddObjectToClass(attributeClassToObject, true);
                    documentOrder.Attributes.Add(new AxcAttribute { ClassName = attribute.AttributeCode, Value = attribute.AttributeValue });
                }
            }

            return documentOrder;
        }

        /// <summary>
        /// Registers one text attribute class named by the file's AttributeCode and binds it, with
        /// Element 0, to the object type the file gives as GIDType. The returned "ok" is what
        /// AddAttributeClass writes out.
        /// </summary>
        private static string LoadAddAttributeClass(string fileName)
        {
            AAttributeClass attributeClass = JsonConvert.DeserializeObject<AAttributeClass>(File.ReadAllText(fileName));

            AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = attributeClass.AttributeCode }, true);
            AxcAttributeService.AddObjectToClass(new AxcAttribuuteClassToObject
            {
                IdAtr = AxcAttributeService.GetAttributeClassId(attributeClass.AttributeCode).Value,
                GidTyp = attributeClass.GIDType,
                Element = 0
            }, true);

            return "ok";
        }

		/// <summary>
		/// Pobranie ceny z rabatów (tabela Discounts)
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		static ADiscountList LoadDiscountItems(string fileName)
        {
            // The request file is read as an ADiscountParam. The prices come from
            // WelbelioWF.GetPriceAfterPromotion(), with one ADiscountItem per returned row.
            var aDiscountParam =  JsonConvert.DeserializeObject<ADiscountParam>(File.ReadAllText(fileName));

            ADiscountList aDiscountList = new ADiscountList();
            aDiscountList.DiscountItems = new List<ADiscountItem>();

            DataTable drPriceAfterPromotion = AxcDatabaseService.GetDataTable($"SELECT * FROM [WelbelioWF].[GetPriceAfterPromotion]()");


            // Each text column is cast directly, so a NULL in TwrKod, KntAkronim, KntNazwa or
            // KntEmail throws InvalidCastException and aborts the whole list. CenaPoRabacie goes
            // through Convert.ToDecimal, which also throws on DBNull. An empty result yields an
            // empty DiscountItems list, not null.
            foreach (DataRow dr in drPriceAfterPromotion.Rows)
            {
                aDiscountList.DiscountItems.Add(new ADiscountItem
                {
                    ArticleCode = (string)dr["TwrKod"],
                    CustomerCode = (string)dr["KntAkronim"],
                    CustomerName = (string)dr["KntNazwa"],
                    CustomerEmail = (string)dr["KntEmail"],
                    Price = Convert.ToDecimal(dr["CenaPoRabacie"])
                }
                );
            }

            return aDiscountList;
        }

        /// <summary>
        /// Reads the file only to get its type and clip flag. The file is parsed again by the
        /// loaders afterwards. MMP documents and clip requests may have no items.
        /// </summary>
        private static int GetDocumentType(string fileName, out bool clipDocument)
        {
            ADocument aDocument = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(fileName));

            if ((aDocument.DocumentItems == null || !aDocument.DocumentItems.Any()) && aDocument.DocumentType != ADocumentTypes.MMP && !aDocument.ClipDocument)
            {
                throw new Exception("Dokument nie zawiera pozycji");
            }

            // The out flag is assigned only after the item check passes, so a file that fails the
            // check gives the caller an exception and no flag.
            clipDocument = aDocument.ClipDocument;

            return (int)aDocument.DocumentType;
        }

        /// <summary>
        /// Confirms an existing sales order: the file's ObjectId is used as the order's id and its
        /// state is changed to Confirm. A missing file or a missing ObjectId throws before any
        /// change is made.
        /// </summary>
        public static void ConfirmDocument(string requestFilePath)
        {
            if (!File.Exists(requestFilePath))
            {
                throw new Exception(String.Format("Nie znaleziono pliku: {0}", requestFilePath));
            }

            int? objectId = JsonConvert.DeserializeObject<FileTask>(File.ReadAllText(requestFilePath)).ObjectId;

            if (!objectId.HasValue)
            {
                throw new Exception(String.Format("Nie udało się pobrać wartości ObjectId z pliku: {0}", requestFilePath));
            }

            AxcDocumentService.ChangeDocumentOrderState(objectId.Value, AxcDocumetOrderTypes.Sales, AxcDocumentOrderCloseMode.Confirm, null);
        }

        /// <summary>
        /// Builds an unsaved trade document from the file and derives the two save modes for
        /// AddDocument. The customer is saved first so that its code exists, but the document takes
        /// CustomerCode straight from the file rather than from the saved customer.
        /// </summary>
        private static AxcDocumentTrade LoadTradeDocument(string fileName, out AxcDocumentTradeCloseMode closeMode, out AxcRelatedMMWDocumentGenerateMode MMWmode)
        {
            closeMode = AxcDocumentTradeCloseMode.Buffer;

            ADocument aDocument = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(fileName));

            if ((aDocument.DocumentItems == null || !aDocument.DocumentItems.Any()) && aDocument.DocumentType != ADocumentTypes.MMP)
            {
                throw new Exception("Dokument nie zawiera pozycji");
            }

            // This save runs once, without the Util.RepeatWhenFails retry used on the order path.
            SaveCustomer(aDocument);

            // Buffor picks the close mode: true leaves the document in the buffer and false closes
            // it. The same flag also feeds the MMW mode below.
            if (aDocument.Buffor)
            {
                closeMode = AxcDocumentTradeCloseMode.Buffer;
            }
            else
            {
                closeMode = AxcDocumentTradeCloseMode.Close;
            }

            AxcDocumentTrade documentTrade = new AxcDocumentTrade((GIDTypes)aDocument.DocumentType);
            documentTrade.CustomerCode = aDocument.CustomerCode;
            documentTrade.SourceWarehouseCode = aDocument.WarehouseCode;
            documentTrade.DestinationWarehouseCode = aDocument.WarehouseDestinationCode;
            documentTrade.DocumentDate = aDocument.DateIssue;
            documentTrade.StorageDate = aDocument.DateOperation;
            documentTrade.SaleDate = aDocument.DateOperation;
            documentTrade.Serial = aDocument.DocumentSerial;
            documentTrade.Description = aDocument.Description;
            documentTrade.DocumentItems = new List<AxcDocumentItemTrade>();
            documentTrade.ForeignNumber = aDocument.DocumentNumber;
            documentTrade.VATDate = aDocument.VATDate;
            documentTrade.Fiscalization = aDocument.Fiscalization;

            // MMP documents may arrive with no items, so the loop is skipped for a null list.
            if (aDocument.DocumentItems != null)
            {
                foreach (ADocumentItem item in aDocument.DocumentItems)
                {
                    AxcDocumentItemTrade tradeItem = new AxcDocumentItemTrade();
                    // Trade items identify their article by code alone; there is no EAN or id
                    // lookup as in LoadOrderDocument.
                    tradeItem.Article = new AxcArticle { Code = item.ArticleCode };
                    tradeItem.Quantity = item.Quantity;
                    tradeItem.QuantityRequired = item.QuantityRequired;
                    tradeItem.Unit = item.Unit;
                    tradeItem.Price = item.Price;

                    if (!String.IsNullOrWhiteSpace(item.VatGroup) || item.VatType.HasValue || item.VatValue.HasValue)
                    {
                        if (!String.IsNullOrWhiteSpace(item.VatGroup))
                        {
                            tradeItem.VatGroup = item.VatGroup;
                        }

                        if (item.VatType.HasValue)
                        {
                            tradeItem.VatFlag = (int)item.VatType.Value;
                        }

                        if (item.VatValue.HasValue)
                        {
                            tradeItem.VatRate = item.VatValue.Value;
                        }

                        // The item's currency symbol is set only when at least one VAT field is
                        // given. The document currency is overwritten by every item, so the last
                        // item decides it.
                        tradeItem.CurrencySymbol = item.CurrencyCode;
                    }

                    documentTrade.Currency = item.CurrencyCode;
                    documentTrade.DocumentItems.Add(tradeItem);
                }
            }

            // An MMP that names a source gets that source as an MMW document with GIDLp 0. A
            // missing or zero SourceDocumentId leaves SourceGID unset.
            if (aDocument.DocumentType == ADocumentTypes.MMP && aDocument.SourceDocumentId.HasValue && aDocument.SourceDocumentId.Value != 0)
            {
                documentTrade.SourceGID = new AxcGID { GIDTyp = (short)GIDTypes.DocumentTrade_MMW, GIDNumer = aDocument.SourceDocumentId.Value, GIDLp = 0 };
            }

            // There are four combinations. With SkipDocumentMMP, Buffor gives BufferWithoutMMP and
            // no Buffor gives CloseWithoutMMP. Without it, the mode is BufferWithMMP or
            // CloseWithMMP, chosen by Buffor. For example, both flags false give CloseWithMMP.
            if (aDocument.SkipDocumentMMP)
            {
                if (aDocument.Buffor)
                {
                    MMWmode = AxcRelatedMMWDocumentGenerateMode.BufferWithoutMMP;
                }
                else
                {
                    MMWmode = AxcRelatedMMWDocumentGenerateMode.CloseWithoutMMP;
                }
            }
            else if (aDocument.Buffor)
            {
                MMWmode = AxcRelatedMMWDocumentGenerateMode.BufferWithMMP;
            }
            else
            {
                MMWmode = AxcRelatedMMWDocumentGenerateMode.CloseWithMMP;
            }

            // The list is created if null so that both the file's attributes and, afterwards in
            // AddDocument, the file-name attribute can be appended.
            if (documentTrade.Attributes == null)
            {
                documentTrade.Attributes = new List<AxcAttribute>();
            }

            if (aDocument.AttributeList != null)
            {
                foreach (AAttribute attribute in aDocument.AttributeList)
                {
                    AxcAttributeService.Add(new AxcAttributeClass { ClassType = AttributeClassTypes.Text, Name = attribute.AttributeCode }, true);
                    AxcAttributeService.AddObjectToClass(new AxcAttribuuteClassToObject
                    {
                        IdAtr = AxcAttributeService.GetAttributeClassId(attribute.AttributeCode).Value,
                        GidTyp = (int)aDocument.DocumentType,
                        Element = 0
                    }, true);
                    documentTrade.Attributes.Add(new AxcAttribute { ClassName = attribute.AttributeCode, Value = attribute.AttributeValue });
                }
            }

            return documentTrade;
        }

        /// <summary>
        /// Builds a sales document from the order behind the document identified by ObjectId, then
        /// optionally settles it. ObjectTypeId chooses the steps: 1 closes, 2 settles, 3 does both,
        /// and any other value leaves the document in the buffer without settling. Object2Id 1
        /// turns on fiscalization. For example, ObjectTypeId 3 with Object2Id 0 closes and settles
        /// a non-fiscal document.
        /// </summary>
        internal static void GenerateFAFromWZConfirmSettlement(string requestFilePath)
        {
            if (!File.Exists(requestFilePath))
            {
                throw new Exception(String.Format("Nie znaleziono pliku: {0}", requestFilePath));
            }

            FileTask fileTask = JsonConvert.DeserializeObject<FileTask>(File.ReadAllText(requestFilePath));
            int? objectId = fileTask.ObjectId;
            int? objectTypeId = fileTask.ObjectTypeId;

            if (!objectId.HasValue)
            {
                throw new Exception(String.Format("Nie udało się pobrać wartości ObjectId z pliku: {0}", requestFilePath));
            }

            if (!objectTypeId.HasValue)
            {
                throw new Exception(String.Format("Nie udało się pobrać wartości ObjectTypeId z pliku: {0}", requestFilePath));
            }

            bool closeDocument = fileTask.ObjectTypeId == 1 || fileTask.ObjectTypeId == 3;
            bool settleDocument = fileTask.ObjectTypeId == 2 || fileTask.ObjectTypeId == 3;
            bool fiscal = fileTask.Object2Id == 1;

            // FS is requested here, but GenerateSalesDocumentByZS may switch it to FSE. The
            // returned GID carries the final type into settlement.
            AxcGID salesDocumentGid = GenerateSalesDocumentByZS(objectId.Value, GIDTypes.FS, AxcRelatedStorageDocumentGenerateMode.None, closeDocument ? AxcDocumentTradeCloseMode.Close : AxcDocumentTradeCloseMode.Buffer, fiscal);

            if (settleDocument)
            {
                // Settlement runs after the save so the document's number and type are known. With
                // ObjectTypeId 2, the document is settled while still in the buffer.
                SettleSalesDocument(salesDocumentGid.GIDNumer, salesDocumentGid.GIDTyp);
            }
        }

        /// <summary>
        /// Pairs a trade document with a payment entry and settles them. Type 784 starts from a
        /// Zapisy entry and looks for a matching trade document; any other type starts from the
        /// trade document and looks for entries. Only the first returned row is used. The method
        /// throws before Settle on an empty result, on a row with Trn_Stan 5, or on a row whose
        /// KAZ_Znak is not 2.
        /// </summary>
        public static void SettleSalesDocument(int gidNumber, int gidType)
        {
            DataTable documents = null;

            if (gidType == 784)
            {
                documents = GetSalesDocumentByPayment(gidNumber, gidType);
            }
            else
            {
                documents = GetPaymentsBySalesDocument(gidNumber, gidType);
            }

            if (documents == null || documents.Rows.Count == 0)
            {
                throw new Exception(String.Format("Nie znaleziono dokumentu lub powiązanej (nierozliczonej) płatności. GidNumer = '{0}', GidTyp = '{1}'", gidNumber, gidType));
            }

            // For the lookup that starts from the document, rows are ordered by KAZ_PozostajeRoz
            // descending, so the entry with the most left to settle is taken.
            DataRow row = documents.Rows[0];

            if (row.Field<short>("Trn_Stan") == 5)
            {
                throw new Exception(String.Format("Dokument został już rozliczony. Trn_GidNumer = '{0}', Trn_GidTyp = '{1}'", gidNumber, gidType));
            }

            if (row.Field<byte>("KAZ_Znak") != 2)
            {
                throw new Exception(String.Format("Nie prawidłowy kierunek zapisu. KAZ_Znak ='{0}'", row.Field<byte>("KAZ_Znak")));
            }

            // Object1 is the trade header and Object2 the entry, each rebuilt from four GID
            // columns of the row. The Field<short>, Field<int> and Field<byte> reads require the
            // column types to match exactly.
            AxcSettlementService.Settle(new AxcSettlement
            {
                Object1 = new AxcGID(row.Field<short>("TrN_GIDTyp"), row.Field<int>("TrN_GIDNumer"), row.Field<short>("TrN_GIDLp"), row.Field<int>("TrN_GIDFirma")),
                Object2 = new AxcGID(row.Field<short>("KAZ_GIDTyp"), row.Field<int>("KAZ_GIDNumer"), row.Field<short>("KAZ_GIDLp"), row.Field<int>("KAZ_GIDFirma"))
            });
        }

        /// <summary>
        /// Finds payment entries for one trade document. The batch first reads the document header
        /// into variables. It then returns the entries of the same customer with KAZ_Znak 2 whose
        /// attribute of the configured class equals the document's order number as text. If no
        /// header is found, the variables stay NULL, no comparison succeeds and the result is
        /// empty, which SettleSalesDocument reports as not found.
        /// </summary>
        private static DataTable GetPaymentsBySalesDocument(int kntNumber, int kntType)
        {
            string query = @"
            declare @Trn_KNTTyp smallint 
            declare @Trn_KNTFirma int
            declare @Trn_KNTNumer int
            declare @Trn_KNTLp smallint
            declare @Trn_KwotaRoz decimal(15,2)
            declare @TrN_ZaNNumer int
            declare @AttrOrderDocumentIdClassId INT
            SELECT TOP 1 @AttrOrderDocumentIdClassId = AtK_ID 
            FROM [CDN].[AtrybutyKlasy]
            WHERE 
            AtK_Nazwa = @DocumentOrderKbAttributeClass

            declare @Trn_GIDTyp smallint 
            declare @Trn_GIDFirma int
            declare @Trn_GIDNumer int
            declare @Trn_GIDLp smallint
            declare @TrN_Stan smallint

            SELECT @Trn_GIDTyp=[Trn_GIDTyp],@Trn_GIDFirma=[Trn_GIDFirma],
            @Trn_GIDNumer = [Trn_GIDNumer],@Trn_GIDLp = [Trn_GIDLp], 
            @Trn_KNTTyp=[Trn_KNTTyp],@Trn_KNTFirma=[Trn_KNTFirma],
            @Trn_KNTNumer = [Trn_KNTNumer],@Trn_KNTLp = [Trn_KNTLp],
            @Trn_KwotaRoz = ([TrN_NettoR]+[TrN_VatR]), @TrN_Stan=TrN_Stan, @TrN_ZaNNumer = TrN_ZaNNumer
            FROM [CDN].[TraNag]
            WHERE Trn_GIDFirma = @GIDFirma AND Trn_GIDTyp = @ObiTyp 
            AND Trn_GIDNumer = @ObiNumer AND Trn_GIDLp = 0 

            SELECT [KAZ_GIDTyp],[KAZ_GIDFirma],[KAZ_GIDNumer],[KAZ_GIDLp],
            @Trn_GIDTyp TrN_GIDTyp,@Trn_GIDFirma TrN_GIDFirma,
            @Trn_GIDNumer TrN_GIDNumer,@Trn_GIDLp TrN_GIDLp,KAZ_Znak,
            @TrN_Stan TrN_Stan
            FROM [CDN].[Zapisy]  
            JOIN [CDN].[Atrybuty] ON KAZ_GIDFirma = Atr_ObiFirma AND KAZ_GIDLp = Atr_ObiLp AND KAZ_GIDNumer = Atr_ObiNumer AND KAZ_GIDTyp = Atr_ObiTyp AND Atr_AtkId = @AttrOrderDocumentIdClassId AND Atr_Wartosc = CONVERT(nvarchar, @TrN_ZaNNumer)
            WHERE @Trn_KntFirma = KAZ_KNTFirma AND @Trn_KntTyp = KAZ_KNTTyp 
            AND @Trn_KntNumer = KAZ_KNTNumer AND @Trn_KntLp = KAZ_KNTLp 
            AND KAZ_Znak = 2 
            ORDER BY KAZ_PozostajeRoz DESC";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // kntType and kntNumber carry the trade document's type and number, as the WHERE
            // clause on Trn_GIDTyp and Trn_GIDNumer shows.
            parameters.Add(new SqlParameter("@ObiTyp", kntType));
            parameters.Add(new SqlParameter("@ObiNumer", kntNumber));
            parameters.Add(new SqlParameter("@GIDFirma", AxcService.GIDFirma));
            // The fallback name OrderDocumentId applies only when the setting is null; an empty
            // setting is passed as is.
            parameters.Add(new SqlParameter("@DocumentOrderKbAttributeClass", SettingsManager.getConfigValueString("DocumentOrderKbAttributeClass") ?? "OrderDocumentId"));

            return AxcDatabaseService.GetDataTable(query, parameters);
        }

        /// <summary>
        /// Reverse lookup. It reads one Zapisy entry by type and number, then returns trade headers
        /// of the same customer with Trn_Stan 3 whose TrN_NettoR plus TrN_VatR lies within 0.20 of
        /// the entry's KAZ_PozostajeRoz. For example, 100.00 left on the entry matches documents
        /// from 99.80 to 100.20 inclusive. The entry's GID and KAZ_Znak are copied onto every row
        /// for SettleSalesDocument.
        /// </summary>
        private static DataTable GetSalesDocumentByPayment(int kntNumber, int kntType)
        {
            string query = @"declare @KAZ_KNTTyp smallint 
            declare @KAZ_KNTFirma int
            declare @KAZ_KNTNumer int
            declare @KAZ_KNTLp smallint
            declare @KAZ_KwotaRoz decimal(15,2)

            declare @KAZ_GIDTyp smallint 
            declare @KAZ_GIDFirma int
            declare @KAZ_GIDNumer int
            declare @KAZ_GIDLp smallint
            declare @KAZ_Znak tinyint

            SELECT @KAZ_KNTTyp=[KAZ_KNTTyp],@KAZ_KNTFirma=[KAZ_KNTFirma],@KAZ_KNTNumer = [KAZ_KNTNumer],@KAZ_KNTLp = [KAZ_KNTLp],@KAZ_KwotaRoz = KAZ_PozostajeRoz,
            @KAZ_GIDTyp=[KAZ_GIDTyp],@KAZ_GIDFirma=[KAZ_GIDFirma],@KAZ_GIDNumer = [KAZ_GIDNumer],@KAZ_GIDLp = [KAZ_GIDLp] ,@KAZ_Znak=KAZ_Znak
            FROM [CDN].[Zapisy]
            WHERE KAZ_GIDFirma = @GIDFirma AND KAZ_GIDTyp = @ObiTyp 
            AND KAZ_GIDNumer = @ObiNumer AND KAZ_GIDLp = 0 

            SELECT [TrN_GIDTyp],[TrN_GIDFirma],[TrN_GIDNumer],[TrN_GIDLp],Trn_Stan,
             @KAZ_GIDTyp KAZ_GIDTyp ,@KAZ_GIDFirma KAZ_GIDFirma,@KAZ_GIDNumer KAZ_GIDNumer,@KAZ_GIDLp KAZ_GIDLp,@KAZ_Znak KAZ_Znak
            FROM [CDN].[TraNag]  
            WHERE Trn_KntFirma = @KAZ_KNTFirma AND Trn_KntTyp = @KAZ_KNTTyp 
            AND Trn_KntNumer = @KAZ_KNTNumer AND Trn_KntLp = @KAZ_KNTLp 
            AND (([TrN_NettoR]+[TrN_VatR])<=(@KAZ_KwotaRoz+0.2)AND([TrN_NettoR]+[TrN_VatR])>=(@KAZ_KwotaRoz-0.2))
            AND Trn_Stan = 3
";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@ObiTyp", kntType));
            parameters.Add(new SqlParameter("@ObiNumer", kntNumber));
            parameters.Add(new SqlParameter("@GIDFirma", AxcService.GIDFirma));

            return AxcDatabaseService.GetDataTable(query, parameters);
        }

        /// <summary>
        /// Builds a sales document from the order linked to the given id. atom returns the order
        /// id, or -1 when there is none, and the linked document's type, which is added as the
        /// related document. Header values come from the first order row and items from all rows.
        /// Rows are limited to Twr_Typ 1 to 4 by the GetSalesOrderData call, and when the order has
        /// a MagNag document only types 3 and 4 are copied.
        /// </summary>
        private static AxcGID GenerateSalesDocumentByZS(int wzOrWmOrZwmId, GIDTypes? generateGidTyp, AxcRelatedStorageDocumentGenerateMode storageModeGenerateMode, AxcDocumentTradeCloseMode documentCloseMode, bool fiscal)
        {
            int relatedDocumentType;
            int orderId = atom.getOrderIdByWZorWMorZWM(wzOrWmOrZwmId, out relatedDocumentType);
            int orderType = (int)GIDTypes.DocumentOrder;

            if (orderId == -1)
            {
                throw new Exception("Nie znaleziono dokumentu zamówienia dla WZ/WM/ZWM o Id: " + wzOrWmOrZwmId.ToString());
            }

            DataTable salesOrderData = GetSalesOrderData(true, orderId, orderType, false);

            if (salesOrderData == null || salesOrderData.Rows.Count == 0)
            {
                throw new Exception(String.Format("Nie znaleziono zamówienia, GidNumer: '{0}', GidTyp: '{1}'", orderId, orderType));
            }

            // The projection is lazy: FirstOrDefault, the foreach and Count() each run it again
            // over the rows. A column type that differs from its Field<T>, or a NULL in a
            // non-nullable field such as ZaN_TerminPlatnosci, throws when the projection runs, not
            // at this line.
            var salesOrderItems = salesOrderData.AsEnumerable().Select(row => new
            {
                ZaN_GIDNumer = row.Field<int>("ZaN_GIDNumer"),
                ZaN_GIDTyp = row.Field<short>("ZaN_GIDTyp"),
                ZaN_GIDLp = row.Field<short>("ZaN_GIDLp"),
                ZaN_GIDFirma = row.Field<int>("ZaN_GIDFirma"),
                ZaN_FormaNr = row.Field<byte>("ZaN_FormaNr"),
                ZaN_SpDostawy = row.Field<string>("ZaN_SpDostawy"),
                ZaN_TerminPlatnosci = row.Field<int>("ZaN_TerminPlatnosci"),
                ZaN_FlagaNB = row.Field<string>("ZaN_FlagaNB"),
                ZaN_Waluta = row.Field<string>("ZaN_Waluta"),
                ZaN_ExpoNorm = row.Field<byte>("ZaN_ExpoNorm"),
                ZaE_GIDNumer = row.Field<int>("ZaE_GIDNumer"),
                ZaE_GIDTyp = row.Field<short>("ZaE_GIDTyp"),
                ZaE_GIDLp = row.Field<short>("ZaE_GIDLp"),
                ZaE_GIDFirma = row.Field<int>("ZaE_GIDFirma"),
                ZaE_CenaUzgodniona = row.Field<decimal>("ZaE_CenaUzgodniona"),
                ZaE_StawkaPod = row.Field<decimal>("ZaE_StawkaPod"),
                ZaE_GrupaPod = row.Field<string>("ZaE_GrupaPod"),
                Mag_Kod = row.Field<string>("Mag_Kod"),
                ZS_Mag_kod = row.Field<string>("ZS_Mag_kod"),
                MAG_GIDNumer = row.Field<int>("MAG_GIDNumer"),
                ZS_MAG_GIDNumer = row.Field<int>("ZS_MAG_GIDNumer"),
                Twr_Kod = row.Field<string>("Twr_Kod"),
                Twr_Typ = row.Field<byte>("Twr_Typ"),
                ZaE_TwrNazwa = row.Field<string>("ZaE_TwrNazwa"),
                Twr_GIDNumer = row.Field<int>("Twr_GIDNumer"),
                ZaE_Ilosc = row.Field<decimal>("ZaE_Ilosc"),
                DocumentNumber = row.Field<string>("DocumentNumber"),
                Knt_Akronim = row.Field<string>("Knt_Akronim"),
                ZaN_KrajPrzezWys = row.Field<string>("ZaN_KrajPrzezWys"),
                Knt_Status = row.Field<byte>("Knt_Status"),
                Knt_ExpoKraj = row.Field<byte>("Knt_ExpoKraj"),
                ZaN_ZamSeria = row.Field<string>("ZaN_ZamSeria"),
                MaN_GIDNumer = row.Field<int?>("MaN_GIDNumer"),
                MaN_GIDTyp = row.Field<short?>("MaN_GIDTyp"),
                MaN_GIDFirma = row.Field<int?>("MaN_GIDFirma"),
                MaN_GIDLp = row.Field<short?>("MaN_GIDLp"),
                ZaN_RealWCalosci = row.Field<byte>("ZaN_RealWCalosci"),
                ZaN_FrSID = row.Field<int?>("ZaN_FrSID"),
                ZnO_Opis = row.Field<string>("ZnO_Opis"),
                ZaE_JmZ = row.Field<string>("ZaE_JmZ"),
                FGUID = row.Field<string>("FGUID")
            });

            // The first row stands for the order header; the row-count check above means it is
            // never null here.
            var salesOrder = salesOrderItems.FirstOrDefault();

            // FS requested for a customer with Knt_ExpoKraj 2, Knt_Status 1 and a delivery country
            // IsUE accepts becomes FSE, and WZ becomes WZE the same way. Any other requested type
            // stays unchanged.
            GIDTypes salesDocumentType = generateGidTyp.HasValue ? generateGidTyp.Value : GIDTypes.FS;

            if (salesDocumentType == GIDTypes.FS || salesDocumentType == GIDTypes.WZ)
            {
                if (salesOrder.Knt_ExpoKraj == 2 && salesOrder.Knt_Status == 1 && AxcCountryService.IsUE(salesOrder.ZaN_KrajPrzezWys))
                {
                    if (salesDocumentType == GIDTypes.FS)
                    {
                        salesDocumentType = GIDTypes.FSE;
                    }

                    if (salesDocumentType == GIDTypes.WZ)
                    {
                        salesDocumentType = GIDTypes.WZE;
                    }
                }
            }

            AxcDocumentTrade salesDocument = new AxcDocumentTrade(salesDocumentType);
            salesDocument.RelatedDocuments = true;
            salesDocument.RelatedDocumentsList.Add(new AxcGID((GIDTypes)relatedDocumentType, wzOrWmOrZwmId));
            salesDocument.SourceWarehouseCode = salesOrder.ZS_Mag_kod;
            salesDocument.SourceSalesOrderGID = new AxcGID(salesOrder.ZaN_GIDTyp, salesOrder.ZaN_GIDNumer, salesOrder.ZaN_GIDLp, salesOrder.ZaN_GIDFirma);
            salesDocument.DeliveryType = salesOrder.ZaN_SpDostawy;
            salesDocument.PaymentType = salesOrder.ZaN_FormaNr;
            salesDocument.PaymentTermDays = salesOrder.ZaN_TerminPlatnosci;
            // ZaN_FlagaNB is trimmed first. Only "B" gives Gross; any other value, including
            // blank, gives Net.
            salesDocument.VatFlag = salesOrder.ZaN_FlagaNB.Trim() == "B" ? VATFlag.Gross : VATFlag.Net;
            salesDocument.Currency = salesOrder.ZaN_Waluta;
            salesDocument.Serial = salesOrder.ZaN_ZamSeria;
            salesDocument.Fiscalization = fiscal;
            salesDocument.IsFiscalDocument = false;
            // Fiscalization follows the request, while IsFiscalDocument is false and
            // IgnoreDownPaymentInvoices is 2 on every document this method builds.
            salesDocument.IgnoreDownPaymentInvoices = 2;

            if (salesDocumentType == GIDTypes.FSE || salesDocumentType == GIDTypes.WZE)
            {
                // Only FSE and WZE get a transaction type and a destination country; the order's
                // ZaN_ExpoNorm is first remapped by MapExpoNorm.
                salesDocument.ExpoNorm = MapExpoNorm(salesOrder.ZaN_ExpoNorm);
                salesDocument.DestinationCountry = salesOrder.ZaN_KrajPrzezWys;
            }

            // A linked MagNag row with a positive number means the order already has a storage
            // document, which decides which items are copied below.
            bool hasStorageDocument = salesOrder.MaN_GIDNumer.HasValue && salesOrder.MaN_GIDNumer.Value > 0;

            salesDocument.DocumentCenter = salesOrder.ZaN_FrSID;
            salesDocument.Description = salesOrder.ZnO_Opis;
            Console.WriteLine("salesDocument.Description: '" + salesDocument.Description + "'");

            // The order's FGUID attribute is carried to the new document only when the LEFT JOIN
            // found one.
            if (salesOrder.FGUID != null)
            {
                salesDocument.Attributes.Add(new AxcAttribute { ClassName = "FGUID", Value = salesOrder.FGUID });
            }

            foreach (var salesOrderItem in salesOrderItems)
            {
                if (!hasStorageDocument || salesOrderItem.Twr_Typ > 2)
                {
                    AxcDocumentItemTrade salesItem = new AxcDocumentItemTrade();
                    salesItem.Price = salesOrderItem.ZaE_CenaUzgodniona;
                    salesItem.VatGroup = salesOrderItem.ZaE_GrupaPod;
                    salesItem.VatRate = salesOrderItem.ZaE_StawkaPod;
                    salesItem.Article = new AxcArticle { Code = salesOrderItem.Twr_Kod };
                    salesItem.ArticleName = salesOrderItem.ZaE_TwrNazwa;
                    salesItem.SourceSalesOrderItem = new AxcGID(salesOrderItem.ZaE_GIDTyp, salesOrderItem.ZaE_GIDNumer, salesOrderItem.ZaE_GIDLp, salesOrderItem.ZaE_GIDFirma);
                    salesItem.Quantity = salesOrderItem.ZaE_Ilosc;

                    // For Twr_Typ 6 the unit is taken from ZaE_JmZ; other types keep the item's
                    // default unit.
                    if (salesOrderItem.Twr_Typ == 6)
                    {
                        salesItem.Unit = salesOrderItem.ZaE_JmZ;
                    }

                    salesDocument.DocumentItems.Add(salesItem);
                }
            }

            Console.WriteLine("salesOrderItems {0}", salesOrderItems.Count());
            Console.WriteLine("salesDocument.DocumentItems {0}", salesDocument.DocumentItems.Count());
            Console.WriteLine("AxcDocumentService.Save()...");

            // storageModeGenerateMode is passed through from the caller, which uses None. The
            // returned GID is read after Save.
            AxcDocumentService.Save(salesDocument, documentCloseMode, storageModeGenerateMode, null);

            return salesDocument.Gid;
        }

        /// <summary>
        /// Translates the order's transaction-type number into the trade document's numbering: 0, 1
        /// and 2 each move up by one, while 6, 7 and every other value pass through unchanged. For
        /// example, 1 becomes 2 and 7 stays 7.
        /// </summary>
        private static byte MapExpoNorm(byte salesOrderExpoNorm)
        {
            byte expoNorm = 0;

            if (salesOrderExpoNorm == 7)
            {
                expoNorm = 7;
            }
            else if (salesOrderExpoNorm == 6)
            {
                expoNorm = 6;
            }
            else if (salesOrderExpoNorm == 0)
            {
                expoNorm = 1;
            }
            else if (salesOrderExpoNorm == 1)
            {
                expoNorm = 2;
            }
            else if (salesOrderExpoNorm == 2)
            {
                expoNorm = 3;
            }
            else
            {
                expoNorm = salesOrderExpoNorm;
            }

            return expoNorm;
        }

        /// <summary>
        /// Loads one order's header and item rows, joined with article, warehouse, customer, the
        /// optional FGUID attribute, item and header descriptions, and MagNag. The two flags only
        /// choose the Twr_Typ filter placed in the article join: services alone gives 1 to 4, both
        /// flags give 1, 2, 3, 4 and 6, the other flag alone gives 1, 2 and 6, and neither gives 1
        /// and 2. An order with no item passing the filter returns no rows.
        /// </summary>
        private static DataTable GetSalesOrderData(bool includeServices, int gidNumber, int gidType = (int)GIDTypes.DocumentOrder, bool includeAvista = false)
        {
            string articleTypeFilter = includeServices && !includeAvista ? "AND Twr_Typ IN (1, 2, 3, 4)"
                : includeServices && includeAvista ? "AND Twr_Typ IN (1, 2, 3, 4, 6)"
                : !includeServices && includeAvista ? "AND Twr_Typ IN (1, 2, 6)"
                : "AND Twr_Typ IN (1, 2)";

            // The text goes through String.Format to insert the filter at {0}, so any literal
            // brace added to the SQL must be doubled. ZnO_Opis becomes an empty string when
            // missing, while FGUID and the MagNag columns stay NULL.
            string query = String.Format(@"
                                    DECLARE @AttrFGUIDClassId INT
                                    SELECT TOP 1 @AttrFGUIDClassId = AtK_ID 
                                    FROM [CDN].[AtrybutyKlasy]
                                    WHERE 
                                    AtK_Nazwa = 'FGUID'

                                    SELECT ZaN_GIDNumer,
                                            ZaN_GIDTyp,
                                            ZaN_GIDLp,
                                            ZaN_GIDFirma,
                                            ZaN_FormaNr,
                                            ZaN_SpDostawy,
                                            ZaN_TerminPlatnosci,
                                            ZaN_FlagaNB,
                                            ZaN_Waluta,
                                            ZaN_ExpoNorm,
                                            ZaN_RealWCalosci,
                                            ZaN_FrSID,
                                            ZaE_GIDNumer,
                                            ZaE_GIDTyp,
                                            ZaE_GIDLp,
                                            ZaE_GIDFirma,
                                            ZaE_CenaUzgodniona,
                                            ZaE_StawkaPod,
                                            ZaE_GrupaPod,
                                            ZaE_JmZ,
                                            ISNULL(ZnO_Opis, '') as ZnO_Opis,
                                            Mag_kod,
                                            Mag_kod as ZS_Mag_kod,
                                            ZaN_MagNumer as ZS_MAG_GIDNumer,
                                            ZaN_MagNumer AS MAG_GIDNumer,
                                            Twr_Kod,
                                            Twr_Typ,
                                            ZaE_TwrNazwa,
                                            Twr_GIDNumer,
                                            ZaE_Ilosc,
                                            ZaN_ZamSeria,
                                            CDN.NumerDokumentuTRN (CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) AS [DocumentNumber],
                                            Knt_Akronim,
                                            ZeO_Opis,
                                            ZaN_KrajPrzezWys,
                                            knt_status,
                                            knt_expokraj,
                                            MaN_GIDNumer,
                                            MaN_GIDTyp,
                                            MaN_GIDFirma,
                                            MaN_GIDLp,
                                            FGUID.Atr_Wartosc AS FGUID
                                            FROM [CDN].[ZamNag]
                                            JOIN [CDN].[ZamElem] ON ZaE_GIDNumer = ZaN_GIDNumer AND ZaE_GIDTyp = ZaN_GIDTyp
                                            JOIN [CDN].[TwrKarty] ON ZaE_TwrNumer = Twr_GIDNumer AND ZaE_TwrTyp = Twr_GIDTyp {0}
                                            JOIN [CDN].[Magazyny] ON ZaN_MagNumer = MAG_GIDNumer AND ZaN_MagTyp = MAG_GIDTyp
                                            JOIN [CDN].[KntKarty] ON Knt_GIDTyp=ZaN_KntTyp AND Knt_GIDNumer=ZaN_KntNumer 
                                            LEFT OUTER JOIN [CDN].[Atrybuty] AS FGUID ON ZaN_GIDFirma = FGUID.Atr_ObiFirma AND ZaN_GIDLp = FGUID.Atr_ObiLp AND ZaN_GIDNumer = FGUID.Atr_ObiNumer AND ZaN_GIDTyp = FGUID.Atr_ObiTyp AND FGUID.Atr_AtkId = @AttrFGUIDClassId
                                            LEFT OUTER JOIN [CDN].[ZaEOpisy] ON ZaE_GIDTyp=ZeO_ZamTyp AND ZaE_GIDNumer=ZeO_ZamNumer AND ZaE_GIDLp=ZeO_ZamLp 
                                            LEFT OUTER JOIN [CDN].[MagNag] ON ZaN_GIDNumer = MaN_ZaNNumer AND ZaN_GIDTyp = MaN_ZaNTyp
                                            LEFT OUTER JOIN [CDN].[ZanOpisy] ON ZaN_GIDNumer = ZnO_ZamNumer AND ZaN_GIDTyp = ZnO_ZamTyp
                                            WHERE ZaN_GIDNumer = @GidNumer AND ZaN_GIDTyp = @GidTyp", articleTypeFilter);

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@GidNumer", gidNumber));
            parameters.Add(new SqlParameter("@GidTyp", gidType));

            return AxcDatabaseService.GetDataTable(query, parameters);
        }

        /// <summary>
        /// Builds a customer from the request's Customer section, with a main address and an
        /// optional shipment address, and saves it under a ten-minute watchdog. Returns null
        /// without saving when there is no Customer. LoadOrderDocument searches the returned
        /// object's addresses.
        /// </summary>
        private static AxcCustomer SaveCustomer(ADocument aDocument)
        {
            if (aDocument.Customer == null)
            {
                return null;
            }

            string customerCode = aDocument.Customer.CustomerCode;

            AxcCustomer customer = new AxcCustomer
            {
                Code = customerCode,
                Name1 = aDocument.Customer.CustomerName1,
                Name2 = aDocument.Customer.CustomerName2,
                Name3 = aDocument.Customer.CustomerName3,
                NipAuto2 = aDocument.Customer.CustomerNIP,
                NipPrefix = aDocument.Customer.CustomerNIPPrefix
            };

            bool hasNip = !String.IsNullOrEmpty(aDocument.Customer.CustomerNIP);
            bool setTransactionTypeByVatNumber = SettingsManager.getConfigValueBool("SetTransactionTypeByVatNumber");

            // With a NIP present, the prefix is replaced by CountryISO, so CustomerNIPPrefix is
            // kept only for customers without a NIP.
            if (hasNip)
            {
                customer.NipPrefix = aDocument.Customer.CountryISO;
            }

            // WSTO is decided only when SetTransactionTypeByVatNumber is on. It is set for an OSS
            // setup with a non-Polish customer in a country IsUE accepts and no NIP, and cleared
            // in every other case. With the switch off it is not assigned.
            if (setTransactionTypeByVatNumber)
            {
                bool isUE = AxcCountryService.IsUE(aDocument.Customer.CountryISO);
                bool isPL = AxcCountryService.IsPL(aDocument.Customer.CountryISO);

                if (SettingsManager.getConfigValueBool("UseOssProcedure") && isUE && !isPL && !hasNip)
                {
                    customer.WSTO = true;
                }
                else
                {
                    customer.WSTO = false;
                }
            }

            var existingCustomer = AxcCustomerSerivce.GetCustomerByCode(customerCode);

            // The configured group path is given only to customers not yet known by code, so
            // existing customers keep their group.
            if (existingCustomer == null)
            {
                customer.CustomerGroupPath = SettingsManager.getConfigValueString("CustomerGroupLimit");
            }

            // With NotUpdateEmailOnCustomer on, an existing non-empty email is written back into
            // the request so the address built below carries it. This step must stay before the
            // address creation to take effect.
            if (SettingsManager.getConfigValueBool("NotUpdateEmailOnCustomer") && existingCustomer != null && !String.IsNullOrEmpty(existingCustomer.Knt_EMail))
            {
                aDocument.Customer.Email = existingCustomer.Knt_EMail;
            }

            // Street and building number are joined with a space and split at 30 characters. A
            // 28-character street with building "15A" gives 32 characters: Street1 holds the first
            // 30 and Street2 the last two. Null parts count as empty, so a missing street and
            // number still give a single space. No recipient gives an empty Street1.
            string recipientStreet = aDocument.CustomerRecipient == null
                ? String.Empty
                : aDocument.CustomerRecipient.Street + " " + aDocument.CustomerRecipient.BuildingNumber;
            string recipientStreet1 = null;
            string recipientStreet2 = null;

            if (recipientStreet.Length > 30)
            {
                recipientStreet1 = recipientStreet.Substring(0, 30);
                recipientStreet2 = recipientStreet.Substring(30, recipientStreet.Length - 30);
            }
            else
            {
                recipientStreet1 = recipientStreet;
            }

            string customerStreet = aDocument.Customer.Street + " " + aDocument.Customer.BuildingNumber;
            string customerStreet1 = null;
            string customerStreet2 = null;

            if (customerStreet.Length > 30)
            {
                customerStreet1 = customerStreet.Substring(0, 30);
                customerStreet2 = customerStreet.Substring(30, customerStreet.Length - 30);
            }
            else
            {
                customerStreet1 = customerStreet;
            }

            // For a one-time contractor, the address goes into AdditionalAddresses and AddressMain
            // is null. LoadOrderDocument relies on this when choosing the order's customer
            // address.
            bool oneTimeContractor = aDocument.Customer.OneTimeContractor;

            AxcCustomerAddress customerAddress = new AxcCustomerAddress(!oneTimeContractor)
            {
                Country = aDocument.Customer.CountryISO,
                Name1 = aDocument.Customer.CustomerName1,
                Name2 = aDocument.Customer.CustomerName2,
                Name3 = aDocument.Customer.CustomerName3,
                City = aDocument.Customer.City,
                Street1 = customerStreet1,
                Street2 = customerStreet2,
                EMail = aDocument.Customer.Email,
                ZipCode = aDocument.Customer.ZipCode,
                CustomerCode = customerCode,
                PhoneNumber1 = aDocument.Customer.PhoneNumber1,
                PhoneNumber2 = aDocument.Customer.PhoneNumber2
            };

            if (oneTimeContractor)
            {
                customer.AddressMain = null;
                customer.AdditionalAddresses.Add(customerAddress);
            }
            else
            {
                customer.AddressMain = customerAddress;
            }

            if (aDocument.CustomerRecipient != null)
            {
                // The recipient becomes a shipment address of this customer only when it has a
                // null code or the same code; a different code is saved as its own customer by
                // LoadOrderDocument. A blank recipient country falls back to the customer's.
                if (aDocument.CustomerRecipient.CustomerCode == null || aDocument.CustomerRecipient.CustomerCode == aDocument.Customer.CustomerCode)
                {
                    customer.AdditionalAddresses.Add(new AxcCustomerAddress(false)
                    {
                        IsShipment = true,
                        Country = String.IsNullOrWhiteSpace(aDocument.CustomerRecipient.CountryISO) ? aDocument.Customer.CountryISO : aDocument.CustomerRecipient.CountryISO,
                        Name1 = aDocument.CustomerRecipient.CustomerName1,
                        Name2 = aDocument.CustomerRecipient.CustomerName2,
                        Name3 = aDocument.CustomerRecipient.CustomerName3,
                        City = aDocument.CustomerRecipient.City,
                        Street1 = recipientStreet1,
                        Street2 = recipientStreet2,
                        EMail = aDocument.CustomerRecipient.Email,
                        ZipCode = aDocument.CustomerRecipient.ZipCode,
                        CustomerCode = customerCode,
                        PhoneNumber1 = aDocument.CustomerRecipient.PhoneNumber1,
                        PhoneNumber2 = aDocument.CustomerRecipient.PhoneNumber2
                    });
                }
            }

            // Both fix-up calls run before Save, so the saved data is the adjusted data.
            AxcCustomerSerivce.FixCustomerData(customer, true, true);
            customer.FixCustomerOrigin();

            // The watchdog kills the whole process if Save has not returned within KillMe's sleep.
            // The finally block aborts it whether Save returns or throws.
            Thread watchdog = new Thread(KillMe);
            watchdog.Start();

            try
            {
                AxcCustomerSerivce.Save(customer, true);
            }
            finally
            {
                watchdog.Abort();
            }

            return customer;
        }

        /// <summary>
        /// Saves a standalone recipient or payer with its address as the main address. When
        /// addAddressAsShipment is true, the same address is also added as the only shipment
        /// address. Returns null for null input. Street splitting and the watchdog work as in the
        /// other overload, but this overload does no email, WSTO or one-time-contractor handling.
        /// </summary>
        private static AxcCustomer SaveCustomer(ACustomer aCustomer, bool addAddressAsShipment = false)
        {
            if (aCustomer == null)
            {
                return null;
            }

            AxcCustomer customer = new AxcCustomer
            {
                Code = aCustomer.CustomerCode,
                Name1 = aCustomer.CustomerName1,
                Name2 = aCustomer.CustomerName2,
                Name3 = aCustomer.CustomerName3,
                NipAuto2 = aCustomer.CustomerNIP,
                NipPrefix = aCustomer.CustomerNIPPrefix
            };

            if (AxcCustomerSerivce.GetCustomerByCode(customer.Code) == null)
            {
                customer.CustomerGroupPath = SettingsManager.getConfigValueString("CustomerGroupLimit");
            }

            string street = aCustomer.Street + " " + aCustomer.BuildingNumber;
            string street1 = null;
            string street2 = null;

            if (street.Length > 30)
            {
                street1 = street.Substring(0, 30);
                street2 = street.Substring(30, street.Length - 30);
            }
            else
            {
                street1 = street;
            }

            customer.AddressMain = new AxcCustomerAddress(true)
            {
                Country = aCustomer.CountryISO,
                Name1 = aCustomer.CustomerName1,
                Name2 = aCustomer.CustomerName2,
                Name3 = aCustomer.CustomerName3,
                City = aCustomer.City,
                Street1 = street1,
                Street2 = street2,
                EMail = aCustomer.Email,
                ZipCode = aCustomer.ZipCode,
                CustomerCode = aCustomer.CustomerCode,
                PhoneNumber1 = aCustomer.PhoneNumber1,
                PhoneNumber2 = aCustomer.PhoneNumber2
            };

            if (addAddressAsShipment)
            {
                // The list is replaced rather than appended to, so this is the only additional
                // address LoadOrderDocument finds on the recipient.
                customer.AdditionalAddresses = new List<AxcCustomerAddress>();
                customer.AdditionalAddresses.Add(new AxcCustomerAddress(false)
                {
                    IsShipment = true,
                    Country = aCustomer.CountryISO,
                    Name1 = aCustomer.CustomerName1,
                    Name2 = aCustomer.CustomerName2,
                    Name3 = aCustomer.CustomerName3,
                    City = aCustomer.City,
                    Street1 = street1,
                    Street2 = street2,
                    EMail = aCustomer.Email,
                    ZipCode = aCustomer.ZipCode,
                    CustomerCode = aCustomer.CustomerCode,
                    PhoneNumber1 = aCustomer.PhoneNumber1,
                    PhoneNumber2 = aCustomer.PhoneNumber2
                });
            }

            AxcCustomerSerivce.FixCustomerData(customer, true, true);
            customer.FixCustomerOrigin();

            Thread watchdog = new Thread(KillMe);
            watchdog.Start();

            try
            {
                AxcCustomerSerivce.Save(customer, true);
            }
            finally
            {
                watchdog.Abort();
            }

            return customer;
        }

        /// <summary>
        /// Sleeps 600000 ms (ten minutes), logs and prints "KillMe", then kills the current
        /// process. It reaches the kill only if the thread was not aborted first.
        /// </summary>
        private static void KillMe()
        {
            Thread.Sleep(600000);
            Program.logger.Info("KillMe", null);
            Console.WriteLine("KillMe");
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Serializes message with Newtonsoft's JsonSerializer into articleDiscountItem.xml in
        /// ArticlePackageTempFolder, replacing any earlier file, and returns the full path.
        /// File.CreateText does not create the folder, so the folder must already exist.
        /// </summary>
        private static string SaveRecivedObjectToFile<TObject>(TObject message)
        {
            string newFileName = RalroZa.Settings.ArticlePackageTempFolder + $"\\articleDiscountItem.xml";

            using (StreamWriter outputFile = File.CreateText(newFileName))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(outputFile, message);
            }
            return newFileName;
        } 
    }
}

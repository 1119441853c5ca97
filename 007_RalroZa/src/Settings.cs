/*
 * Keeps the service's configuration in public static fields and persists them to a .config XML
 * file next to the executing assembly. loadSettings fills the fields from `setting` elements
 * matched by their name or Name attribute. saveSettings loads the same file, rewrites the `value`
 * child of each matching element and saves it. getSettingsSOAP copies the fields into a
 * SettingsSOAP object, and setSettings copies one back in when its VersionHash differs from the
 * current one, then saves. getSpecificSetting and setSpecificSetting read or write a single field
 * by name through reflection, and the setter saves the whole file afterwards.
 */
using RalroZa.Custom_Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace RalroZa
{

    /// <summary>
    /// Every member is static, so the process holds one set of values and a change made through any
    /// method is seen by all code that reads these fields. The static constructor runs before the
    /// first member access and resolves the config path used by every load and save.
    /// </summary>
    public static class Settings
    {
        //tryb testowy
        public static bool testMode_saveSqlQuery = false;

        /// <summary>
        /// These constant-like names start from their initializers. loadSettings and saveSettings
        /// never read or write them, so only setSettings, setSpecificSetting or a direct assignment
        /// can change them.
        /// </summary>
        public static string attributeName_PlikXML = "PLIK XML";
        public static string attributeName_POWIAZANIA = "POWIĄZANIA";
        /// <summary>
        /// This field is not copied by getSettingsSOAP or setSettings and is not read or written by
        /// loadSettings or saveSettings. Within this class it keeps its initializer value unless it
        /// is assigned directly or through setSpecificSetting.
        /// </summary>
        public static string attributeName_ENPP_WAYBILL = "ENPP_WAYBILL";
        public static string fileNameArticlesXML = "Articles.xml";
        public static string fileNameArticlesQuantityXML = "ArticlesQuantity.xml";
        /// <summary>
        /// Starts as a bare file name. The static constructor turns it into an absolute path.
        /// setSettings and setSpecificSetting can replace it, and that changes which file later
        /// loadSettings and saveSettings calls open.
        /// </summary>
        public static string configFileName = "BraviNia.exe.config";

        /// <summary>
        /// Field initializers run before this body, so configFileName still holds the bare name
        /// here. CodeBase is a file URI, so it goes through Uri.LocalPath to become a filesystem
        /// path. Its directory is then combined with the name: an assembly at C:\svc\app.exe gives
        /// C:\svc\BraviNia.exe.config.
        /// </summary>
        static Settings()
        {
            //                        main.exe file path                                  AtomStore.exe filename
            configFileName = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), configFileName);
        }

        /// <summary>
        /// Builds a snapshot of the current settings for transfer. Later changes to these fields do
        /// not affect the returned object, but string members refer to the same string instances.
        /// LoginAndPass, LoginsAndPass, CustomSQLCalledAfterDocumentOrderAdded,
        /// attributeName_ENPP_WAYBILL and testMode_saveSqlQuery are not included.
        /// </summary>
        public static SettingsSOAP getSettingsSOAP()
        {
            // Each initializer line assigns a SettingsSOAP member from the static field of the
            // same name. setSettings reverses this mapping, so a member added here also needs a
            // line there to round-trip.
            return new SettingsSOAP()
            {
                #region fields from SettingsSOAP
                attributeName_PlikXML = attributeName_PlikXML,
                attributeName_POWIAZANIA = attributeName_POWIAZANIA,
                fileNameArticlesXML = fileNameArticlesXML,
                fileNameArticlesQuantityXML = fileNameArticlesQuantityXML,
                configFileName = configFileName,

                LastChangeXDays = LastChangeXDays,
                articleGroupName = articleGroupName,
                articleSubGroup = articleSubGroup,
                ArticlesXmlMaxItemsCount = ArticlesXmlMaxItemsCount,
                ArticlePackageTimeOutInSec = ArticlePackageTimeOutInSec,
                ArticlesQuantityXmlMaxItemsCount = ArticlesQuantityXmlMaxItemsCount,
                SoapAddress = SoapAddress,
                articleGroupName_Promotions = articleGroupName_Promotions,
                saveSqlQuery = saveSqlQuery,
                AutoStartLoader = AutoStartLoader,
                CustomerGroupLimit = CustomerGroupLimit,
                OrderHeaderListOnlyWithAtomStoreId = OrderHeaderListOnlyWithAtomStoreId,
                Articles_Esklep_EqualsOne = Articles_Esklep_EqualsOne,
                Articles_MobSpr_EqualsOne = Articles_MobSpr_EqualsOne,
                Articles_PLM_EqualsOne = Articles_PLM_EqualsOne,
                Articles_WCenniku_EqualsOne = Articles_WCenniku_EqualsOne,
                attributeName_DostepnyWHurcie = attributeName_DostepnyWHurcie,
                attributeName_DostepnyWSklepie = attributeName_DostepnyWSklepie,
                attributeNameFormat_BlokadaKodKraju = attributeNameFormat_BlokadaKodKraju,
                PriceLpIn_Retail = PriceLpIn_Retail,
                PriceLpIn_Wholesale = PriceLpIn_Wholesale,
                ExchangeTypeName = ExchangeTypeName,
                ArticlePriceCurrecy = ArticlePriceCurrecy,
                DeliveryArticleCode = DeliveryArticleCode,
                ArticlePriceListXmlMaxItemsCount = ArticlePriceListXmlMaxItemsCount,
                attributeName_WartoscPunktowaProduktu = attributeName_WartoscPunktowaProduktu,
                Localization = Localization,
                articleGroupName_GetCustomerListByNIP = articleGroupName_GetCustomerListByNIP,
                IndividualMode = IndividualMode,
                CourierUPS = CourierUPS,
                CourierDPD = CourierDPD,
                ArticleQuantityLP = ArticleQuantityLP,
                attributeName_BlokadaTowaru = attributeName_BlokadaTowaru,
                ExcludeWarehouseCodeList = ExcludeWarehouseCodeList,
                attributeName_IloscZarezerwowanaDlaSprzedazyDetal = attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                ArticleName_RemoveParenthesis = ArticleName_RemoveParenthesis,
                attributeName_RelatedItems = attributeName_RelatedItems,
                PromotionCustomerGroup = PromotionCustomerGroup,
                CourierENPP = CourierENPP,
                SQLServerName = SQLServerName,
                SQLUserID = SQLUserID,
                SQLPassword = SQLPassword,
                SQLDatabase = SQLDatabase,
                SQLTrustedConnection = SQLTrustedConnection,
                ArticlePackageTempFolder = ArticlePackageTempFolder,
                RecivedFolder = RecivedFolder,
                RecivedLoadedFolder = RecivedLoadedFolder,
                RecivedBadFolder = RecivedBadFolder,
                ReceivedKbFolder = ReceivedKbFolder,
                DocumentKbAttributeClass = DocumentKbAttributeClass,
                DocumentOrderKbAttributeClass = DocumentOrderKbAttributeClass,
                DoSettleDocument = DoSettleDocument,
                RecivedFolderCustomers = RecivedFolderCustomers,
                RecivedFolderCustomerAddresses = RecivedFolderCustomerAddresses,
                SalesReportXmlPath_Valid = SalesReportXmlPath_Valid,
                SalesReportXmlPath_Errors = SalesReportXmlPath_Errors,
                CustomArticleWhere = CustomArticleWhere,
                CustomStockArticleWhere = CustomStockArticleWhere,
                CustomPriceArticleWhere = CustomPriceArticleWhere,
                Articles_PriceLp = Articles_PriceLp,
                IncludeReservations = IncludeReservations,
                AppendPurchasingPriceToArticlePrices = AppendPurchasingPriceToArticlePrices,
                ArticleQuantity_SaveHistory = ArticleQuantity_SaveHistory,
                AddReplacementStockQuanity = AddReplacementStockQuanity,
                RecivedFolderArticles = RecivedFolderArticles,
                AddRecipeStockQuanity = AddRecipeStockQuanity,
                WF_ConnectionString = WF_ConnectionString,
                MAG_GIDNumer = MAG_GIDNumer,
                VersionHash = VersionHash,
                IdWs = IdWs,
                NotUpdateEmailOnCustomer = NotUpdateEmailOnCustomer,

                XlOpeIdent = XlOpeIdent,
                XlOpeHaslo = XlOpeHaslo,
                SalesOrderAccept = SalesOrderAccept,
                StopOnException = StopOnException,
                AttributeName_Commision = AttributeName_Commision,
                AddOrEditCustomerAddressById = AddOrEditCustomerAddressById,
                SalesOrderPaymentDaysCustomer = SalesOrderPaymentDaysCustomer,
                SalesOrderResources = SalesOrderResources,
                XlPath = XlPath,
                XlBaza = XlBaza,
                XlHaspServer = XlHaspServer,
                Connection = Connection,
                CheckIfDeliveryExists = CheckIfDeliveryExists,
                CustomerPackageTempFolder = CustomerPackageTempFolder,
                CustomerPackageTimeOutInSec = CustomerPackageTimeOutInSec,
                CustomerSubGroup = CustomerSubGroup,
                CustomerXmlMaxItemsCount = CustomerXmlMaxItemsCount,
                GetSalesOrderList2_ExtraWhereCondition = GetSalesOrderList2_ExtraWhereCondition,
                #endregion
            };
        }

        //opcje serwisu
        public static bool AutoStartLoader;
        /// <summary>
        /// String settings like this one come from getConfigValueString, which yields an empty
        /// string, not null, when the key is absent from the file.
        /// </summary>
        public static string CustomerGroupLimit;
        /// <summary>
        /// Czy pobierac tylko, te z zdefiniowaną wartością KB: PlikXML
        /// </summary>
        public static bool OrderHeaderListOnlyWithAtomStoreId;//wartość to true lub false
        /// <summary>
        /// Grupa towarowa, z ktorej pobierane będą karty artykułów do XL
        /// </summary>
        public static string articleGroupName;
        /// <summary>
        /// Czy umozliwić pobieranie kart z podgrup wybranej grupy
        /// </summary>
        public static bool articleSubGroup;
        /// <summary>
        /// Plik XML ograniczony jest do takiej liczby artykułów
        /// </summary>
        public static int ArticlesXmlMaxItemsCount;
        /// <summary>
        /// Pobierane będą tylko karty artykułów z ostatnich X dni
        /// </summary>
        public static int LastChangeXDays;
        /// <summary>
        /// Int settings come from getConfigValueInt: a value that does not parse as an integer
        /// becomes 0, and a missing key makes loadSettings throw.
        /// </summary>
        public static int ArticlePackageTimeOutInSec;
        public static int ArticlesQuantityXmlMaxItemsCount;
        public static string SoapAddress;
        public static string articleGroupName_Promotions;
        /// <summary>
        /// loadSettings and setSettings assign this field and testMode_saveSqlQuery together, so
        /// after either call both hold the same value. setSpecificSetting("saveSqlQuery") changes
        /// only this field.
        /// </summary>
        public static bool saveSqlQuery;//wartości true lub false
        /// <summary>
        /// Bool settings come from getConfigValueBool: text other than true or false in any letter
        /// case becomes false, and a missing key makes loadSettings throw.
        /// </summary>
        public static bool Articles_Esklep_EqualsOne;//wartości true lub false
        public static bool Articles_MobSpr_EqualsOne;//wartości true lub false
        public static bool Articles_PLM_EqualsOne;//wartości true lub false
        public static bool Articles_WCenniku_EqualsOne;//wartości true lub false
        /// <summary>
        /// Both names are separate public static fields, so getSpecificSetting and
        /// setSpecificSetting find each one individually.
        /// </summary>
        public static string attributeName_DostepnyWHurcie, attributeName_DostepnyWSklepie;
        public static string attributeNameFormat_BlokadaKodKraju;
        public static string PriceLpIn_Retail;
        public static string PriceLpIn_Wholesale;
        public static string ExchangeTypeName;
        public static string ArticlePriceCurrecy;
        public static string DeliveryArticleCode;
        public static int ArticlePriceListXmlMaxItemsCount;
        public static string attributeName_WartoscPunktowaProduktu;
        public static bool Localization;
        public static string articleGroupName_GetCustomerListByNIP;
        public static string IndividualMode;
        public static bool CourierUPS;//wartość to true lub false
        public static bool CourierDPD;//wartość to true lub false
        public static int ArticleQuantityLP;
        public static string attributeName_BlokadaTowaru;
        /// <summary>
        /// Kept as the single raw string from the file; no splitting on commas happens in this
        /// class.
        /// </summary>
        public static string ExcludeWarehouseCodeList;//lista oddzielona przecinkami
        public static string attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
        public static bool ArticleName_RemoveParenthesis;
        public static string attributeName_RelatedItems;
        public static string PromotionCustomerGroup;
        public static bool CourierENPP;//wartość to true lub false
        public static string SQLServerName;
        public static string SQLUserID;
        /// <summary>
        /// Loaded from and saved back to the config file as plain text, and also copied into the
        /// SettingsSOAP object returned by getSettingsSOAP.
        /// </summary>
        public static string SQLPassword;
        public static string SQLDatabase;
        /// <summary>
        /// Stored as the text True or False by setConfigValueBool, which bool.TryParse reads back
        /// on the next load.
        /// </summary>
        public static bool SQLTrustedConnection;//wartość to true lub false
        public static string ArticlePackageTempFolder;
        public static string RecivedFolder;
        public static string RecivedLoadedFolder;
        public static string RecivedBadFolder;
        public static string ReceivedKbFolder;
        public static string DocumentKbAttributeClass;
        public static string DocumentOrderKbAttributeClass;
        public static bool DoSettleDocument;
        public static string RecivedFolderCustomers;
        public static string RecivedFolderCustomerAddresses;
        public static string SalesReportXmlPath_Valid;
        public static string SalesReportXmlPath_Errors;

        /// <summary>
        /// Warunek WHERE użyty w zapytaniu SQL pobierającym dane do XML z kartami artykułów
        /// </summary>
        public static string CustomArticleWhere;
        /// <summary>
        /// Warunek WHERE użyty w zapytaniu SQL pobierającym dane z ilościami do XML
        /// </summary>
        public static string CustomStockArticleWhere;
        /// <summary>
        /// Warunek WHERE użyty w zapytaniu SQL pobierającym dane z cenami do XML
        /// </summary>
        public static string CustomPriceArticleWhere;
        /// <summary>
        /// mapowanie cen w pliku Articles.xml pobranych z bazy do API XL/LPW, wartości: 1-5
        /// 0 lub wartość większa niż 5 spowoduje ominięce tego parametru
        /// </summary>
        public static int Articles_PriceLp;
        /// <summary>
        /// Czy z ilości w pliku ArticlesStock.xml pobranym z bazy do API XL/LPW ma zostać odjęta ilość artykułów w rezerwacjach
        /// </summary>
        public static bool IncludeReservations;
        /// <summary>
        /// Czy do cen w pliku ArticlesPrices.xml pobranych z bazy do API XL/LPW ma dołączyć ceny zakupu
        /// </summary>
        public static bool AppendPurchasingPriceToArticlePrices;
        public static bool NotUpdateEmailOnCustomer;
        public static bool ArticleQuantity_SaveHistory;
        public static bool AddReplacementStockQuanity;
        public static string RecivedFolderArticles;
        public static bool AddRecipeStockQuanity;
        public static string WF_ConnectionString;
        public static int MAG_GIDNumer;
        /// <summary>
        /// setSettings compares an incoming hash against this value to decide whether to apply
        /// anything. loadSettings and saveSettings also read and write it, so after a restart the
        /// comparison uses the hash that was last saved.
        /// </summary>
        public static string VersionHash;
        public static int IdWs;
        public static string CustomerPackageTempFolder;
        public static int CustomerPackageTimeOutInSec;
        public static bool CustomerSubGroup;
        public static int CustomerXmlMaxItemsCount;
        /// <summary>
        /// Written only in the second batch of saveSettings, together with the Xl*, sales-order and
        /// customer-package settings below.
        /// </summary>
        public static string GetSalesOrderList2_ExtraWhereCondition;

        /// <summary>
        /// These fields are loaded by loadSettings and transferred by getSettingsSOAP and
        /// setSettings. saveSettings writes them only after its first Save call.
        /// </summary>
        public static string XlOpeIdent;
        public static string XlOpeHaslo;
        public static bool SalesOrderAccept;
        public static bool StopOnException;
        public static string AttributeName_Commision;
        public static bool AddOrEditCustomerAddressById;
        public static bool SalesOrderPaymentDaysCustomer;
        public static string SalesOrderResources;

        public static string XlPath;
        public static string XlBaza;
        public static string XlHaspServer;

        public static string Connection;
        public static bool CheckIfDeliveryExists;
        /// <summary>
        /// Read by loadSettings only. It is not in getSettingsSOAP, setSettings or saveSettings, so
        /// a new value set through setSpecificSetting changes the field in memory but not the file.
        /// </summary>
        public static string CustomSQLCalledAfterDocumentOrderAdded;
        /// <summary>
        /// Starts as an empty string, so the getter returns a non-null value before the first
        /// assignment. _loginsAndPass stays null until the LoginAndPass setter runs.
        /// </summary>
        private static string _loginAndPass = "";
        /// <summary>
        /// The raw LoginAndPass text from the config file. saveSettings writes this string back,
        /// not the parsed dictionary.
        /// </summary>
        public static string LoginAndPass
        {
            get { return _loginAndPass; }
            set
            {
                // The string is stored first, then the dictionary is rebuilt from it.
                // getLoginsAndPass catches its own exceptions, so both fields are always updated
                // together and the setter does not throw on badly formed text.
                _loginAndPass = value;
                _loginsAndPass = getLoginsAndPass(value);
            }
        }
        private static Dictionary<string, string> _loginsAndPass;
        /// <summary>
        /// Parsed form of LoginAndPass. Replacing the dictionary through this setter leaves
        /// _loginAndPass unchanged, so saveSettings still writes the older string.
        /// </summary>
        public static Dictionary<string, string> LoginsAndPass
        {
            get { return _loginsAndPass; }
            set { _loginsAndPass = value; }
        }

        /// <summary>
        /// Turns text such as "u1 p1;u2 p2;" into {u1: p1, u2: p2}. The empty piece after the final
        /// ';' has fewer than two parts and is skipped.
        /// </summary>
        public static Dictionary<string, string> getLoginsAndPass(string value)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            try
            {
                // A null value throws on Split. The catch below turns that into an empty
                // dictionary.
                foreach (var headers in value.Split(';'))
                {
                    // Splits on each single space, so "u1  p1" with two spaces gives "u1", "" and
                    // "p1", which stores an empty value for u1. Parts after the second are
                    // ignored.
                    var elements = headers.Split(' ');
                    // A repeated name makes Dictionary.Add throw. The loop then stops, and the
                    // result keeps only the entries added before the duplicate.
                    if (elements.Length >= 2)
                        result.Add(elements[0], elements[1]);
                }
            }
            catch (Exception)
            {
                // Failures are written to the console instead of rethrown, so callers receive the
                // entries collected up to the failure.
                Console.Out.WriteLine("SYSTEM", "Błędna konfiugracja LoginAndPass");
            }
            return result;
        }

        //ustawienie wszystkich ustawień (przeczytanie konfiguracji startowej i ew. (w przyszłości) ustawień zapamiętanych z GUI
        public static void setSettings(SettingsSOAP settings)
        {
            // Any exception, including a null settings argument or a file error inside
            // saveSettings, is rethrown as a new Exception carrying only the original message.
            try
            {
                // When the incoming hash equals the current one, nothing is copied or saved.
                // Example: current "abc" and incoming "abc" leave every field untouched. A null
                // hash on one side and a value on the other counts as different.
                if (settings.VersionHash != VersionHash)
                {
                    attributeName_PlikXML = settings.attributeName_PlikXML;
                    attributeName_POWIAZANIA = settings.attributeName_POWIAZANIA;
                    fileNameArticlesXML = settings.fileNameArticlesXML;
                    fileNameArticlesQuantityXML = settings.fileNameArticlesQuantityXML;
                    // Replaced before saveSettings runs at the end, so the save goes to the path
                    // named in the incoming settings rather than the one resolved by the static
                    // constructor.
                    configFileName = settings.configFileName;

                    LastChangeXDays = settings.LastChangeXDays;
                    articleGroupName = settings.articleGroupName;
                    articleSubGroup = settings.articleSubGroup;
                    ArticlesXmlMaxItemsCount = settings.ArticlesXmlMaxItemsCount;
                    ArticlePackageTimeOutInSec = settings.ArticlePackageTimeOutInSec;
                    ArticlesQuantityXmlMaxItemsCount = settings.ArticlesQuantityXmlMaxItemsCount;
                    SoapAddress = settings.SoapAddress;
                    articleGroupName_Promotions = settings.articleGroupName_Promotions;
                    // Keeps both flags equal, the same as loadSettings does.
                    testMode_saveSqlQuery = saveSqlQuery = settings.saveSqlQuery;
                    AutoStartLoader = settings.AutoStartLoader;
                    CustomerGroupLimit = settings.CustomerGroupLimit;
                    OrderHeaderListOnlyWithAtomStoreId = settings.OrderHeaderListOnlyWithAtomStoreId;
                    Articles_Esklep_EqualsOne = settings.Articles_Esklep_EqualsOne;
                    Articles_MobSpr_EqualsOne = settings.Articles_MobSpr_EqualsOne;
                    Articles_PLM_EqualsOne = settings.Articles_PLM_EqualsOne;
                    Articles_WCenniku_EqualsOne = settings.Articles_WCenniku_EqualsOne;
                    attributeName_DostepnyWHurcie = settings.attributeName_DostepnyWHurcie;
                    attributeName_DostepnyWSklepie = settings.attributeName_DostepnyWSklepie;
                    attributeNameFormat_BlokadaKodKraju = settings.attributeNameFormat_BlokadaKodKraju;
                    PriceLpIn_Retail = settings.PriceLpIn_Retail;
                    PriceLpIn_Wholesale = settings.PriceLpIn_Wholesale;
                    ExchangeTypeName = settings.ExchangeTypeName;
                    ArticlePriceCurrecy = settings.ArticlePriceCurrecy;
                    DeliveryArticleCode = settings.DeliveryArticleCode;
                    ArticlePriceListXmlMaxItemsCount = settings.ArticlePriceListXmlMaxItemsCount;
                    attributeName_WartoscPunktowaProduktu = settings.attributeName_WartoscPunktowaProduktu;
                    Localization = settings.Localization;
                    articleGroupName_GetCustomerListByNIP = settings.articleGroupName_GetCustomerListByNIP;
                    IndividualMode = settings.IndividualMode;
                    CourierUPS = settings.CourierUPS;
                    CourierDPD = settings.CourierDPD;
                    ArticleQuantityLP = settings.ArticleQuantityLP;
                    attributeName_BlokadaTowaru = settings.attributeName_BlokadaTowaru;
                    ExcludeWarehouseCodeList = settings.ExcludeWarehouseCodeList;
                    attributeName_IloscZarezerwowanaDlaSprzedazyDetal = settings.attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                    ArticleName_RemoveParenthesis = settings.ArticleName_RemoveParenthesis;
                    attributeName_RelatedItems = settings.attributeName_RelatedItems;
                    PromotionCustomerGroup = settings.PromotionCustomerGroup;
                    CourierENPP = settings.CourierENPP;
                    SQLServerName = settings.SQLServerName;
                    SQLUserID = settings.SQLUserID;
                    SQLPassword = settings.SQLPassword;
                    SQLDatabase = settings.SQLDatabase;
                    SQLTrustedConnection = settings.SQLTrustedConnection;
                    ArticlePackageTempFolder = settings.ArticlePackageTempFolder;
                    RecivedFolder = settings.RecivedFolder;
                    RecivedLoadedFolder = settings.RecivedLoadedFolder;
                    DoSettleDocument = settings.DoSettleDocument;
                    RecivedBadFolder = settings.RecivedBadFolder;
                    DocumentKbAttributeClass = settings.DocumentKbAttributeClass;
                    DocumentOrderKbAttributeClass = settings.DocumentOrderKbAttributeClass;
                    ReceivedKbFolder = settings.ReceivedKbFolder;
                    RecivedFolderCustomers = settings.RecivedFolderCustomers;
                    RecivedFolderCustomerAddresses = settings.RecivedFolderCustomerAddresses;
                    SalesReportXmlPath_Valid = settings.SalesReportXmlPath_Valid;
                    SalesReportXmlPath_Errors = settings.SalesReportXmlPath_Errors;
                    CustomArticleWhere = settings.CustomArticleWhere;
                    CustomStockArticleWhere = settings.CustomStockArticleWhere;
                    CustomPriceArticleWhere = settings.CustomPriceArticleWhere;
                    Articles_PriceLp = settings.Articles_PriceLp;
                    IncludeReservations = settings.IncludeReservations;
                    AppendPurchasingPriceToArticlePrices = settings.AppendPurchasingPriceToArticlePrices;
                    ArticleQuantity_SaveHistory = settings.ArticleQuantity_SaveHistory;
                    AddReplacementStockQuanity = settings.AddReplacementStockQuanity;
                    RecivedFolderArticles = settings.RecivedFolderArticles;
                    AddRecipeStockQuanity = settings.AddRecipeStockQuanity;
                    WF_ConnectionString = settings.WF_ConnectionString;
                    MAG_GIDNumer = settings.MAG_GIDNumer;
                    // Stored with the rest so that a later call carrying the same hash is skipped.
                    VersionHash = settings.VersionHash;
                    IdWs = settings.IdWs;
                    NotUpdateEmailOnCustomer = settings.NotUpdateEmailOnCustomer;

                    XlOpeIdent = settings.XlOpeIdent;
                    XlOpeHaslo = settings.XlOpeHaslo;
                    SalesOrderAccept = settings.SalesOrderAccept;
                    StopOnException = settings.StopOnException;
                    AttributeName_Commision = settings.AttributeName_Commision;
                    AddOrEditCustomerAddressById = settings.AddOrEditCustomerAddressById;
                    SalesOrderPaymentDaysCustomer = settings.SalesOrderPaymentDaysCustomer;
                    SalesOrderResources = settings.SalesOrderResources;
                    XlPath = settings.XlPath;
                    XlBaza = settings.XlBaza;
                    XlHaspServer = settings.XlHaspServer;
                    Connection = settings.Connection;
                    CheckIfDeliveryExists = settings.CheckIfDeliveryExists;
                    CustomerPackageTempFolder = settings.CustomerPackageTempFolder;
                    CustomerPackageTimeOutInSec = settings.CustomerPackageTimeOutInSec;
                    CustomerSubGroup = settings.CustomerSubGroup;
                    CustomerXmlMaxItemsCount = settings.CustomerXmlMaxItemsCount;
                    GetSalesOrderList2_ExtraWhereCondition = settings.GetSalesOrderList2_ExtraWhereCondition;

                    // Runs after every field has been assigned. If the save fails, the in-memory
                    // fields, including VersionHash, already hold the new values, so a repeat call
                    // with the same hash does nothing.
                    saveSettings();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błędne lub niepełne danych konfiguracyjne: " + ex.Message);
            }
        }

        //pobranie jednej z ustawień po nazwie
        public static string getSpecificSetting(string name)
        {
            // Looks up only public static fields, by exact case-sensitive name. LoginAndPass and
            // LoginsAndPass are properties and private fields are excluded, so those names lead to
            // the exception below.
            FieldInfo fieldInfo = typeof(Settings).GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (fieldInfo == null)
                throw new Exception(string.Format("Brak określonego ustawienia: {0}", name));

            // Static fields take null as the instance. Bool fields come back as "True" or "False",
            // and a string field that still holds null makes ToString throw.
            return fieldInfo.GetValue(null).ToString();
        }

        //ustawienie jednej z ustawień po nazwie
        public static void setSpecificSetting(string name, string value)
        {
            // Uses the same lookup rules as getSpecificSetting, so only public static field names
            // are accepted.
            FieldInfo fieldInfo = typeof(Settings).GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (fieldInfo == null)
                throw new Exception(string.Format("Brak określonego ustawienia: {0}", name));

            // Gets the converter for the field's declared type, for example a boolean or Int32
            // converter, so the string is turned into the field's own type before SetValue.
            TypeConverter typeConverter = TypeDescriptor.GetConverter(fieldInfo.FieldType);
            object result = null;
            try
            {
                // Example: "false" becomes false for a bool field and "42" becomes 42 for an int
                // field. Only NotSupportedException is rewrapped; any other exception type from
                // the converter reaches the caller unchanged, and the field is left as it was.
                result = typeConverter.ConvertFromString(value);
            }
            catch (NotSupportedException ex)
            {
                throw new Exception(string.Format("Błąd konwersji przekazanej wartości: {0} na typ ustawienia: {1} ", value, fieldInfo.FieldType.ToString()) + ex.Message);
            }

            // Changing saveSqlQuery here does not update testMode_saveSqlQuery. Changing
            // configFileName redirects the save that follows.
            fieldInfo.SetValue(null, result);
            // Persists the whole set of saved fields, not only the one just changed.
            saveSettings();
        }

        //wczytanie ustawien z pliku
        public static void loadSettings()
        {
            // Throws if the file cannot be opened or is not well-formed XML. Fields are then
            // assigned one by one, so a missing int or bool key stops the method partway, with
            // earlier fields already updated and later ones unchanged.
            XDocument config = XDocument.Load(configFileName);
            LastChangeXDays = getConfigValueInt(config, "LastChangeXDays");
            articleGroupName = getConfigValueString(config, "articleGroupName");
            articleSubGroup = getConfigValueBool(config, "articleSubGroup");
            ArticlesXmlMaxItemsCount = getConfigValueInt(config, "ArticlesXmlMaxItemsCount");
            
            // Assigned through the property so the parsed LoginsAndPass dictionary is rebuilt in
            // the same step.
            LoginAndPass = getConfigValueString(config, "LoginAndPass");
            ArticlePackageTimeOutInSec = getConfigValueInt(config, "ArticlePackageTimeOutInSec");
            ArticlesQuantityXmlMaxItemsCount = getConfigValueInt(config, "ArticlesQuantityXmlMaxItemsCount");
            SoapAddress = getConfigValueString(config, "SoapAddress");
            articleGroupName_Promotions = getConfigValueString(config, "articleGroupName_Promotions");
            // Both flags get the value read once from the file.
            testMode_saveSqlQuery = saveSqlQuery = getConfigValueBool(config, "saveSqlQuery");
           
            AutoStartLoader = getConfigValueBool(config, "AutoStartLoader");
            CustomerGroupLimit = getConfigValueString(config, "CustomerGroupLimit");
            OrderHeaderListOnlyWithAtomStoreId = getConfigValueBool(config, "OrderHeaderListOnlyWithAtomStoreId");
            Articles_Esklep_EqualsOne = getConfigValueBool(config, "Articles_Esklep_EqualsOne");
            Articles_MobSpr_EqualsOne = getConfigValueBool(config, "Articles_MobSpr_EqualsOne");
            Articles_PLM_EqualsOne = getConfigValueBool(config, "Articles_PLM_EqualsOne");
            Articles_WCenniku_EqualsOne = getConfigValueBool(config, "Articles_WCenniku_EqualsOne");
            attributeName_DostepnyWHurcie = getConfigValueString(config, "attributeName_DostepnyWHurcie");
            attributeName_DostepnyWSklepie = getConfigValueString(config, "attributeName_DostepnyWSklepie");
            attributeNameFormat_BlokadaKodKraju = getConfigValueString(config, "attributeNameFormat_BlokadaKodKraju");
            PriceLpIn_Retail = getConfigValueString(config, "PriceLpIn_Retail");
            PriceLpIn_Wholesale = getConfigValueString(config, "PriceLpIn_Wholesale");
            ExchangeTypeName = getConfigValueString(config, "ExchangeTypeName");
            ArticlePriceCurrecy = getConfigValueString(config, "ArticlePriceCurrecy");
            DeliveryArticleCode = getConfigValueString(config, "DeliveryArticleCode");
            ArticlePriceListXmlMaxItemsCount = getConfigValueInt(config, "ArticlePriceListXmlMaxItemsCount");
            attributeName_WartoscPunktowaProduktu = getConfigValueString(config, "attributeName_WartoscPunktowaProduktu");
            Localization = getConfigValueBool(config, "Localization");
            articleGroupName_GetCustomerListByNIP = getConfigValueString(config, "articleGroupName_GetCustomerListByNIP");
            IndividualMode = getConfigValueString(config, "IndividualMode");
            CourierUPS = getConfigValueBool(config, "CourierUPS");
            CourierDPD = getConfigValueBool(config, "CourierDPD");
            ArticleQuantityLP = getConfigValueInt(config, "ArticleQuantityLP");
            attributeName_BlokadaTowaru = getConfigValueString(config, "attributeName_BlokadaTowaru");
            ExcludeWarehouseCodeList = getConfigValueString(config, "ExcludeWarehouseCodeList");
            attributeName_IloscZarezerwowanaDlaSprzedazyDetal = getConfigValueString(config, "attributeName_IloscZarezerwowanaDlaSprzedazyDetal");
            ArticleName_RemoveParenthesis = getConfigValueBool(config, "ArticleName_RemoveParenthesis");
            attributeName_RelatedItems = getConfigValueString(config, "attributeName_RelatedItems");
            PromotionCustomerGroup = getConfigValueString(config, "PromotionCustomerGroup");
            CourierENPP = getConfigValueBool(config, "CourierENPP");
            SQLServerName = getConfigValueString(config, "SQLServerName");
            SQLUserID = getConfigValueString(config, "SQLUserID");
            SQLPassword = getConfigValueString(config, "SQLPassword");
            SQLDatabase = getConfigValueString(config, "SQLDatabase");
            SQLTrustedConnection = getConfigValueBool(config, "SQLTrustedConnection");
            ArticlePackageTempFolder = getConfigValueString(config, "ArticlePackageTempFolder");
            RecivedFolder = getConfigValueString(config, "RecivedFolder");
            RecivedLoadedFolder = getConfigValueString(config, "RecivedLoadedFolder");
            DocumentKbAttributeClass = getConfigValueString(config, "DocumentKbAttributeClass");
            DocumentOrderKbAttributeClass = getConfigValueString(config, "DocumentOrderKbAttributeClass");
            DoSettleDocument = getConfigValueBool(config, "DoSettleDocument");
            RecivedBadFolder = getConfigValueString(config, "RecivedBadFolder");
            ReceivedKbFolder = getConfigValueString(config, "ReceivedKbFolder");
            RecivedFolderCustomers = getConfigValueString(config, "RecivedFolderCustomers");
            RecivedFolderCustomerAddresses = getConfigValueString(config, "RecivedFolderCustomerAddresses");
            SalesReportXmlPath_Valid = getConfigValueString(config, "SalesReportXmlPath_Valid");
            SalesReportXmlPath_Errors = getConfigValueString(config, "SalesReportXmlPath_Errors");
            CustomArticleWhere = getConfigValueString(config, "CustomArticleWhere");
            CustomStockArticleWhere = getConfigValueString(config, "CustomStockArticleWhere");
            CustomPriceArticleWhere = getConfigValueString(config, "CustomPriceArticleWhere");
            Articles_PriceLp = getConfigValueInt(config, "Articles_PriceLp");
            IncludeReservations = getConfigValueBool(config, "IncludeReservations");
            AppendPurchasingPriceToArticlePrices = getConfigValueBool(config, "AppendPurchasingPriceToArticlePrices");
            ArticleQuantity_SaveHistory = getConfigValueBool(config, "ArticleQuantity_SaveHistory");
            AddReplacementStockQuanity = getConfigValueBool(config, "AddReplacementStockQuanity");
            RecivedFolderArticles = getConfigValueString(config, "RecivedFolderArticles");
            AddRecipeStockQuanity = getConfigValueBool(config, "AddRecipeStockQuanity");
            WF_ConnectionString = getConfigValueString(config, "WF_ConnectionString");
            MAG_GIDNumer = getConfigValueInt(config, "MAG_GIDNumer");
            // Becomes the baseline that setSettings compares incoming settings against.
            VersionHash = getConfigValueString(config, "VersionHash");
            IdWs = getConfigValueInt(config, "IdWs");
            NotUpdateEmailOnCustomer = getConfigValueBool(config, "NotUpdateEmailOnCustomer");

            XlOpeIdent = getConfigValueString(config, "XlOpeIdent");
            XlOpeHaslo = getConfigValueString(config, "XlOpeHaslo");
            SalesOrderAccept = getConfigValueBool(config, "SalesOrderAccept");
            StopOnException = getConfigValueBool(config, "StopOnException");
            AttributeName_Commision = getConfigValueString(config, "AttributeName_Commision");
            AddOrEditCustomerAddressById = getConfigValueBool(config, "AddOrEditCustomerAddressById");
            SalesOrderPaymentDaysCustomer = getConfigValueBool(config, "SalesOrderPaymentDaysCustomer");
            SalesOrderResources = getConfigValueString(config, "SalesOrderResources");
            XlPath = getConfigValueString(config, "XlPath");
            XlBaza = getConfigValueString(config, "XlBaza");
            XlHaspServer = getConfigValueString(config, "XlHaspServer");
            Connection = getConfigValueString(config, "Connection");
            CheckIfDeliveryExists = getConfigValueBool(config, "CheckIfDeliveryExists");
            CustomerPackageTempFolder = getConfigValueString(config, "CustomerPackageTempFolder");
            CustomerPackageTimeOutInSec = getConfigValueInt(config, "CustomerPackageTimeOutInSec");
            CustomerSubGroup = getConfigValueBool(config, "CustomerSubGroup");
            CustomerXmlMaxItemsCount = getConfigValueInt(config, "CustomerXmlMaxItemsCount");
            GetSalesOrderList2_ExtraWhereCondition = getConfigValueString(config, "GetSalesOrderList2_ExtraWhereCondition");
            // A missing key yields an empty string here rather than an exception.
            CustomSQLCalledAfterDocumentOrderAdded = getConfigValueString(config, "CustomSQLCalledAfterDocumentOrderAdded");
        }


        //zapisanie ustawień do pliku
        public static void saveSettings()
        {
            // Clears attributes such as read-only so the Save calls below can overwrite the file.
            // It throws if the file does not exist.
            File.SetAttributes(configFileName, FileAttributes.Normal);//04.08.2016 - odblokowanie pliku

            // Editing the loaded document in place keeps every element this class does not manage,
            // so only the values of known keys change.
            XDocument config = XDocument.Load(configFileName);
            // setConfigValueString skips keys that are absent from the file, so a setting missing
            // there is not added and its value is not saved.
            setConfigValueInt(config, "LastChangeXDays", LastChangeXDays);
            setConfigValueString(config, "articleGroupName", articleGroupName);
            setConfigValueBool(config, "articleSubGroup", articleSubGroup);
            setConfigValueInt(config, "ArticlesXmlMaxItemsCount", ArticlesXmlMaxItemsCount);
            // Writes the raw string kept by the LoginAndPass property, not the contents of the
            // LoginsAndPass dictionary.
            setConfigValueString(config, "LoginAndPass", LoginAndPass);
            setConfigValueInt(config, "ArticlePackageTimeOutInSec", ArticlePackageTimeOutInSec);
            setConfigValueInt(config, "ArticlesQuantityXmlMaxItemsCount", ArticlesQuantityXmlMaxItemsCount);
            setConfigValueString(config, "SoapAddress", SoapAddress);
            setConfigValueString(config, "articleGroupName_Promotions", articleGroupName_Promotions);
            setConfigValueBool(config, "saveSqlQuery", saveSqlQuery);
            setConfigValueBool(config, "AutoStartLoader", AutoStartLoader);
            setConfigValueString(config, "CustomerGroupLimit", CustomerGroupLimit);
            setConfigValueBool(config, "OrderHeaderListOnlyWithAtomStoreId", OrderHeaderListOnlyWithAtomStoreId);
            setConfigValueBool(config, "Articles_Esklep_EqualsOne", Articles_Esklep_EqualsOne);
            setConfigValueBool(config, "Articles_MobSpr_EqualsOne", Articles_MobSpr_EqualsOne);
            setConfigValueBool(config, "Articles_PLM_EqualsOne", Articles_PLM_EqualsOne);
            setConfigValueBool(config, "Articles_WCenniku_EqualsOne", Articles_WCenniku_EqualsOne);
            setConfigValueString(config, "attributeName_DostepnyWHurcie", attributeName_DostepnyWHurcie);
            setConfigValueString(config, "attributeName_DostepnyWSklepie", attributeName_DostepnyWSklepie);
            setConfigValueString(config, "attributeNameFormat_BlokadaKodKraju", attributeNameFormat_BlokadaKodKraju);
            setConfigValueString(config, "PriceLpIn_Retail", PriceLpIn_Retail);
            setConfigValueString(config, "PriceLpIn_Wholesale", PriceLpIn_Wholesale);
            setConfigValueString(config, "ExchangeTypeName", ExchangeTypeName);
            setConfigValueString(config, "ArticlePriceCurrecy", ArticlePriceCurrecy);
            setConfigValueString(config, "DeliveryArticleCode", DeliveryArticleCode);
            setConfigValueInt(config, "ArticlePriceListXmlMaxItemsCount", ArticlePriceListXmlMaxItemsCount);
            setConfigValueString(config, "attributeName_WartoscPunktowaProduktu", attributeName_WartoscPunktowaProduktu);
            setConfigValueBool(config, "Localization", Localization);
            setConfigValueString(config, "articleGroupName_GetCustomerListByNIP", articleGroupName_GetCustomerListByNIP);
            setConfigValueString(config, "IndividualMode", IndividualMode);
            setConfigValueBool(config, "CourierUPS", CourierUPS);
            setConfigValueBool(config, "CourierDPD", CourierDPD);
            setConfigValueInt(config, "ArticleQuantityLP", ArticleQuantityLP);
            setConfigValueString(config, "attributeName_BlokadaTowaru", attributeName_BlokadaTowaru);
            setConfigValueString(config, "ExcludeWarehouseCodeList", ExcludeWarehouseCodeList);
            setConfigValueString(config, "attributeName_IloscZarezerwowanaDlaSprzedazyDetal", attributeName_IloscZarezerwowanaDlaSprzedazyDetal);
            setConfigValueBool(config, "ArticleName_RemoveParenthesis", ArticleName_RemoveParenthesis);
            setConfigValueString(config, "attributeName_RelatedItems", attributeName_RelatedItems);
            setConfigValueString(config, "PromotionCustomerGroup", PromotionCustomerGroup);
            setConfigValueBool(config, "CourierENPP", CourierENPP);
            setConfigValueString(config, "SQLServerName", SQLServerName);
            setConfigValueString(config, "SQLUserID", SQLUserID);
            setConfigValueString(config, "SQLPassword", SQLPassword);
            setConfigValueString(config, "SQLDatabase", SQLDatabase);
            setConfigValueBool(config, "SQLTrustedConnection", SQLTrustedConnection);
            setConfigValueString(config, "ArticlePackageTempFolder", ArticlePackageTempFolder);
            setConfigValueString(config, "RecivedFolder", RecivedFolder);
            setConfigValueString(config, "DocumentKbAttributeClass", DocumentKbAttributeClass);
            setConfigValueString(config, "DocumentOrderKbAttributeClass", DocumentOrderKbAttributeClass);
            setConfigValueBool(config, "DoSettleDocument", DoSettleDocument);
            setConfigValueString(config, "RecivedLoadedFolder", RecivedLoadedFolder);
            setConfigValueString(config, "RecivedBadFolder", RecivedBadFolder);
            setConfigValueString(config, "ReceivedKbFolder", ReceivedKbFolder);
            setConfigValueString(config, "RecivedFolderCustomers", RecivedFolderCustomers);
            setConfigValueString(config, "RecivedFolderCustomerAddresses", RecivedFolderCustomerAddresses);
            setConfigValueString(config, "SalesReportXmlPath_Valid", SalesReportXmlPath_Valid);
            setConfigValueString(config, "SalesReportXmlPath_Errors", SalesReportXmlPath_Errors);
            setConfigValueString(config, "CustomArticleWhere", CustomArticleWhere);
            setConfigValueString(config, "CustomStockArticleWhere", CustomStockArticleWhere);
            setConfigValueString(config, "CustomPriceArticleWhere", CustomPriceArticleWhere);
            setConfigValueInt(config, "Articles_PriceLp", Articles_PriceLp);
            setConfigValueBool(config, "IncludeReservations", IncludeReservations);
            setConfigValueBool(config, "AppendPurchasingPriceToArticlePrices", AppendPurchasingPriceToArticlePrices);
            setConfigValueBool(config, "ArticleQuantity_SaveHistory", ArticleQuantity_SaveHistory);
            setConfigValueBool(config, "AddReplacementStockQuanity", AddReplacementStockQuanity);
            setConfigValueString(config, "RecivedFolderArticles", RecivedFolderArticles);
            setConfigValueBool(config, "AddRecipeStockQuanity", AddRecipeStockQuanity);
            setConfigValueString(config, "WF_ConnectionString", WF_ConnectionString);
            setConfigValueInt(config, "MAG_GIDNumer", MAG_GIDNumer);
            setConfigValueInt(config, "IdWs", IdWs);
            setConfigValueString(config, "VersionHash", VersionHash);
            setConfigValueBool(config, "NotUpdateEmailOnCustomer", NotUpdateEmailOnCustomer);
            // This first Save writes the keys set above.
            config.Save(configFileName);

            
            // The same in-memory document is edited further. Keys repeated from the first batch
            // get the same values, and the keys from XlOpeIdent onward appear only in this batch.
            // The Save at the end writes the document with both batches.
            setConfigValueString(config, "RecivedFolder", RecivedFolder);
            setConfigValueString(config, "RecivedLoadedFolder", RecivedLoadedFolder);
            setConfigValueString(config, "RecivedBadFolder", RecivedBadFolder);
            setConfigValueString(config, "ReceivedKbFolder", ReceivedKbFolder);
            setConfigValueString(config, "SQLUserID", SQLUserID);
            setConfigValueString(config, "SQLPassword", SQLPassword);
            setConfigValueString(config, "IndividualMode", IndividualMode);
            setConfigValueString(config, "CustomerGroupLimit", CustomerGroupLimit);
            setConfigValueString(config, "ArticlePackageTempFolder", ArticlePackageTempFolder);
            setConfigValueInt(config, "Articles_PriceLp", Articles_PriceLp);
            setConfigValueString(config, "XlOpeIdent", XlOpeIdent);
            setConfigValueString(config, "XlOpeHaslo", XlOpeHaslo);
            setConfigValueBool(config, "SalesOrderAccept", SalesOrderAccept);
            setConfigValueBool(config, "StopOnException", StopOnException);
            setConfigValueString(config, "AttributeName_Commision", AttributeName_Commision);
            setConfigValueBool(config, "AddOrEditCustomerAddressById", AddOrEditCustomerAddressById);
            setConfigValueBool(config, "SalesOrderPaymentDaysCustomer", SalesOrderPaymentDaysCustomer);
            setConfigValueString(config, "SalesOrderResources", SalesOrderResources);
            setConfigValueString(config, "XlPath", XlPath);
            setConfigValueString(config, "XlBaza", XlBaza);
            setConfigValueString(config, "XlHaspServer", XlHaspServer);
            setConfigValueString(config, "Connection", Connection);
            setConfigValueBool(config, "CheckIfDeliveryExists", CheckIfDeliveryExists);
            setConfigValueString(config, "CustomerPackageTempFolder", CustomerPackageTempFolder);
            setConfigValueInt(config, "CustomerPackageTimeOutInSec", CustomerPackageTimeOutInSec);
            setConfigValueBool(config, "CustomerSubGroup", CustomerSubGroup);
            setConfigValueInt(config, "CustomerXmlMaxItemsCount", CustomerXmlMaxItemsCount);
            setConfigValueString(config, "GetSalesOrderList2_ExtraWhereCondition", GetSalesOrderList2_ExtraWhereCondition);
            config.Save(configFileName);
        }

        /// <summary>
        /// Reads the named attribute of the endpoint element whose parent is named client. Single
        /// throws when there are no such endpoints or more than one, and an absent attribute makes
        /// the Value access throw.
        /// </summary>
        private static string getConfigSOAPValueString(XDocument config, string attribute)
        {
            var service = config.Document.Descendants("endpoint").Where(p => p.Parent.Name == "client").Single();
            if (service != null)
                return service.Attribute(attribute).Value;
            else
                throw new Exception(string.Format("Brak atrybutu '{0}' w konfiguracji", attribute));
        }

        /// <summary>
        /// pobiera wartość pola 'value' z wybranego elementu 'setting' w pliku .config
        /// </summary>
        /// <param name="config">plik .config</param>
        /// <param name="key">nazwa elementu 'setting'</param>
        /// <returns></returns>
        private static string getConfigValueString(XDocument config, string key)
        {
            // Matches a `setting` element anywhere in the document whose name or Name attribute
            // equals key. When several match, the first in document order wins. For <setting
            // name="x"><value>abc</value></setting> the element's text is "abc".
            var setting = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && p.Attribute("name").Value == key) || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if (setting != null && setting.Count() > 0)
                return setting.First().Value;
            else
                return string.Empty;
        }

        /// <summary>
        /// Updates only the first matching element, through its `value` child. A matching element
        /// without that child makes the assignment throw.
        /// </summary>
        private static void setConfigValueString(XDocument config, string key, string newValue)
        {
            var setting = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && p.Attribute("name").Value == key) || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if (setting != null && setting.Count() > 0)
                setting.First().Element("value").Value = newValue;
        }

        private static void setConfigValueInt(XDocument config, string key, int newValue)
        {
            // An int becomes plain digits, for example 30 becomes "30", which getConfigValueInt
            // parses back.
            setConfigValueString(config, key, newValue.ToString());
        }

        private static void setConfigValueBool(XDocument config, string key, bool newValue)
        {
            // Writes "True" or "False". bool.TryParse ignores case, so loading returns the same
            // value.
            setConfigValueString(config, key, newValue.ToString());
        }

        /// <summary>
        /// Same lookup and parsing as getConfigValueBool, but a missing key returns false instead
        /// of throwing.
        /// </summary>
        private static bool getConfigValueBool2(XDocument config, string key)
        {
            var setting = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && p.Attribute("name").Value == key) || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if (setting != null && setting.Count() > 0)
            {
                bool result;
                if (bool.TryParse(setting.First().Value, out result))
                    return result;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Example: "True" or "true" gives true, while "1" or "yes" fails TryParse and gives false.
        /// A missing key throws with the key name in the message.
        /// </summary>
        private static bool getConfigValueBool(XDocument config, string key)
        {
            var setting = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && p.Attribute("name").Value == key) || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if (setting != null && setting.Count() > 0)
            {
                bool result;
                if (bool.TryParse(setting.First().Value, out result))
                    return result;
                else
                    return false;
            }
            else
                throw new Exception(string.Format("Brak klucza '{0}' w konfiguracji", key));
        }

        /// <summary>
        /// Example: "12" gives 12, and surrounding spaces are accepted, while "12.5", an empty
        /// value or a value beyond the int range fails TryParse and gives 0. A missing key throws.
        /// </summary>
        private static int getConfigValueInt(XDocument config, string key)
        {
            var setting = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && p.Attribute("name").Value == key) || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if (setting != null && setting.Count() > 0)
            {
                int result;
                if (int.TryParse(setting.First().Value, out result))
                    return result;
                else
                    return 0;
            }
            else
                throw new Exception(string.Format("Brak klucza '{0}' w konfiguracji", key));
        }

    }
}

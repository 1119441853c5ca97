/*
 * Keeps the connector's configuration in public static fields and moves those values between three
 * places: the running process, an XML application config file, and a SettingsSOAP transfer object.
 * The static constructor first turns both config file names into absolute paths beside the running
 * executable. loadSettings then fills the fields from "setting" elements matched by their name or
 * Name attribute. setSettings and setSpecificSetting change fields in memory and then call
 * saveSettings, which rewrites the main config and the endpoint address in the SOAP client config.
 * Each typed get/set helper reads or writes the text of one setting element, and missing elements
 * are appended under the RalvoNexSOAP.SettingsMain section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using static System.ComponentModel.TypeDescriptor;
namespace RalvoNex
{
    public static class Settings
    {
        /// <summary>
        /// Neither saveSettings nor loadSettings touches this key, so it changes only through
        /// setSettings or setSpecificSetting. After a restart it is back to its initializer value.
        /// </summary>
        public static bool testMode_saveSqlQuery = true;
        /// <summary>
        /// These two attribute names and the two XML file names below are not persisted to the
        /// config file. They change only through setSettings or reflection, and hold their
        /// initializer values after a restart.
        /// </summary>
        public static string attributeName_PlikXML = "PLIK XML";
        public static string attributeName_POWIAZANIA = "POWIĄZANIA";
        public static string fileNameArticlesXML = "Articles.xml";
        public static string fileNameArticlesQuantityXML = "ArticlesQuantity.xml";
        /// <summary>
        /// Holds only a file name until the static constructor prefixes it with the executable's
        /// directory. setSettings can replace it with any path, and every later saveSettings and
        /// loadSettings call then uses that new path.
        /// </summary>
        public static string configFileName = "EvraTo!AtomStoreSOAP.exe.config";
        public static string configFileNameSOAPClient = "EvraTo!AtomStoreSOAPClient.exe.config";
        public static string recivedFolder = "";
        public static string recivedBadFolder = "";
        public static string recivedLoadedFolder = "";
        /// <summary>
        /// Computed on every read, so it follows later changes to recivedFolder. For example,
        /// "C:\In" gives "C:\In\Processing", while an empty recivedFolder gives the relative path
        /// "Processing".
        /// </summary>
        public static string recivedProcessingFolder { get => Path.Combine(recivedFolder, "Processing"); }
        /// <summary>
        /// Contains a {0} placeholder, so it is a composite format string that needs an argument
        /// before use. Like the fields above it, it is not written to the config file.
        /// </summary>
        public static string workerPipeName = "WelbelioAtomStore_{0}";
        public static bool GetPhotoWithoutAtribute = false;
        public static string optimaLogin = "";
        public static string optimaPassword = "";
        public static string optimaDatabase = "";
        public static string optimaPath = "";
        public static string SQLServerName = "";
        public static string SQLUserID = "";
        public static string SQLPassword = "";
        public static string SQLDatabase = "";
        /// <summary>
        /// Read and written only through the config file. setSettings and getSettingsSOAP do not
        /// carry this value.
        /// </summary>
        public static string SQLDatabaseConfiguration = "";
        public static bool SQLTrustedConnection = true;
        public static int LastChangeXHours = 0;
        public static string articleGroupName = "";
        public static bool articleSubGroup = true;
        public static bool Modul_KB = true;
        public static bool Modul_MAG_HANDEL = true;
        public static bool Modul_HAP = false;
        public static bool Modul_KBP = false;
        public static bool Modul_FA = false;
        public static bool SearchCustomerByNIP = false;
        public static string PrintPDFTempFolder = string.Empty;
        public static int DefaultPrintIdFS = 0;
        public static int DefaultPrintIdPA = 0;
        public static int DefaultPrintIdWZ = 0;
        /// <summary>
        /// Null means no price type is configured. It is saved as an empty string, and because an
        /// empty value fails int.TryParse on load, it comes back as null.
        /// </summary>
        public static int? DefaultNotDetalPriceTypeId = null;
        public static int? DefaultDetalPriceTypeId = null;
        public static bool DefaultPrint = false;
        public static bool AutoupdateEnabled = false;
        public static bool PreviewEnabled = false;
        public static int GetSalesInvoicePDFTimeOut = 0;
        public static bool SetPodmiotGospodarczyByNIP = false;
        public static bool SetSalesOrderPayment_ConfirmRO = false;
        public static bool AddSalesOrder_CreateArticle = false;
        public static int AddSalesOrder_DefVatAmount = 0;
        public static string AtrSourceName = "";
        public static bool NetPrices = true; //default for compatibility
        public static bool AcceptRO = false; //default for compatibility
        public static bool AcceptInvoice = false; //default for compatibility
        public static string SalesOrderWarehouseCode = "";
        public static string SalesOrder_CustomerGroup = "";
        public static bool SalesOrder_AddCustomerToGroup = false;
        public static bool SalesOrder_AddCustomerToGroupWhenNew = false;
        public static string VersionHash = string.Empty; //on update changes to check if settings in the dll are updated or not (user set or not)
        public static string CustomerMode = string.Empty;
        public static int ArticlesXmlMaxItemsCount = 0;
        public static string ArticlePackageOnlyWithAttributeCode = string.Empty;
        public static string ArticleQuantityIsZeroWithoutAttributeCode = string.Empty;
        public static bool SaveSqlQuery = false;
        public static bool ArticleQuantityFromLastTwoDays = false;
        public static bool UpdateDefaultPriceOnCustomer = true;
        /// <summary>
        /// Keyed by an integer and persisted as an ArrayOfString of "key;value" strings. This is
        /// the only collection that the SOAP transfer object does not carry. After loadSettings it
        /// is null if the setting is absent from the file.
        /// </summary>
        public static Dictionary<int, string> ArticlePriceListDic = new Dictionary<int, string>();
        /// <summary>
        /// Persisted as a serialized ArrayOfString. loadSettings sets it to null when the setting
        /// element is missing, so readers must allow for null.
        /// </summary>
        public static List<string> ArticleHiddenAttriubes = new List<string>();
        /// <summary>
        /// Persisted as one semicolon-joined string, so a code that itself contains ';' splits into
        /// two codes on load. A blank stored value loads as null, not as an empty list.
        /// </summary>
        public static List<string> WarehouseCodeList = new List<string>();
        public static bool IncludeRecipeStock = false;
        /// <summary>
        /// Loaded from and saved to the config file, but not carried by the SOAP transfer object in
        /// either direction.
        /// </summary>
        public static string photoFilePath = "";
        /// <summary>
        /// Starts as null, unlike most string settings here, until loadSettings or setSettings
        /// assigns it.
        /// </summary>
        public static string InstanceName;
        public static string FolderDataFormat;
        /// <summary>
        /// Three states: null (unknown), true (sandbox) and false (production). It is saved as an
        /// empty string, "True" or "False", and null survives a save and load round trip.
        /// </summary>
        private static bool? _isSandbox;
        /// <summary>
        /// While the flag is unset, both IsSandbox and IsProduction read false. Setting either
        /// property fixes the other one: assigning IsProduction = true stores false in the sandbox
        /// flag.
        /// </summary>
        public static bool IsSandbox { get { return _isSandbox.HasValue ? _isSandbox.Value : false; } set { _isSandbox = value; } }
        public static bool IsProduction { get { return _isSandbox.HasValue ? !_isSandbox.Value : false; } set { _isSandbox = !value; } }
        /// <summary>
        /// Raw "login password;login password" text as stored in the config file. The parsed form
        /// is kept in _loginsAndPass.
        /// </summary>
        private static string _loginAndPass = "";
        public static string LoginAndPass
        {
            get { return _loginAndPass; }
            // Each assignment, including the one made in loadSettings, rebuilds the parsed
            // dictionary. This keeps LoginsAndPass consistent with the raw string.
            set { _loginAndPass = value; _loginsAndPass = getLoginsAndPass(value); }
        }
        public static int DeletePrintingFilesAfterXHours = 1;
        /// <summary>
        /// Stays null until LoginAndPass is assigned for the first time.
        /// </summary>
        private static Dictionary<string, string> _loginsAndPass;
        /// <summary>
        /// Assigning this property directly does not update LoginAndPass. saveSettings writes only
        /// the raw string, so a dictionary set this way is not persisted.
        /// </summary>
        public static Dictionary<string, string> LoginsAndPass { get { return _loginsAndPass; } set { _loginsAndPass = value; } }
        public static string ArticlePackageTempFolder = string.Empty;
        public static int ArticlePackageTimeOutInSec = 0;
        public static int ArticlesQuantityXmlMaxItemsCount = 0;
        public static string SoapAddress = "";
        public static string GetSalesOrderList2_ExtraWhereCondition = null;
        public static string DeliveryAttributeCode = null;
        public static bool UseOssProcedure = false;

        /// <summary>
        /// Type transaction will not be set based on customer vat number like in Optima,
        /// if false then will be default type
        /// </summary>
        public static bool SetTransactionTypeByVatNumber = true; //deafult backwards compatibility
        public static bool UseDefaultArticleVatRateForExport = false;

        /// <summary>
        /// Multi customer mode
        /// </summary>
        public static bool NotModifyDataOnCustomer = false;

        /// <summary>
        /// Runs once, before the first use of any Settings member. It resolves both config file
        /// names against the directory of the executable that started the process, which need not
        /// be the current working directory.
        /// </summary>
        static Settings()
        {
            Process currentProcess = Process.GetCurrentProcess();
            string exePath = currentProcess.MainModule.FileName;
            string exeDirectory = Path.GetDirectoryName(exePath);
            // Without this step, XDocument.Load and Save would resolve the bare file names against
            // the working directory.
            configFileName = Path.Combine(exeDirectory, configFileName);
            configFileNameSOAPClient = Path.Combine(exeDirectory, configFileNameSOAPClient);
        }

        /// <summary>
        /// Splits the value on ';' into entries and each entry on a single space into login and
        /// password. For example, "anna p1;jan p2" gives {anna:p1, jan:p2}. Entries with fewer than
        /// two parts are skipped, and parts after the second are ignored, so "a b c" gives a:b. A
        /// space after ';' yields an empty first part: "a b; c d" maps "" to "c".
        /// </summary>
        public static Dictionary<string, string> getLoginsAndPass(string value)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Any exception stops the parsing but does not escape. A null value gives an empty
            // dictionary. A repeated login makes Add throw, which stops the loop, and the entries
            // added before it are kept.
            try
            {
                var entries = value.Split(';');
                foreach (var item in entries)
                {
                    string[] loginAndPassword = item.Split(' ');
                    // An entry with no space, such as "anna" or an empty entry after a trailing
                    // ';', produces fewer than two parts and is ignored.
                    if (loginAndPassword.Length < 2)
                        continue;
                    dict.Add(loginAndPassword[0], loginAndPassword[1]);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("SYSTEM", "Błędna konfiugracja LoginAndPass");
            }
            // Always returns a dictionary, never null, even when parsing failed part way through.
            return dict;
        }

        /// <summary>
        /// Reads a public static field by its exact, case-sensitive name and returns its ToString
        /// text. Properties such as IsSandbox, LoginAndPass or recivedProcessingFolder are not
        /// fields, so asking for them throws the "missing setting" exception.
        /// </summary>
        public static string getSpecificSetting(string name)
        {
            string value = string.Empty;
            //Use .NET Reflection API to get the type
            Type t = typeof(Settings);
            //Use .NET Reflection API to get field type
            FieldInfo fieldInfo = t.GetField(name, System.Reflection.BindingFlags.Static | BindingFlags.Public);
            if (fieldInfo == null)
                throw new Exception(string.Format("Brak określonego ustawienia: {0}", name));

            // A null field, such as InstanceName before it is loaded, gives an empty string. A
            // list or dictionary field gives its type name instead of its contents, because those
            // types do not override ToString.
            value = fieldInfo.GetValue(null)?.ToString() ?? string.Empty;
            return value;
        }

        /// <summary>
        /// Sets one public static field from a string, using the TypeConverter of the field's type,
        /// and then persists all settings. For example, ("LastChangeXHours", "24") stores the int
        /// 24. For an int? field an empty string converts to null. The field name must match
        /// exactly, as in getSpecificSetting.
        /// </summary>
        public static void setSpecificSetting(string name, string value)
        {
            //Use .NET Reflection API to get the type
            Type t = typeof(Settings);
            //Use .NET Reflection API to get field type
            FieldInfo fieldInfo = t.GetField(name, System.Reflection.BindingFlags.Static | BindingFlags.Public);

            if (fieldInfo == null)
            {
                throw new Exception(string.Format("Brak określonego ustawienia: {0}", name));
            }

            //Use .net Reflection api to set field value
            //You have to use TypeDescriptor to convert string value to their types like int, float etc.
            TypeConverter convertr = TypeDescriptor.GetConverter(fieldInfo.FieldType);
            // The converter turns the string into the field's own type. SetValue then needs an
            // object of that type, or null for nullable and reference fields.
            object val = null;
            try
            {
                // A converter that cannot read strings throws NotSupportedException, as the
                // collection converter used for a List field does. That case is rewrapped with the
                // value and the type name. Other conversion exceptions, such as text that is not a
                // number for an int field, propagate unchanged.
                val = convertr.ConvertFromString(value);
            }
            catch (NotSupportedException) { throw new Exception(string.Format("Błąd konwersji przekazanej wartości: {0} na typ ustawienia: {1}", value, fieldInfo.FieldType.ToString())); }
            //Conversion done now set it like below
            fieldInfo.SetValue(null, val);

            // Every call rewrites both config files. Fields that saveSettings does not write, such
            // as testMode_saveSqlQuery, still change only in memory.
            saveSettings();
        }

        /// <summary>
        /// Copies a whole SettingsSOAP object into the static fields and saves them. This happens
        /// only when its VersionHash differs from the current one. SQLDatabaseConfiguration,
        /// photoFilePath, LoginAndPass and ArticlePriceListDic are not taken from the object; they
        /// keep their current values and are still saved.
        /// </summary>
        public static void setSettings(Custom_Objects.SettingsSOAP settings)
        {
            try
            {
                // If the incoming hash equals the current one, nothing is assigned and nothing is
                // saved. An update that carries the same hash has no effect at all.
                if (settings.VersionHash != VersionHash)
                {
                    testMode_saveSqlQuery = settings.testMode_saveSqlQuery;
                    attributeName_PlikXML = settings.attributeName_PlikXML;
                    attributeName_POWIAZANIA = settings.attributeName_POWIAZANIA;
                    fileNameArticlesXML = settings.fileNameArticlesXML;
                    fileNameArticlesQuantityXML = settings.fileNameArticlesQuantityXML;
                    // Replaces the absolute path built by the static constructor with whatever the
                    // caller sends. The saveSettings call below then loads and saves the file at
                    // that path.
                    configFileName = settings.configFileName;
                    configFileNameSOAPClient = settings.configFileNameSOAPClient;
                    recivedFolder = settings.recivedFolder;
                    recivedBadFolder = settings.recivedBadFolder;
                    recivedLoadedFolder = settings.recivedLoadedFolder;
                    workerPipeName = settings.workerPipeName;
                    GetPhotoWithoutAtribute = settings.GetPhotoWithoutAtribute;
                    optimaLogin = settings.optimaLogin;
                    optimaPassword = settings.optimaPassword;
                    optimaDatabase = settings.optimaDatabase;
                    optimaPath = settings.optimaPath;
                    SQLServerName = settings.SQLServerName;
                    SQLUserID = settings.SQLUserID;
                    SQLPassword = settings.SQLPassword;
                    SQLDatabase = settings.SQLDatabase;
                    SQLTrustedConnection = settings.SQLTrustedConnection;
                    LastChangeXHours = settings.LastChangeXHours;
                    articleGroupName = settings.articleGroupName;
                    articleSubGroup = settings.articleSubGroup;
                    ArticlesXmlMaxItemsCount = settings.ArticlesXmlMaxItemsCount;
                    ArticlePackageOnlyWithAttributeCode = settings.ArticlePackageOnlyWithAttributeCode;
                    ArticleQuantityIsZeroWithoutAttributeCode = settings.ArticleQuantityIsZeroWithoutAttributeCode;
                    ArticlePackageTempFolder = settings.ArticlePackageTempFolder;
                    ArticlePackageTimeOutInSec = settings.ArticlePackageTimeOutInSec;
                    ArticlesQuantityXmlMaxItemsCount = settings.ArticlesQuantityXmlMaxItemsCount;
                    SaveSqlQuery = settings.SaveSqlQuery;
                    Modul_KB = settings.Modul_KB;
                    Modul_MAG_HANDEL = settings.Modul_MAG_HANDEL;
                    Modul_HAP = settings.Modul_HAP;
                    Modul_KBP = settings.Modul_KBP;
                    Modul_FA = settings.Modul_FA;
                    SearchCustomerByNIP = settings.SearchCustomerByNIP;
                    PrintPDFTempFolder = settings.PrintPDFTempFolder;
                    DefaultPrintIdFS = settings.DefaultPrintIdFS;
                    DefaultPrintIdPA = settings.DefaultPrintIdPA;
                    DefaultPrintIdWZ = settings.DefaultPrintIdWZ;
                    DefaultDetalPriceTypeId = settings.DefaultDetalPriceTypeId;
                    DefaultNotDetalPriceTypeId = settings.DefaultNotDetalPriceTypeId;
                    DefaultPrint = settings.DefaultPrint;
                    GetSalesInvoicePDFTimeOut = settings.GetSalesInvoicePDFTimeOut;
                    SetPodmiotGospodarczyByNIP = settings.SetPodmiotGospodarczyByNIP;
                    SetSalesOrderPayment_ConfirmRO = settings.SetSalesOrderPayment_ConfirmRO;
                    AddSalesOrder_CreateArticle = settings.AddSalesOrder_CreateArticle;
                    AddSalesOrder_DefVatAmount = settings.AddSalesOrder_DefVatAmount;
                    AtrSourceName = settings.AtrSourceName;
                    NetPrices = settings.NetPrices;
                    AcceptRO = settings.AcceptRO;
                    AcceptInvoice = settings.AcceptInvoice;
                    SalesOrderWarehouseCode = settings.SalesOrderWarehouseCode;
                    SalesOrder_CustomerGroup = settings.SalesOrder_CustomerGroup;
                    SalesOrder_AddCustomerToGroup = settings.SalesOrder_AddCustomerToGroup;
                    SalesOrder_AddCustomerToGroupWhenNew = settings.SalesOrder_AddCustomerToGroupWhenNew;
                    SoapAddress = settings.SoapAddress;
                    // Storing the new hash makes a repeated call with the same object a no-op.
                    VersionHash = settings.VersionHash;
                    CustomerMode = settings.CustomerMode;
                    ArticleQuantityFromLastTwoDays = settings.ArticleQuantityFromLastTwoDays;
                    InstanceName = settings.InstanceName;
                    AutoupdateEnabled = settings.AutoupdateEnabled;
                    PreviewEnabled = settings.PreviewEnabled;
                    FolderDataFormat = settings.FolderDataFormat;
                    // Assigns the backing field directly, so a null in the object means "unknown"
                    // and is kept as null.
                    _isSandbox = settings.IsSandbox;
                    IncludeRecipeStock = settings.IncludeRecipeStock;
                    UpdateDefaultPriceOnCustomer = settings.UpdateDefaultPriceOnCustomer;
                    DeletePrintingFilesAfterXHours = settings.DeletePrintingFilesAfterXHours;
                    // Both lists are taken as the object's own instances, not rebuilt here, and
                    // either may be null.
                    WarehouseCodeList = settings.WarehouseCodeList;
                    ArticleHiddenAttriubes = settings.ArticleHiddenAttriubes;
                    GetSalesOrderList2_ExtraWhereCondition = settings.GetSalesOrderList2_ExtraWhereCondition;
                    DeliveryAttributeCode = settings.DeliveryAttributeCode;
                    UseOssProcedure = settings.UseOssProcedure;
                    SetTransactionTypeByVatNumber = settings.SetTransactionTypeByVatNumber;
                    UseDefaultArticleVatRateForExport = settings.UseDefaultArticleVatRateForExport;
                    NotModifyDataOnCustomer = settings.NotModifyDataOnCustomer;
                    // Saving happens inside the try block, so a failure to load or write either
                    // config file also ends in the exception below.
                    saveSettings();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a null settings argument or an I/O error, is replaced
                // by an exception with this fixed message and no inner exception. Fields assigned
                // before the failure keep their new values.
                throw new Exception("błędne lub niepełne danych konfiguracyjne");
            }
        }

        /// <summary>
        /// Builds a new SettingsSOAP object from the current static fields, mirroring the
        /// assignments in setSettings. The lists are handed over as the same instances, so changes
        /// made through the returned object also reach the static fields.
        /// </summary>
        public static Custom_Objects.SettingsSOAP getSettingsSOAP()
        {
            Custom_Objects.SettingsSOAP settingsSOAP = new Custom_Objects.SettingsSOAP();
            settingsSOAP.testMode_saveSqlQuery = testMode_saveSqlQuery;
            settingsSOAP.attributeName_PlikXML = attributeName_PlikXML;
            settingsSOAP.attributeName_POWIAZANIA = attributeName_POWIAZANIA;
            settingsSOAP.fileNameArticlesXML = fileNameArticlesXML;
            settingsSOAP.fileNameArticlesQuantityXML = fileNameArticlesQuantityXML;
            settingsSOAP.configFileName = configFileName;
            settingsSOAP.configFileNameSOAPClient = configFileNameSOAPClient;
            settingsSOAP.recivedFolder = recivedFolder;
            settingsSOAP.recivedBadFolder = recivedBadFolder;
            settingsSOAP.recivedLoadedFolder = recivedLoadedFolder;
            settingsSOAP.workerPipeName = workerPipeName;
            settingsSOAP.GetPhotoWithoutAtribute = GetPhotoWithoutAtribute;
            settingsSOAP.optimaLogin = optimaLogin;
            settingsSOAP.optimaPassword = optimaPassword;
            settingsSOAP.optimaDatabase = optimaDatabase;
            settingsSOAP.optimaPath = optimaPath;
            settingsSOAP.SQLServerName = SQLServerName;
            settingsSOAP.SQLUserID = SQLUserID;
            settingsSOAP.SQLPassword = SQLPassword;
            settingsSOAP.SQLDatabase = SQLDatabase;
            settingsSOAP.SQLTrustedConnection = SQLTrustedConnection;
            settingsSOAP.LastChangeXHours = LastChangeXHours;
            settingsSOAP.articleGroupName = articleGroupName;
            settingsSOAP.articleSubGroup = articleSubGroup;
            settingsSOAP.ArticlesXmlMaxItemsCount = ArticlesXmlMaxItemsCount;
            settingsSOAP.ArticlePackageOnlyWithAttributeCode = ArticlePackageOnlyWithAttributeCode;
            settingsSOAP.ArticleQuantityIsZeroWithoutAttributeCode = ArticleQuantityIsZeroWithoutAttributeCode;
            settingsSOAP.Modul_KB = Modul_KB;
            settingsSOAP.Modul_MAG_HANDEL = Modul_MAG_HANDEL;
            settingsSOAP.Modul_HAP = Modul_HAP;
            settingsSOAP.Modul_KBP = Modul_KBP;
            settingsSOAP.Modul_FA = Modul_FA;
            settingsSOAP.SearchCustomerByNIP = SearchCustomerByNIP;
            settingsSOAP.PrintPDFTempFolder = PrintPDFTempFolder;
            settingsSOAP.DefaultPrintIdFS = DefaultPrintIdFS;
            settingsSOAP.DefaultPrintIdPA = DefaultPrintIdPA;
            settingsSOAP.DefaultPrintIdWZ = DefaultPrintIdWZ;
            settingsSOAP.DefaultPrint = DefaultPrint;
            settingsSOAP.DefaultDetalPriceTypeId = DefaultDetalPriceTypeId;
            settingsSOAP.DefaultNotDetalPriceTypeId = DefaultNotDetalPriceTypeId;
            settingsSOAP.GetSalesInvoicePDFTimeOut = GetSalesInvoicePDFTimeOut;
            settingsSOAP.SetPodmiotGospodarczyByNIP = SetPodmiotGospodarczyByNIP;
            settingsSOAP.SetSalesOrderPayment_ConfirmRO = SetSalesOrderPayment_ConfirmRO;
            settingsSOAP.AddSalesOrder_CreateArticle = AddSalesOrder_CreateArticle;
            settingsSOAP.AddSalesOrder_DefVatAmount = AddSalesOrder_DefVatAmount;
            settingsSOAP.AtrSourceName = AtrSourceName;
            settingsSOAP.NetPrices = NetPrices;
            settingsSOAP.CustomerMode = CustomerMode;
            settingsSOAP.AcceptRO = AcceptRO;
            settingsSOAP.AcceptInvoice = AcceptInvoice;
            settingsSOAP.SalesOrderWarehouseCode = SalesOrderWarehouseCode;
            settingsSOAP.SalesOrder_CustomerGroup = SalesOrder_CustomerGroup;
            settingsSOAP.SalesOrder_AddCustomerToGroup = SalesOrder_AddCustomerToGroup;
            settingsSOAP.SalesOrder_AddCustomerToGroupWhenNew = SalesOrder_AddCustomerToGroupWhenNew;
            settingsSOAP.ArticlePackageTempFolder = ArticlePackageTempFolder;
            settingsSOAP.ArticlePackageTimeOutInSec = ArticlePackageTimeOutInSec;
            settingsSOAP.ArticlesQuantityXmlMaxItemsCount = ArticlesQuantityXmlMaxItemsCount;
            settingsSOAP.SaveSqlQuery = SaveSqlQuery;
            settingsSOAP.SoapAddress = SoapAddress;
            settingsSOAP.VersionHash = VersionHash;
            settingsSOAP.FolderDataFormat = FolderDataFormat;
            settingsSOAP.InstanceName = InstanceName;
            settingsSOAP.AutoupdateEnabled = AutoupdateEnabled;
            settingsSOAP.PreviewEnabled = PreviewEnabled;
            // Passes the nullable backing field rather than IsSandbox, so "unknown" goes out as
            // null instead of false.
            settingsSOAP.IsSandbox = _isSandbox;
            settingsSOAP.ArticleQuantityFromLastTwoDays = ArticleQuantityFromLastTwoDays;
            settingsSOAP.IncludeRecipeStock = IncludeRecipeStock;
            settingsSOAP.UpdateDefaultPriceOnCustomer = UpdateDefaultPriceOnCustomer;
            settingsSOAP.DeletePrintingFilesAfterXHours = DeletePrintingFilesAfterXHours;
            settingsSOAP.WarehouseCodeList = WarehouseCodeList;
            settingsSOAP.ArticleHiddenAttriubes = ArticleHiddenAttriubes;
            settingsSOAP.GetSalesOrderList2_ExtraWhereCondition = GetSalesOrderList2_ExtraWhereCondition;
            settingsSOAP.DeliveryAttributeCode = DeliveryAttributeCode;
            settingsSOAP.UseOssProcedure = UseOssProcedure;
            settingsSOAP.SetTransactionTypeByVatNumber = SetTransactionTypeByVatNumber;
            settingsSOAP.UseDefaultArticleVatRateForExport = UseDefaultArticleVatRateForExport;
            settingsSOAP.NotModifyDataOnCustomer = NotModifyDataOnCustomer;
            return settingsSOAP;
        }

        /// <summary>
        /// Writes the current values into the main config file and then writes SoapAddress into the
        /// endpoint of the SOAP client config. Both files must already exist, because each is
        /// loaded before it is changed. Keys missing from the main file are appended to its
        /// RalvoNexSOAP.SettingsMain section by the helpers.
        /// </summary>
        public static void saveSettings()
        {
            //ustawiam dostęp, ponieważ mogły by byc problemy z saveSettings
            System.IO.File.SetAttributes(configFileName, FileAttributes.Normal);

            // The whole document is loaded and changed in memory. If a step throws, the file is
            // left as it was, because Save has not run yet.
            XDocument config = XDocument.Load(configFileName);
            setConfigValueString(config, "OptimaPassword", optimaPassword);
            setConfigValueString(config, "RecivedFolder", recivedFolder);
            setConfigValueString(config, "RecivedBadFolder", recivedBadFolder);
            setConfigValueString(config, "RecivedLoadedFolder", recivedLoadedFolder);
            setConfigValueString(config, "photoFilePath", photoFilePath);
            setConfigValueString(config, "PrintPDFTempFolder", PrintPDFTempFolder);
            setConfigValueString(config, "OptimaLogin", optimaLogin);
            setConfigValueBool(config, "GetPhotoWithoutAtribute", GetPhotoWithoutAtribute);
            setConfigValueString(config, "OptimaDatabase", optimaDatabase);
            setConfigValueString(config, "OptimaPath", optimaPath);
            setConfigValueString(config, "SQLServerName", SQLServerName);
            setConfigValueString(config, "SQLUserID", SQLUserID);
            setConfigValueString(config, "SQLDatabase", SQLDatabase);
            setConfigValueString(config, "SQLDatabaseConfiguration", SQLDatabaseConfiguration);
            setConfigValueString(config, "SQLPassword", SQLPassword);
            setConfigValueBool(config, "SQLTrustedConnection", SQLTrustedConnection);
            setConfigValueBool(config, "NetPrices", NetPrices);
            setConfigValueBool(config, "AcceptRO", AcceptRO);
            setConfigValueBool(config, "AcceptInvoice", AcceptInvoice);
            setConfigValueString(config, "CustomerMode", CustomerMode);
            setConfigValueBool(config, "ArticleQuantityFromLastTwoDays", ArticleQuantityFromLastTwoDays);
            setConfigValueString(config, "articleGroupName", articleGroupName);
            // Writes the raw LoginAndPass string. Changes made only to the LoginsAndPass
            // dictionary are not persisted.
            setConfigValueString(config, "LoginAndPass", LoginAndPass);
            setConfigValueString(config, "ArticlePackageTempFolder", ArticlePackageTempFolder);
            setConfigValueBool(config, "articleSubGroup", articleSubGroup);
            setConfigValueInt(config, "LastChangeXHours", LastChangeXHours);
            setConfigValueInt(config, "ArticlesXmlMaxItemsCount", ArticlesXmlMaxItemsCount);
            setConfigValueString(config, "ArticlePackageOnlyWithAttributeCode", ArticlePackageOnlyWithAttributeCode);
            setConfigValueString(config, "ArticleQuantityIsZeroWithoutAttributeCode", ArticleQuantityIsZeroWithoutAttributeCode);
            setConfigValueInt(config, "ArticlePackageTimeOutInSec", ArticlePackageTimeOutInSec);
            setConfigValueInt(config, "ArticlesQuantityXmlMaxItemsCount", ArticlesQuantityXmlMaxItemsCount);
            setConfigValueBool(config, "SaveSqlQuery", SaveSqlQuery);
            setConfigValueBool(config, "Modul_KB", Modul_KB);
            setConfigValueBool(config, "Modul_MAG_HANDEL", Modul_MAG_HANDEL);
            setConfigValueBool(config, "Modul_HAP", Modul_HAP);
            setConfigValueBool(config, "Modul_KBP", Modul_KBP);
            setConfigValueBool(config, "Modul_FA", Modul_FA);
            setConfigValueBool(config, "SearchCustomerByNIP", SearchCustomerByNIP);
            setConfigValueInt(config, "DefaultPrintIdFS", DefaultPrintIdFS);
            setConfigValueInt(config, "DefaultPrintIdPA", DefaultPrintIdPA);
            setConfigValueInt(config, "DefaultPrintIdWZ", DefaultPrintIdWZ);
            // A null id is written as an empty value. loadSettings turns that back into null.
            setConfigValueIntNullable(config, "DefaultDetalPriceTypeId", DefaultDetalPriceTypeId);
            setConfigValueIntNullable(config, "DefaultNotDetalPriceTypeId", DefaultNotDetalPriceTypeId);
            setConfigValueBool(config, "DefaultPrint", DefaultPrint);
            setConfigValueInt(config, "GetSalesInvoicePDFTimeOut", GetSalesInvoicePDFTimeOut);
            setConfigValueBool(config, "SetPodmiotGospodarczyByNIP", SetPodmiotGospodarczyByNIP);
            setConfigValueBool(config, "AddSalesOrder_CreateArticle", AddSalesOrder_CreateArticle);
            setConfigValueBool(config, "SetSalesOrderPayment_ConfirmRO", SetSalesOrderPayment_ConfirmRO);
            setConfigValueString(config, "SoapAddress", SoapAddress);
            setConfigValueInt(config, "AddSalesOrder_DefVatAmount", AddSalesOrder_DefVatAmount);
            setConfigValueString(config, "AtrSourceName", AtrSourceName);
            setConfigValueString(config, "SalesOrderWarehouseCode", SalesOrderWarehouseCode);
            setConfigValueString(config, "SalesOrder_CustomerGroup", SalesOrder_CustomerGroup);
            setConfigValueBool(config, "SalesOrder_AddCustomerToGroup", SalesOrder_AddCustomerToGroup);
            setConfigValueBool(config, "SalesOrder_AddCustomerToGroupWhenNew", SalesOrder_AddCustomerToGroupWhenNew);
            setConfigValueString(config, "VersionHash", VersionHash);
            setConfigValueString(config, "InstanceName", InstanceName);
            setConfigValueBool(config, "AutoupdateEnabled", AutoupdateEnabled);
            setConfigValueBool(config, "PreviewEnabled", PreviewEnabled);
            setConfigValueString(config, "FolderDataFormat", FolderDataFormat);
            // The backing field is written so that an unknown state stays empty, rather than being
            // saved as "False".
            setConfigValueBoolNullable(config, "IsSandbox", _isSandbox);
            // The two collection settings are stored as serialized ArrayOfString XML, not plain
            // text. If the setting is missing, the helper appends it with serializeAs="Xml".
            setConfigValueListOfString(config, "ArticleHiddenAttriubes", ArticleHiddenAttriubes);
            setConfigValueDictionaryIntString(config, "ArticlePriceListDic", ArticlePriceListDic);
            // Stored as plain text: ["A","B"] is written as "A;B", and a null list as an empty
            // value.
            setConfigValueSemicolonStringList(config, "WarehouseCodeList", WarehouseCodeList);
            setConfigValueBool(config, "IncludeRecipeStock", IncludeRecipeStock);
            setConfigValueBool(config, "UpdateDefaultPriceOnCustomer", UpdateDefaultPriceOnCustomer);
            setConfigValueInt(config, "DeletePrintingFilesAfterXHours", DeletePrintingFilesAfterXHours);
            setConfigValueString(config, "GetSalesOrderList2_ExtraWhereCondition", GetSalesOrderList2_ExtraWhereCondition);
            setConfigValueString(config, "DeliveryAttributeCode", DeliveryAttributeCode);
            setConfigValueBool(config, "UseOssProcedure", UseOssProcedure);
            setConfigValueBool(config, "NotModifyDataOnCustomer", NotModifyDataOnCustomer);
            setConfigValueBool(config, "SetTransactionTypeByVatNumber", SetTransactionTypeByVatNumber);
            setConfigValueBool(config, "UseDefaultArticleVatRateForExport", UseDefaultArticleVatRateForExport);
            // Only after every key has been set is the file written back, at the path held in
            // configFileName.
            config.Save(configFileName);

            // Clearing attributes such as read-only on the client config lets the Save below
            // overwrite it.
            System.IO.File.SetAttributes(configFileNameSOAPClient, FileAttributes.Normal);

            config = XDocument.Load(configFileNameSOAPClient);
            // Only the address attribute of the single client endpoint changes. The rest of the
            // client config is written back unchanged.
            setConfigSOAPValueString(config, "address", SoapAddress);
            config.Save(configFileNameSOAPClient);
        }

        /// <summary>
        /// Reads every persisted key from the main config into the static fields. XDocument.Load
        /// throws if the file at configFileName is missing. A key absent from the file gives an
        /// empty string, false, 0 or null, depending on the getter, and that value replaces the
        /// field's initializer.
        /// </summary>
        public static void loadSettings()
        {
            XDocument config = XDocument.Load(configFileName);
            recivedFolder = getConfigValueString(config, "RecivedFolder");
            recivedBadFolder = getConfigValueString(config, "RecivedBadFolder");
            recivedLoadedFolder = getConfigValueString(config, "RecivedLoadedFolder");
            photoFilePath = getConfigValueString(config, "photoFilePath");
            PrintPDFTempFolder = getConfigValueString(config, "PrintPDFTempFolder");
            // Both bool getters give false for a missing key or for text that bool.TryParse
            // rejects. The ones named with "2" behave the same as the others.
            GetPhotoWithoutAtribute = getConfigValueBool2(config, "GetPhotoWithoutAtribute");
            optimaLogin = getConfigValueString(config, "OptimaLogin");
            optimaPassword = getConfigValueString(config, "OptimaPassword");
            optimaDatabase = getConfigValueString(config, "OptimaDatabase");
            optimaPath = getConfigValueString(config, "OptimaPath");
            SQLServerName = getConfigValueString(config, "SQLServerName");
            SQLUserID = getConfigValueString(config, "SQLUserID");
            SQLDatabase = getConfigValueString(config, "SQLDatabase");
            SQLDatabaseConfiguration = getConfigValueString(config, "SQLDatabaseConfiguration");
            SQLPassword = getConfigValueString(config, "SQLPassword");
            SQLTrustedConnection = getConfigValueBool(config, "SQLTrustedConnection");
            articleGroupName = getConfigValueString(config, "articleGroupName");
            // Assigned through the property rather than the backing field, so LoginsAndPass is
            // rebuilt from the loaded text.
            LoginAndPass = getConfigValueString(config, "LoginAndPass");
            ArticlePackageTempFolder = getConfigValueString(config, "ArticlePackageTempFolder");
            articleSubGroup = getConfigValueBool(config, "articleSubGroup");
            LastChangeXHours = getConfigValueInt(config, "LastChangeXHours");
            ArticlesXmlMaxItemsCount = getConfigValueInt(config, "ArticlesXmlMaxItemsCount");
            ArticlePackageOnlyWithAttributeCode = getConfigValueString(config, "ArticlePackageOnlyWithAttributeCode");
            ArticleQuantityIsZeroWithoutAttributeCode = getConfigValueString(config, "ArticleQuantityIsZeroWithoutAttributeCode");
            ArticlePackageTimeOutInSec = getConfigValueInt(config, "ArticlePackageTimeOutInSec");
            ArticlesQuantityXmlMaxItemsCount = getConfigValueInt(config, "ArticlesQuantityXmlMaxItemsCount");
            SaveSqlQuery = getConfigValueBool(config, "SaveSqlQuery");
            NetPrices = getConfigValueBool(config, "NetPrices");
            AcceptRO = getConfigValueBool2(config, "AcceptRO");
            CustomerMode = getConfigValueString(config, "CustomerMode");
            ArticleQuantityFromLastTwoDays = getConfigValueBool(config, "ArticleQuantityFromLastTwoDays");
            AcceptInvoice = getConfigValueBool2(config, "AcceptInvoice");
            Modul_KB = getConfigValueBool2(config, "Modul_KB");
            Modul_MAG_HANDEL = getConfigValueBool2(config, "Modul_MAG_HANDEL");
            Modul_HAP = getConfigValueBool2(config, "Modul_HAP");
            Modul_KBP = getConfigValueBool2(config, "Modul_KBP");
            Modul_FA = getConfigValueBool2(config, "Modul_FA");
            SearchCustomerByNIP = getConfigValueBool2(config, "SearchCustomerByNIP");
            DefaultPrintIdFS = getConfigValueInt(config, "DefaultPrintIdFS");
            DefaultPrintIdPA = getConfigValueInt(config, "DefaultPrintIdPA");
            DefaultPrintIdWZ = getConfigValueInt(config, "DefaultPrintIdWZ");
            // An empty or non-numeric value gives null here, where the non-nullable int getter
            // would give 0.
            DefaultDetalPriceTypeId = getConfigValueIntNullabe(config, "DefaultDetalPriceTypeId");
            DefaultNotDetalPriceTypeId = getConfigValueIntNullabe(config, "DefaultNotDetalPriceTypeId");
            DefaultPrint = getConfigValueBool2(config, "DefaultPrint");
            GetSalesInvoicePDFTimeOut = getConfigValueInt(config, "GetSalesInvoicePDFTimeOut");
            SetPodmiotGospodarczyByNIP = getConfigValueBool(config, "SetPodmiotGospodarczyByNIP");
            SetSalesOrderPayment_ConfirmRO = getConfigValueBool(config, "SetSalesOrderPayment_ConfirmRO");
            SoapAddress = getConfigValueString(config, "SoapAddress");
            AddSalesOrder_CreateArticle = getConfigValueBool(config, "AddSalesOrder_CreateArticle");
            AddSalesOrder_DefVatAmount = getConfigValueInt(config, "AddSalesOrder_DefVatAmount");
            AtrSourceName = getConfigValueString(config, "AtrSourceName");
            SalesOrderWarehouseCode = getConfigValueString(config, "SalesOrderWarehouseCode");
            SalesOrder_CustomerGroup = getConfigValueString(config, "SalesOrder_CustomerGroup");
            SalesOrder_AddCustomerToGroup = getConfigValueBool(config, "SalesOrder_AddCustomerToGroup");
            SalesOrder_AddCustomerToGroupWhenNew = getConfigValueBool(config, "SalesOrder_AddCustomerToGroupWhenNew");
            VersionHash = getConfigValueString(config, "VersionHash");
            AutoupdateEnabled = getConfigValueBool(config, "AutoupdateEnabled");
            PreviewEnabled = getConfigValueBool(config, "PreviewEnabled");
            InstanceName = getConfigValueString(config, "InstanceName");
            FolderDataFormat = getConfigValueString(config, "FolderDataFormat");
            // An empty or unreadable value leaves the sandbox state unknown (null), not false.
            _isSandbox = getConfigValueBoolNullable(config, "IsSandbox");
            // Becomes null when the setting element is missing, and the dictionary below also
            // becomes null in that case.
            ArticleHiddenAttriubes = getConfigValueListOfStrings(config, "ArticleHiddenAttriubes");
            ArticlePriceListDic = getConfigValueDictionaryIntString(config, "ArticlePriceListDic");
            // Becomes null when the stored text is empty or whitespace.
            WarehouseCodeList = getConfigValueSemicolonStringList(config, "WarehouseCodeList");
            GetSalesOrderList2_ExtraWhereCondition = getConfigValueString(config, "GetSalesOrderList2_ExtraWhereCondition");
            DeliveryAttributeCode = getConfigValueString(config, "DeliveryAttributeCode");
            IncludeRecipeStock = getConfigValueBool(config, "IncludeRecipeStock");
            UpdateDefaultPriceOnCustomer = getConfigValueBool(config, "UpdateDefaultPriceOnCustomer");
            DeletePrintingFilesAfterXHours = getConfigValueInt(config, "DeletePrintingFilesAfterXHours");
            UseOssProcedure = getConfigValueBool(config, "UseOssProcedure");
            NotModifyDataOnCustomer = getConfigValueBool(config, "NotModifyDataOnCustomer");
            SetTransactionTypeByVatNumber = getConfigValueBool(config, "SetTransactionTypeByVatNumber");
            UseDefaultArticleVatRateForExport = getConfigValueBool(config, "UseDefaultArticleVatRateForExport");
        }
        /// <summary>
        /// Flattens the dictionary into "key;value" strings, so {3:"Hurt"} becomes ["3;Hurt"], and
        /// stores them as an ArrayOfString. A null dictionary is stored as an empty array.
        /// </summary>
        private static void setConfigValueDictionaryIntString(XDocument config, string key, Dictionary<int, string> dic)
        {
            List<string> list = new List<string>();
            if (dic != null)
            {
                foreach (var item in dic)
                {
                    list.Add(item.Key.ToString() + ";" + item.Value);
                }
            }
            setConfigValueListOfString(config, key, list);
        }
        /// <summary>
        /// Reverses the flattening: each "key;value" string becomes one entry, and the key is
        /// parsed as an int. For example, "3;Hurt" gives key 3 with value "Hurt". Strings whose
        /// first part is not an integer are skipped.
        /// </summary>
        private static Dictionary<int, string> getConfigValueDictionaryIntString(XDocument config, string key)
        {
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            List<string> list = getConfigValueListOfStrings(config, key);
            // A missing setting element gives null, not an empty dictionary, and loadSettings
            // stores that null.
            if (list == null)
                return null;
            foreach (var item in list)
            {
                // Only the text between the first and second ';' becomes the value. For example,
                // "3;a;b" gives key 3 with value "a".
                string[] split = item.Split(';');
                if (int.TryParse(split[0], out int value))
                {
                    // Add throws on a repeated key, and loadSettings does not catch that.
                    dictionary.Add(value, split[1]);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Joins the list with ';', so ["A","B"] is stored as "A;B". Both null and an empty list
        /// are stored as an empty string.
        /// </summary>
        private static void setConfigValueSemicolonStringList(XDocument config, string key, List<string> newValue)
        {
            string str = string.Empty;
            if (newValue != null)
                str = string.Join(";", newValue);
            setConfigValueString(config, key, str);
        }
        /// <summary>
        /// Splits the stored text on ';'. Empty parts are kept, so "A;;B" gives ["A","","B"].
        /// </summary>
        private static List<string> getConfigValueSemicolonStringList(XDocument config, string key)
        {
            List<string> list = null;
            string input = getConfigValueString(config, key);
            if (!string.IsNullOrWhiteSpace(input))
                list = input.Split(';').OfType<string>().ToList();
            return list;
        }
        /// <summary>
        /// Replaces the items of an existing setting's value/ArrayOfString element with a fresh
        /// XmlSerializer rendering of the list. If no setting with this key exists, a new one with
        /// serializeAs="Xml" is appended. A null list is treated as empty.
        /// </summary>
        private static void setConfigValueListOfString(XDocument config, string key, List<string> newValue)
        {
            if (newValue == null)
                newValue = new List<string>();
            // Matches on either the lower-case "name" or the capitalised "Name" attribute, and
            // only the first match is updated.
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && configElements.Count() > 0)
            {
                XElement KeyElement = configElements.First();
                // An existing setting must have a value element with an ArrayOfString child.
                XElement ValueElement = KeyElement.Element("value").Element("ArrayOfString");
                // XmlSerializer renders a List<string> as an ArrayOfString root with one "string"
                // child per item. Only those children are copied over, so the root element in the
                // file keeps its place.
                XmlSerializer xs = new XmlSerializer(newValue.GetType());
                using (var stringWriter = new StringWriter())
                {
                    xs.Serialize(stringWriter, newValue);
                    string serializedXML = stringWriter.ToString();
                    // RemoveAll clears both the children and the attributes of the existing
                    // ArrayOfString before the new items are added. An empty list leaves it empty.
                    ValueElement.RemoveAll();
                    foreach (var item in XElement.Parse(serializedXML).Elements())
                        ValueElement.Add(item);
                }
            }
            else
            {
                // If the config file has no RalvoNexSOAP.SettingsMain section, nothing is written
                // for a missing key and no error is raised.
                var mainConfiGElement = config.Document.Descendants("RalvoNexSOAP.SettingsMain");
                if ((mainConfiGElement != null) && mainConfiGElement.Count() > 0)
                {
                    XElement mainElement = mainConfiGElement.First();
                    XElement seriaizeArray = new XElement("ArrayOfString");
                    XmlSerializer xs = new XmlSerializer(newValue.GetType());
                    using (var stringWriter = new StringWriter())
                    {
                        xs.Serialize(stringWriter, newValue);
                        string serializedXML = stringWriter.ToString();
                        foreach (var item in XElement.Parse(serializedXML).Elements())
                            seriaizeArray.Add(item);
                    }
                    XElement setElement = new XElement("value");
                    setElement.Add(seriaizeArray);
                    XElement nameElement = new XElement("setting");
                    nameElement.Add(new XAttribute("name", key));
                    // serializeAs="Xml" marks the value as serialized XML. String settings created
                    // by setConfigValueString use "String" instead.
                    nameElement.Add(new XAttribute("serializeAs", "Xml"));
                    nameElement.Add(setElement);

                    mainElement.Add(nameElement);

                }
            }
        }

        /// <summary>
        /// Finds the setting by name or Name, takes its value/ArrayOfString element and
        /// deserializes it back into a List&lt;string&gt;. An existing setting without that
        /// structure makes the Element chain fail. A missing setting gives null.
        /// </summary>
        private static List<string> getConfigValueListOfStrings(XDocument config, string key)
        {
            List<string> list = null;
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                 || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));

            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement KeyElement = configElements.First();
                XElement ValueElement = KeyElement.Element("value").Element("ArrayOfString");
                string serializedXML = ValueElement.ToString();
                XmlSerializer xs = new XmlSerializer(typeof(List<string>));

                using (TextReader reader = new StringReader(serializedXML))
                {
                    // Deserialize reads the element's own XML text, so ["x","y"] written by
                    // setConfigValueListOfString comes back as ["x","y"].
                    list = (List<string>)xs.Deserialize(reader);
                }
                return list;
            }
            else
                return null;
        }

        /// <summary>
        /// Writes "True" or "False", or an empty string for null.
        /// </summary>
        private static void setConfigValueBoolNullable(XDocument config, string key, bool? newValue)
        {
            setConfigValueString(config, key, newValue.HasValue ? newValue.ToString() : "");
        }

        /// <summary>
        /// Gives true or false when the setting's text parses as a bool, and null when the setting
        /// is missing or its text is empty or unreadable. This makes the empty string written for
        /// null load back as null.
        /// </summary>
        private static bool? getConfigValueBoolNullable(XDocument config, string key)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                // The element's Value is all of its descendant text, which for a normal setting is
                // the text of its value child.
                if (bool.TryParse(firstConfigElement.Value, out bool value))
                    return value;
                else
                    return null;
            }
            else
                return null;
        }
        #region Get/Set for enova 365 SOAP config
        /// <summary>
        /// Reads the named attribute from the one endpoint element whose parent is "client". Single
        /// throws InvalidOperationException when the client section holds no endpoint or more than
        /// one.
        /// </summary>
        private static string getConfigSOAPValueString(XDocument config, string attribute)
        {
            var configElement = config.Document.Descendants("endpoint").Where(p => p.Parent.Name == "client").Single();
            if (configElement != null)
            {
                return configElement.Attribute(attribute).Value;
            }
            else
                throw new Exception(string.Format("Brak atrybutu '{0}' w konfiguracji", attribute));
        }
        #endregion

        /// <summary>
        /// Gives the text of the first setting named key (by name or Name), or an empty string when
        /// there is none.
        /// </summary>
        private static string getConfigValueString(XDocument config, string key)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                | (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                // Value joins all descendant text. For a string setting that is the value child's
                // text, with no XML markup.
                return firstConfigElement.Value;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Updates the value child of the first matching setting. If none matches, it appends a new
        /// setting with serializeAs="String". Every int, bool and nullable setter writes its text
        /// through here.
        /// </summary>
        private static void setConfigValueString(XDocument config, string key, string newValue)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                var valueElement = firstConfigElement.Element("value");
                // A null value is written as an empty string, which the getters read as empty, 0,
                // false or null.
                valueElement.Value = newValue ?? string.Empty;
            }
            else
            {
                // Keys that are absent from the file are created on first save, so a config file
                // that lacks newer keys gains them. This happens only when
                // RalvoNexSOAP.SettingsMain exists.
                var mainConfiGElement = config.Document.Descendants("RalvoNexSOAP.SettingsMain");
                if ((mainConfiGElement != null) && mainConfiGElement.Count() > 0)
                {
                    XElement mainElement = mainConfiGElement.First();
                    XElement nameElement = new XElement("setting");
                    nameElement.Add(new XAttribute("name", key));
                    nameElement.Add(new XAttribute("serializeAs", "String"));
                    nameElement.Add(new XElement("value", newValue));

                    mainElement.Add(nameElement);
                }
            }

        }

        #region Get/Set for enova 365 SOAP config
        /// <summary>
        /// Finds the single client endpoint in the same way as getConfigSOAPValueString, and
        /// overwrites its address attribute with newValue.
        /// </summary>
        private static void setConfigSOAPValueString(XDocument config, string attribute, string newValue)
        {
            // Single requires exactly one endpoint under client, and throws otherwise before any
            // change is made.
            var configElement = config.Document.Descendants("endpoint").Where(p => p.Parent.Name == "client").Single();
            if (configElement != null)
            {
                configElement.Attribute("address").Value = newValue;
            }
        }
        #endregion

        /// <summary>
        /// For example, 5 is written as "5" and null as an empty string, which
        /// getConfigValueIntNullabe reads back as null.
        /// </summary>
        private static void setConfigValueIntNullable(XDocument config, string key, int? newValue)
        {
            setConfigValueString(config, key, newValue.HasValue ? newValue.ToString() : string.Empty);
        }
        /// <summary>
        /// Writes the number in the current culture's format. For example, 24 is written as "24".
        /// </summary>
        private static void setConfigValueInt(XDocument config, string key, int newValue)
        {
            setConfigValueString(config, key, newValue.ToString());
        }

        /// <summary>
        /// bool.ToString writes "True" or "False". bool.TryParse accepts these and ignores case on
        /// load.
        /// </summary>
        private static void setConfigValueBool(XDocument config, string key, bool newValue)
        {
            setConfigValueString(config, key, newValue.ToString());
        }

        /// <summary>
        /// Gives false when the setting is missing or its text is not a valid bool, for example
        /// empty text or "1".
        /// </summary>
        private static bool getConfigValueBool2(XDocument config, string key)
        {

            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                if (bool.TryParse(firstConfigElement.Value, out bool value))
                    return value;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Same rules as getConfigValueBool2: a missing or unreadable value gives false, never an
        /// exception.
        /// </summary>
        private static bool getConfigValueBool(XDocument config, string key)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                if (bool.TryParse(firstConfigElement.Value, out bool value))
                    return value;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Gives the parsed int, or null when the setting is missing or its text does not parse.
        /// Empty text, as written for a null value, therefore loads back as null.
        /// </summary>
        private static int? getConfigValueIntNullabe(XDocument config, string key)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && configElements.Any())
            {
                XElement firstConfigElement = configElements.First();
                if (int.TryParse(firstConfigElement.Value, out int value))
                    return value;
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// Gives the parsed int, or 0 when the setting is missing or its text does not parse. For
        /// example, "abc" and an empty value both give 0. Callers cannot tell a stored 0 from a
        /// missing key.
        /// </summary>
        private static int getConfigValueInt(XDocument config, string key)
        {
            var configElements = config.Document.Descendants("setting").Where(p => (p.Attribute("name") != null && (p.Attribute("name").Value == key))
                                                                                  || (p.Attribute("Name") != null && p.Attribute("Name").Value == key));
            if ((configElements != null) && (configElements.Count() > 0))
            {
                XElement firstConfigElement = configElements.First();
                if (int.TryParse(firstConfigElement.Value, out int value))
                    return value;
                else
                    return 0;
            }
            return 0;
        }




    }
}

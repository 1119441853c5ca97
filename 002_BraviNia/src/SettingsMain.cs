/*
 * Exposes the service's application-scoped configuration as typed, read-only properties on one
 * shared instance reached through Default. Each getter looks up its value by string key through
 * the ApplicationSettingsBase indexer and casts the stored object to the property's type. The
 * settings provider fills that value from the config file. When the file has no entry, the
 * provider converts the DefaultSettingValue string to the property type instead. Values are loaded
 * on first access and then kept by the instance, and no property has a setter, so callers cannot
 * change a value at run time through this class.
 */
namespace BraviNia
{
    /// <summary>
    /// The web service's settings, read from the applicationSettings section "BraviNia.SettingsMain"
    /// of BraviNia.exe.config. The defaults are the values of the sample config. RalroZa.Settings
    /// reads and writes the same section by name.
    /// </summary>
    internal sealed partial class SettingsMain : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the type is first used. Synchronized marks the instance so that
        /// access to its stored values is locked for concurrent callers. It hands back the same
        /// object typed as SettingsBase, which is why the cast back to SettingsMain succeeds.
        /// </summary>
        private static SettingsMain defaultInstance = ((SettingsMain)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SettingsMain())));

        /// <summary>
        /// Every caller that goes through Default shares the single instance built above, so all of
        /// them see the same loaded values.
        /// </summary>
        public static SettingsMain Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application scope means the value comes only from the applicationSettings section and is
        /// read-only. The indexer key must match the setting's name exactly, because an unknown key
        /// names no defined setting and the lookup throws instead of falling back to a default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/Service")]
        public string SoapAddress
        {
            get { return ((string)(this["SoapAddress"])); }
        }

        /// <summary>
        /// If the config file omits this entry, the bool converter turns the "False" default into
        /// false, and the (bool) cast then unboxes that stored value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HTTPSMode
        {
            get { return ((bool)(this["HTTPSMode"])); }
        }

        /// <summary>
        /// Empty by default. Nothing in this class ties it to HTTPSMode, so turning that flag on
        /// leaves this string empty unless the config file also supplies a value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HTTPSCertificate
        {
            get { return ((string)(this["HTTPSCertificate"])); }
        }

        /// <summary>
        /// Only this flag, articleSubGroup and CustomerSubGroup default to true. A config file that
        /// omits any of the three therefore gets true, not false.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoStartLoader
        {
            get { return ((bool)(this["AutoStartLoader"])); }
        }

        /// <summary>
        /// When the entry is absent, the int converter turns "1" into 1, so IdWs reads 1. The (int)
        /// cast unboxes that stored Int32.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int IdWs
        {
            get { return ((int)(this["IdWs"])); }
        }

        /// <summary>
        /// Held separately from the SQL* settings below. This class never builds one value from the
        /// other, so setting one leaves the other at its own value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WF_ConnectionString
        {
            get { return ((string)(this["WF_ConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool saveSqlQuery
        {
            get { return ((bool)(this["saveSqlQuery"])); }
        }

        /// <summary>
        /// Folder settings are relative paths. Each default is a separate literal, so the
        /// RecivedXML/... defaults below do not follow this one. Example: setting only
        /// RecivedFolder to "In" in the config file still leaves RecivedLoadedFolder at
        /// "RecivedXML/Loaded".
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML")]
        public string RecivedFolder
        {
            get { return ((string)(this["RecivedFolder"])); }
        }

        /// <summary>
        /// Defaults use forward slashes and the getter returns the string unchanged. Joining it
        /// with a base directory, and any change of separators, is left to the caller.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/Loaded")]
        public string RecivedLoadedFolder
        {
            get { return ((string)(this["RecivedLoadedFolder"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/Bad")]
        public string RecivedBadFolder
        {
            get { return ((string)(this["RecivedBadFolder"])); }
        }

        /// <summary>
        /// The Articles, Customers and CustomerAddresses folders each have their own key.
        /// Overriding one in the config file does not move the other two.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/Articles")]
        public string RecivedFolderArticles
        {
            get { return ((string)(this["RecivedFolderArticles"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/Customers")]
        public string RecivedFolderCustomers
        {
            get { return ((string)(this["RecivedFolderCustomers"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/CustomerAddresses")]
        public string RecivedFolderCustomerAddresses
        {
            get { return ((string)(this["RecivedFolderCustomerAddresses"])); }
        }

        /// <summary>
        /// The key is spelled Received here, unlike the Recived... keys above. A config entry must
        /// use exactly this spelling to override the default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RecivedXML/ReceivedKb")]
        public string ReceivedKbFolder
        {
            get { return ((string)(this["ReceivedKbFolder"])); }
        }

        /// <summary>
        /// The two sales-report paths default under LimeTmpFiles, apart from the RecivedXML tree,
        /// and each is overridden on its own.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeTmpFiles/xmlValid")]
        public string SalesReportXmlPath_Valid
        {
            get { return ((string)(this["SalesReportXmlPath_Valid"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeTmpFiles/xmlError")]
        public string SalesReportXmlPath_Errors
        {
            get { return ((string)(this["SalesReportXmlPath_Errors"])); }
        }

        /// <summary>
        /// The three package temp-folder defaults are bare single names with no parent folder.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ArticlePackage")]
        public string ArticlePackageTempFolder
        {
            get { return ((string)(this["ArticlePackageTempFolder"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CustomerPackage")]
        public string CustomerPackageTempFolder
        {
            get { return ((string)(this["CustomerPackageTempFolder"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PromotionPackage")]
        public string PromotionPackageTempFolder
        {
            get { return ((string)(this["PromotionPackageTempFolder"])); }
        }

        /// <summary>
        /// The SQL* values are separate settings. This class does not combine them into a
        /// connection string, and none of them depends on another.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string SQLServerName
        {
            get { return ((string)(this["SQLServerName"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string SQLUserID
        {
            get { return ((string)(this["SQLUserID"])); }
        }

        /// <summary>
        /// Empty by default, so a config file must supply it for any use that needs a value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SQLPassword
        {
            get { return ((string)(this["SQLPassword"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERPXL")]
        public string SQLDatabase
        {
            get { return ((string)(this["SQLDatabase"])); }
        }

        /// <summary>
        /// Defaults to false. Reading it has no effect on SQLUserID or SQLPassword, which keep
        /// their own values whatever this flag holds.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SQLTrustedConnection
        {
            get { return ((bool)(this["SQLTrustedConnection"])); }
        }

        /// <summary>
        /// Defaults to the literal "ADMIN", which is returned unchanged when the config file has no
        /// entry.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ADMIN")]
        public string XlOpeIdent
        {
            get { return ((string)(this["XlOpeIdent"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string articleGroupName
        {
            get { return ((string)(this["articleGroupName"])); }
        }

        /// <summary>
        /// Defaults to true when the config entry is missing. It is read independently of
        /// articleGroupName, which stays empty unless configured.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool articleSubGroup
        {
            get { return ((bool)(this["articleSubGroup"])); }
        }

        /// <summary>
        /// The _Promotions and _GetCustomerListByNIP group names are separate keys from
        /// articleGroupName. Each is empty until set and does not inherit articleGroupName's value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string articleGroupName_Promotions
        {
            get { return ((string)(this["articleGroupName_Promotions"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string articleGroupName_GetCustomerListByNIP
        {
            get { return ((string)(this["articleGroupName_GetCustomerListByNIP"])); }
        }

        /// <summary>
        /// Item-count limits default to 1000 for articles, article quantities, price lists and
        /// customers, but to 100 for PromotionXmlMaxItemsCount. No range is checked here, so zero
        /// or negative config values are returned as they are.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int ArticlesXmlMaxItemsCount
        {
            get { return ((int)(this["ArticlesXmlMaxItemsCount"])); }
        }

        /// <summary>
        /// Returned as a bare int, 60 by default. No conversion to a TimeSpan or to milliseconds
        /// happens in this class.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ArticlePackageTimeOutInSec
        {
            get { return ((int)(this["ArticlePackageTimeOutInSec"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int ArticlesQuantityXmlMaxItemsCount
        {
            get { return ((int)(this["ArticlesQuantityXmlMaxItemsCount"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int ArticlePriceListXmlMaxItemsCount
        {
            get { return ((int)(this["ArticlePriceListXmlMaxItemsCount"])); }
        }

        /// <summary>
        /// A default of 0 cannot be told apart from an explicit 0 in the config file, because the
        /// getter returns only the converted value with no sign of where it came from.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastChangeXDays
        {
            get { return ((int)(this["LastChangeXDays"])); }
        }

        /// <summary>
        /// An int setting with a default of 0. Compare PriceLpIn_Retail and PriceLpIn_Wholesale
        /// further down, which are strings.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Articles_PriceLp
        {
            get { return ((int)(this["Articles_PriceLp"])); }
        }

        /// <summary>
        /// Defaults to false. The getter only reports the flag and does not touch any article name
        /// itself.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArticleName_RemoveParenthesis
        {
            get { return ((bool)(this["ArticleName_RemoveParenthesis"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ArticleQuantityLP
        {
            get { return ((int)(this["ArticleQuantityLP"])); }
        }

        /// <summary>
        /// The history flag and the two Add...StockQuanity flags are independent bools, each false
        /// by default, and none of them sets or clears another.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArticleQuantity_SaveHistory
        {
            get { return ((bool)(this["ArticleQuantity_SaveHistory"])); }
        }

        /// <summary>
        /// Keys are spelled Quanity. A config entry spelled differently names another setting and
        /// leaves this one at false.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddReplacementStockQuanity
        {
            get { return ((bool)(this["AddReplacementStockQuanity"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddRecipeStockQuanity
        {
            get { return ((bool)(this["AddRecipeStockQuanity"])); }
        }

        /// <summary>
        /// Defaults to false, and it is independent of the stock-quantity flags above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IncludeReservations
        {
            get { return ((bool)(this["IncludeReservations"])); }
        }

        /// <summary>
        /// Returned as one raw string. Any splitting into separate codes is left to the caller.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExcludeWarehouseCodeList
        {
            get { return ((string)(this["ExcludeWarehouseCodeList"])); }
        }

        /// <summary>
        /// Defaults to 0 when absent, read the same way as the other int settings by unboxing the
        /// converted value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MAG_GIDNumer
        {
            get { return ((int)(this["MAG_GIDNumer"])); }
        }

        /// <summary>
        /// Defaults to false. Read on its own; no other getter in this class checks it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Localization
        {
            get { return ((bool)(this["Localization"])); }
        }

        /// <summary>
        /// The three Custom...Where settings are empty by default and are returned exactly as the
        /// config file stores them.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomArticleWhere
        {
            get { return ((string)(this["CustomArticleWhere"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomStockArticleWhere
        {
            get { return ((string)(this["CustomStockArticleWhere"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomPriceArticleWhere
        {
            get { return ((string)(this["CustomPriceArticleWhere"])); }
        }

        /// <summary>
        /// All attributeName_* keys default to empty. Each is a separate setting, so configuring
        /// one leaves the rest empty.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_DostepnyWHurcie
        {
            get { return ((string)(this["attributeName_DostepnyWHurcie"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_DostepnyWSklepie
        {
            get { return ((string)(this["attributeName_DostepnyWSklepie"])); }
        }

        /// <summary>
        /// Read the same way as the attributeName_* settings, as an empty string by default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeNameFormat_BlokadaKodKraju
        {
            get { return ((string)(this["attributeNameFormat_BlokadaKodKraju"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_WartoscPunktowaProduktu
        {
            get { return ((string)(this["attributeName_WartoscPunktowaProduktu"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_BlokadaTowaru
        {
            get { return ((string)(this["attributeName_BlokadaTowaru"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_IloscZarezerwowanaDlaSprzedazyDetal
        {
            get { return ((string)(this["attributeName_IloscZarezerwowanaDlaSprzedazyDetal"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string attributeName_RelatedItems
        {
            get { return ((string)(this["attributeName_RelatedItems"])); }
        }

        /// <summary>
        /// A string setting, not a bool, so its value is whatever text the config file gives.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IndividualMode
        {
            get { return ((string)(this["IndividualMode"])); }
        }

        /// <summary>
        /// The retail and wholesale settings are separate string keys, both empty by default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PriceLpIn_Retail
        {
            get { return ((string)(this["PriceLpIn_Retail"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PriceLpIn_Wholesale
        {
            get { return ((string)(this["PriceLpIn_Wholesale"])); }
        }

        /// <summary>
        /// Empty by default and held apart from ArticlePriceCurrecy, which has a non-empty default
        /// of its own.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExchangeTypeName
        {
            get { return ((string)(this["ExchangeTypeName"])); }
        }

        /// <summary>
        /// Defaults to "PLN". The key is spelled Currecy, and a config entry must match that
        /// spelling to override it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PLN")]
        public string ArticlePriceCurrecy
        {
            get { return ((string)(this["ArticlePriceCurrecy"])); }
        }

        /// <summary>
        /// Defaults to false. The getter only reports the flag.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AppendPurchasingPriceToArticlePrices
        {
            get { return ((bool)(this["AppendPurchasingPriceToArticlePrices"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PromotionCustomerGroup
        {
            get { return ((string)(this["PromotionCustomerGroup"])); }
        }

        /// <summary>
        /// Promotion and customer package timeouts default to 60, the same as
        /// ArticlePackageTimeOutInSec, but each key is overridden separately.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int PromotionPackageTimeOutInSec
        {
            get { return ((int)(this["PromotionPackageTimeOutInSec"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int PromotionXmlMaxItemsCount
        {
            get { return ((int)(this["PromotionXmlMaxItemsCount"])); }
        }

        /// <summary>
        /// A string, empty by default. It works alongside the bool CustomerSubGroup, which defaults
        /// to true.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomerGroupLimit
        {
            get { return ((string)(this["CustomerGroupLimit"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CustomerSubGroup
        {
            get { return ((bool)(this["CustomerSubGroup"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int CustomerXmlMaxItemsCount
        {
            get { return ((int)(this["CustomerXmlMaxItemsCount"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int CustomerPackageTimeOutInSec
        {
            get { return ((int)(this["CustomerPackageTimeOutInSec"])); }
        }

        /// <summary>
        /// Empty by default and returned unchanged, like the Custom...Where settings above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomerSqlWhere
        {
            get { return ((string)(this["CustomerSqlWhere"])); }
        }

        /// <summary>
        /// Defaults to false when the config file omits it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OrderHeaderListOnlyWithAtomStoreId
        {
            get { return ((bool)(this["OrderHeaderListOnlyWithAtomStoreId"])); }
        }

        /// <summary>
        /// Empty by default, so the code gets no value here until the config file sets one.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DeliveryArticleCode
        {
            get { return ((string)(this["DeliveryArticleCode"])); }
        }

        /// <summary>
        /// The three Courier* flags are independent bools, all false by default. Nothing in this
        /// class stops more than one from being true at the same time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CourierUPS
        {
            get { return ((bool)(this["CourierUPS"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CourierDPD
        {
            get { return ((bool)(this["CourierDPD"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CourierENPP
        {
            get { return ((bool)(this["CourierENPP"])); }
        }
    }
}

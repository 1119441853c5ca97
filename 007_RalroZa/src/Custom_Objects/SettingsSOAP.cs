/*
 * Holds a flat set of named configuration values as a data contract, so the whole object can be
 * written and read by DataContractSerializer as one message or file. Every property carries
 * [DataMember], and none sets Name, Order or IsRequired. As a result, element names equal the
 * property names, elements are written in alphabetical order, and any element missing on input
 * leaves its property at the default: null for strings, 0 for ints, false for bools. The class has
 * no logic or validation, so whatever reads it decides what each value means.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    /// <summary>
    /// No Namespace is given, so the contract namespace is derived from the CLR namespace
    /// RalroZa.Custom_Objects; moving the class to another namespace changes the serialized
    /// namespace, and earlier payloads no longer match.
    /// </summary>
    [DataContract]
    public class SettingsSOAP
    {
        /// <summary>
        /// Property names are used as case-sensitive element names, so renaming any property here
        /// breaks reading of existing serialized settings unless the old name is kept through the
        /// attribute's Name.
        /// </summary>
        [DataMember]
        public string attributeName_PlikXML { get; set; }
        [DataMember]
        public string attributeName_POWIAZANIA { get; set; }
        [DataMember]
        public string fileNameArticlesXML { get; set; }
        [DataMember]
        public string fileNameArticlesQuantityXML { get; set; }
        [DataMember]
        public string configFileName { get; set; }
        [DataMember]
        public string configFileNameXmlLoader { get; set; }
        /// <summary>
        /// Int settings such as this one become 0 when the element is absent, and nothing here
        /// rejects negative or zero values, so any range rule must be enforced by the code that
        /// reads the setting.
        /// </summary>
        [DataMember]
        public int LastChangeXDays { get; set; }
        [DataMember]
        public string articleGroupName { get; set; }
        [DataMember]
        public bool articleSubGroup { get; set; }
        /// <summary>
        /// A missing element yields 0 rather than an error, so the reader of this count has to
        /// treat 0 as a possible value.
        /// </summary>
        [DataMember]
        public int ArticlesXmlMaxItemsCount { get; set; }
        [DataMember]
        public int ArticlePackageTimeOutInSec { get; set; }
        [DataMember]
        public int ArticlesQuantityXmlMaxItemsCount { get; set; }
        [DataMember]
        public string SoapAddress { get; set; }
        [DataMember]
        public string articleGroupName_Promotions { get; set; }
        [DataMember]
        public bool saveSqlQuery { get; set; }
        [DataMember]
        public bool AutoStartLoader { get; set; }
        /// <summary>
        /// Kept as raw text; this class does no parsing, so its format is defined entirely by
        /// whoever consumes it.
        /// </summary>
        [DataMember]
        public string CustomerGroupLimit { get; set; }
        [DataMember]
        public bool OrderHeaderListOnlyWithAtomStoreId { get; set; }
        [DataMember]
        public bool Articles_Esklep_EqualsOne { get; set; }
        [DataMember]
        public bool Articles_MobSpr_EqualsOne { get; set; }
        [DataMember]
        public bool Articles_PLM_EqualsOne { get; set; }
        [DataMember]
        public bool Articles_WCenniku_EqualsOne { get; set; }
		[DataMember]
		public string attributeName_DostepnyWHurcie { get; set; }
        [DataMember]
        public string attributeName_DostepnyWSklepie { get; set; }
        [DataMember]
        public string attributeNameFormat_BlokadaKodKraju { get; set; }
        [DataMember]
        public string PriceLpIn_Retail { get; set; }
        [DataMember]
        public string PriceLpIn_Wholesale { get; set; }
        [DataMember]
        public string ExchangeTypeName { get; set; }
        [DataMember]
        public string ArticlePriceCurrecy { get; set; }
        [DataMember]
        public string DeliveryArticleCode { get; set; }
        [DataMember]
        public int ArticlePriceListXmlMaxItemsCount { get; set; }
        [DataMember]
        public string attributeName_WartoscPunktowaProduktu { get; set; }
        [DataMember]
        public bool Localization { get; set; }
        [DataMember]
        public string articleGroupName_GetCustomerListByNIP { get; set; }
        [DataMember]
        public string IndividualMode { get; set; }
        [DataMember]
        public bool CourierUPS { get; set; }
        [DataMember]
        public bool CourierDPD { get; set; }
        [DataMember]
        public int ArticleQuantityLP { get; set; }
        [DataMember]
        public string attributeName_BlokadaTowaru { get; set; }
        /// <summary>
        /// Held as one string; no splitting or trimming happens here, so the separator and format
        /// of the list are up to the reader.
        /// </summary>
        [DataMember]
        public string ExcludeWarehouseCodeList { get; set; }
        [DataMember]
        public string attributeName_IloscZarezerwowanaDlaSprzedazyDetal { get; set; }
        [DataMember]
        public bool ArticleName_RemoveParenthesis { get; set; }
        [DataMember]
        public string attributeName_RelatedItems { get; set; }
        [DataMember]
        public string PromotionCustomerGroup { get; set; }
        [DataMember]
        public bool CourierENPP { get; set; }

        /// <summary>
        /// Connection values are grouped here as plain strings plus a bool; when
        /// SQLTrustedConnection is absent from the input it deserializes as false.
        /// </summary>
        [DataMember]
        public string SQLServerName { get; set; }
        [DataMember]
        public string SQLUserID { get; set; }
        [DataMember]
        public string SQLPassword { get; set; }
        [DataMember]
        public string SQLDatabase { get; set; }
        [DataMember]
        public bool SQLTrustedConnection { get; set; }

        [DataMember]
        public string ArticlePackageTempFolder { get; set; }

        [DataMember]
        public string RecivedFolder { get; set; }
        [DataMember]
        public string RecivedLoadedFolder { get; set; }
        [DataMember]
        public string RecivedBadFolder { get; set; }

        [DataMember]
        public string ReceivedKbFolder { get; set; }
        [DataMember]
        public string DocumentKbAttributeClass { get; set; }
        [DataMember]
        public string DocumentOrderKbAttributeClass { get; set; }

        [DataMember]
        public bool DoSettleDocument { get; set; }

        [DataMember]
        public string RecivedFolderCustomers { get; set; }
        [DataMember]
        public string RecivedFolderCustomerAddresses { get; set; }
        [DataMember]
        public int CustomerXmlMaxItemsCount { get; set; }
        [DataMember]
        public int CustomerPackageTimeOutInSec { get; set; }
        [DataMember]
        public string CustomerPackageTempFolder { get; set; }

        [DataMember]
        public bool NotUpdateEmailOnCustomer { get; set; }

        [DataMember]
        public bool CustomerSubGroup { get; set; }
        /// <summary>
        /// Stored verbatim as text, and this class neither checks nor alters it, so whatever string
        /// is supplied reaches its consumer unchanged.
        /// </summary>
        [DataMember]
        public string GetSalesOrderList2_ExtraWhereCondition { get; set; }

        /// <summary>
        /// Like the other Custom*Where values, this string is passed through exactly as
        /// deserialized, and a missing element gives null rather than an empty string.
        /// </summary>
        [DataMember]
        public string CustomArticleWhere { get; set; }
        [DataMember]
        public string CustomStockArticleWhere { get; set; }
        [DataMember]
        public string CustomPriceArticleWhere { get; set; }

        [DataMember]
        public int Articles_PriceLp { get; set; }

        [DataMember]
        public bool SalesOrderPaymentDaysCustomer { get; set; }

        [DataMember]
        public string SalesReportXmlPath_Valid { get; set; }
        [DataMember]
        public string SalesReportXmlPath_Errors { get; set; }

        [DataMember]
        public bool IncludeReservations { get; set; }

        [DataMember]
        public bool AppendPurchasingPriceToArticlePrices { get; set; }
        [DataMember]
        public bool ArticleQuantity_SaveHistory { get; set; }

        [DataMember]
        public bool AddReplacementStockQuanity { get; set; }

        [DataMember]
        public string RecivedFolderArticles { get; set; }

        [DataMember]
        public bool AddRecipeStockQuanity { get; set; }

        /// <summary>
        /// A second connection setting kept separately from the SQL* group; the two are not linked
        /// or cross-checked here.
        /// </summary>
        [DataMember]
        public string WF_ConnectionString { get; set; }
        [DataMember]
        public int MAG_GIDNumer { get; set; }

        /// <summary>
        /// An ordinary string member like the rest, so it is serialized and compared only by
        /// whatever code reads it.
        /// </summary>
        [DataMember]
        public string VersionHash { get; set; }

        [DataMember]
        public int IdWs { get; set; }

        [DataMember]
        public string XlOpeIdent { get; set; }

        [DataMember]
        public string XlOpeHaslo { get; set; }

        [DataMember]
        public bool SalesOrderAccept { get; set; }

        [DataMember]
        public bool StopOnException { get; set; }

        [DataMember]
        public string AttributeName_Commision { get; set; }

        [DataMember]
        public bool AddOrEditCustomerAddressById { get; set; }

        [DataMember]
        public string SalesOrderResources { get; set; }

        [DataMember]
        public string XlPath { get; set; }
        [DataMember]
        public string XlBaza { get; set; }
        [DataMember]
        public string XlHaspServer { get; set; }
        [DataMember]
        public string Connection { get; set; }

        /// <summary>
        /// Bools like this one default to false when the element is missing, so an older settings
        /// payload without it behaves as if it were switched off.
        /// </summary>
        [DataMember]
        public bool CheckIfDeliveryExists { get; set; }
    }
}

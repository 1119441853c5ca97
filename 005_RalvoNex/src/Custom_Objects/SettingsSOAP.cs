/*
 * Carries the whole settings set as one data contract, so it can be read and written in a single
 * call. Every property is a DataMember with no explicit name or order. The property name is
 * therefore the element name on the wire, and DataContractSerializer writes the members in
 * alphabetical order. A member missing from a received message keeps its default: false for bool,
 * 0 for int, null for strings, lists and nullables.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// The settings of RalvoNex.Settings as the SOAP host sends and receives them (getSettingsSOAP / setSettings).
    /// </summary>
    [DataContract]
    public class SettingsSOAP
    {
        /// <summary>
        /// testMode_saveSqlQuery here and SaveSqlQuery at the end are two separate members, each
        /// serialized on its own under its own name.
        /// </summary>
        [DataMember]
        public bool testMode_saveSqlQuery { get; set; }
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
        public string configFileNameSOAPClient { get; set; }
        /// <summary>
        /// recivedFolder, recivedBadFolder and recivedLoadedFolder keep this spelling on the wire.
        /// Renaming a property changes its element name, so senders still using the old name would
        /// have that value dropped to null.
        /// </summary>
        [DataMember]
        public string recivedFolder { get; set; }
        [DataMember]
        public string recivedBadFolder { get; set; }
        [DataMember]
        public string recivedLoadedFolder { get; set; }
        [DataMember]
        public string workerPipeName { get; set; }
        [DataMember]
        public bool GetPhotoWithoutAtribute { get; set; }
        [DataMember]
        public string optimaLogin { get; set; }
        [DataMember]
        public string optimaPassword { get; set; }
        [DataMember]
        public string optimaDatabase { get; set; }
        [DataMember]
        public string optimaPath { get; set; }
        /// <summary>
        /// The SQL Server connection travels in parts (server, user id, password, database, trusted
        /// flag), not as one connection string.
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
        /// <summary>
        /// This is a plain int, so a value left out arrives as 0, the same as a sent 0. Only the
        /// nullable members below can tell "missing" apart from zero.
        /// </summary>
        [DataMember]
        public int LastChangeXHours { get; set; }
        [DataMember]
        public string articleGroupName { get; set; }
        [DataMember]
        public bool articleSubGroup { get; set; }
        [DataMember]
        public int ArticlesXmlMaxItemsCount { get; set; }
        [DataMember]
        public string ArticlePackageOnlyWithAttributeCode { get; set; }
        [DataMember]
        public string ArticleQuantityIsZeroWithoutAttributeCode { get; set; }
        [DataMember]
        public bool Modul_KB { get; set; }
        [DataMember]
        public bool Modul_MAG_HANDEL { get; set; }
        [DataMember]
        public bool Modul_HAP { get; set; }
        [DataMember]
        public bool Modul_KBP { get; set; }
        [DataMember]
        public bool Modul_FA { get; set; }
        [DataMember]
        public bool SearchCustomerByNIP { get; set; }
        [DataMember]
        public string PrintPDFTempFolder { get; set; }
        /// <summary>
        /// Three separate default print ids, one for each suffix, each becoming 0 when omitted.
        /// </summary>
        [DataMember]
        public int DefaultPrintIdFS { get; set; }
        [DataMember]
        public int DefaultPrintIdPA { get; set; }
        [DataMember]
        public int DefaultPrintIdWZ { get; set; }
        /// <summary>
        /// Unlike the print ids above, these are nullable. Null is kept apart from 0, so "no value"
        /// survives the round trip.
        /// </summary>
        [DataMember]
        public int? DefaultDetalPriceTypeId { get; set; }
        [DataMember]
        public int? DefaultNotDetalPriceTypeId { get; set; }
        [DataMember]
        public bool DefaultPrint { get; set; }
        [DataMember]
        public int GetSalesInvoicePDFTimeOut { get; set; }
        [DataMember]
        public bool SetPodmiotGospodarczyByNIP { get; set; }
        [DataMember]
        public bool SetSalesOrderPayment_ConfirmRO { get; set; }
        [DataMember]
        public bool AddSalesOrder_CreateArticle { get; set; }
        [DataMember]
        public int AddSalesOrder_DefVatAmount { get; set; }
        [DataMember]
        public string AtrSourceName { get; set; }
        [DataMember]
        public bool NetPrices { get; set; }
        [DataMember]
        public bool AcceptRO { get; set; }
        [DataMember]
        public bool AcceptInvoice { get; set; }
        [DataMember]
        public string SalesOrderWarehouseCode { get; set; }
        [DataMember]
        public string SalesOrder_CustomerGroup { get; set; }
        [DataMember]
        public bool SalesOrder_AddCustomerToGroup { get; set; }
        [DataMember]
        public bool SalesOrder_AddCustomerToGroupWhenNew { get; set; }
        [DataMember]
        public string SoapAddress { get; set; }
        [DataMember]
        public string VersionHash { get; set; }
        [DataMember]
        public string CustomerMode { get; set; }
        [DataMember]
        public bool ArticleQuantityFromLastTwoDays { get; set; }
        [DataMember]
        public string InstanceName { get; set; }
        [DataMember]
        public bool AutoupdateEnabled { get; set; }
        [DataMember]
        public bool PreviewEnabled { get; set; }
        [DataMember]
        public string FolderDataFormat { get; set; }
        /// <summary>
        /// This is the only nullable flag, with three states: true, false and null. Every other
        /// bool turns a missing value into false.
        /// </summary>
        [DataMember]
        public bool? IsSandbox { get; set; }
        [DataMember]
        public bool IncludeRecipeStock { get; set; }
        [DataMember]
        public bool UpdateDefaultPriceOnCustomer { get; set; }
        [DataMember]
        public int DeletePrintingFilesAfterXHours { get; set; }
        /// <summary>
        /// WarehouseCodeList and ArticleHiddenAttriubes arrive as null, not as empty lists, when
        /// the sender leaves them out, so readers must check for null before enumerating.
        /// </summary>
        [DataMember]
        public List<string> WarehouseCodeList { get; set; }
        [DataMember]
        public List<string> ArticleHiddenAttriubes { get; set; }
        [DataMember]
        public string GetSalesOrderList2_ExtraWhereCondition { get; set; }
        [DataMember]
        public string DeliveryAttributeCode { get; set; }
        [DataMember]
        public bool UseOssProcedure { get; set; }
        [DataMember]
        public bool SetTransactionTypeByVatNumber { get; set; }
        [DataMember]
        public bool UseDefaultArticleVatRateForExport { get; set; }
        [DataMember]
        public bool NotModifyDataOnCustomer { get; set; }
        [DataMember]
        public string ArticlePackageTempFolder { get; set; }
        [DataMember]
        public int ArticlePackageTimeOutInSec { get; set; }
        [DataMember]
        public int ArticlesQuantityXmlMaxItemsCount { get; set; }
        [DataMember]
        public bool SaveSqlQuery { get; set; }
    }
}

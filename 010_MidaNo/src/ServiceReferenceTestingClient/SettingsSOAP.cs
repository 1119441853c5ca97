namespace MidaNo.ServiceReferenceTestingClient {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsSOAP", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public class SettingsSOAP : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcceptInvoiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcceptROField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AddSalesOrder_CreateArticleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AddSalesOrder_DefVatAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ArticleHiddenAttriubesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticlePackageOnlyWithAttributeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticlePackageTempFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlePackageTimeOutInSecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticlePriceListDicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ArticleQuantityFromLastTwoDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleQuantityIsZeroWithoutAttributeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlesQuantityXmlMaxItemsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlesXmlMaxItemsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AtrSourceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DefaultPrintField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPrintIdFSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultPrintIdWZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeletePrintingFilesAfterXHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryAttributeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolderDataFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GetPhotoWithoutAtributeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GetSalesInvoicePDFTimeOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GetSalesOrderList2_ExtraWhereConditionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeRecipeStockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstanceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsSandboxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LastChangeXHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Modul_FAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Modul_HAPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Modul_KBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Modul_KBPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Modul_MAG_HANDELField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NetPricesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrintPDFTempFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLDatabaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLServerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SQLTrustedConnectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalesOrderWarehouseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SalesOrder_AddCustomerToGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SalesOrder_AddCustomerToGroupWhenNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalesOrder_CustomerGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SaveSqlQueryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SearchCustomerByNIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SetPodmiotGospodarczyByNIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SetSalesOrderPayment_ConfirmROField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoapAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateDefaultPriceOnCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] WarehouseCodeListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleGroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool articleSubGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_POWIAZANIAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_PlikXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string configFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string configFileNameSOAPClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameArticlesQuantityXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameArticlesXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optimaDatabaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optimaLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optimaPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optimaPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string photoFilePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string recivedBadFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string recivedFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string recivedLoadedFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool testMode_saveSqlQueryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string workerPipeNameField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AcceptInvoice {
            get {
                return this.AcceptInvoiceField;
            }
            set {
                if ((this.AcceptInvoiceField.Equals(value) != true)) {
                    this.AcceptInvoiceField = value;
                    this.RaisePropertyChanged("AcceptInvoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AcceptRO {
            get {
                return this.AcceptROField;
            }
            set {
                if ((this.AcceptROField.Equals(value) != true)) {
                    this.AcceptROField = value;
                    this.RaisePropertyChanged("AcceptRO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddSalesOrder_CreateArticle {
            get {
                return this.AddSalesOrder_CreateArticleField;
            }
            set {
                if ((this.AddSalesOrder_CreateArticleField.Equals(value) != true)) {
                    this.AddSalesOrder_CreateArticleField = value;
                    this.RaisePropertyChanged("AddSalesOrder_CreateArticle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddSalesOrder_DefVatAmount {
            get {
                return this.AddSalesOrder_DefVatAmountField;
            }
            set {
                if ((this.AddSalesOrder_DefVatAmountField.Equals(value) != true)) {
                    this.AddSalesOrder_DefVatAmountField = value;
                    this.RaisePropertyChanged("AddSalesOrder_DefVatAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ArticleHiddenAttriubes {
            get {
                return this.ArticleHiddenAttriubesField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleHiddenAttriubesField, value) != true)) {
                    this.ArticleHiddenAttriubesField = value;
                    this.RaisePropertyChanged("ArticleHiddenAttriubes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticlePackageOnlyWithAttributeCode {
            get {
                return this.ArticlePackageOnlyWithAttributeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticlePackageOnlyWithAttributeCodeField, value) != true)) {
                    this.ArticlePackageOnlyWithAttributeCodeField = value;
                    this.RaisePropertyChanged("ArticlePackageOnlyWithAttributeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticlePackageTempFolder {
            get {
                return this.ArticlePackageTempFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticlePackageTempFolderField, value) != true)) {
                    this.ArticlePackageTempFolderField = value;
                    this.RaisePropertyChanged("ArticlePackageTempFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlePackageTimeOutInSec {
            get {
                return this.ArticlePackageTimeOutInSecField;
            }
            set {
                if ((this.ArticlePackageTimeOutInSecField.Equals(value) != true)) {
                    this.ArticlePackageTimeOutInSecField = value;
                    this.RaisePropertyChanged("ArticlePackageTimeOutInSec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticlePriceListDic {
            get {
                return this.ArticlePriceListDicField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticlePriceListDicField, value) != true)) {
                    this.ArticlePriceListDicField = value;
                    this.RaisePropertyChanged("ArticlePriceListDic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ArticleQuantityFromLastTwoDays {
            get {
                return this.ArticleQuantityFromLastTwoDaysField;
            }
            set {
                if ((this.ArticleQuantityFromLastTwoDaysField.Equals(value) != true)) {
                    this.ArticleQuantityFromLastTwoDaysField = value;
                    this.RaisePropertyChanged("ArticleQuantityFromLastTwoDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleQuantityIsZeroWithoutAttributeCode {
            get {
                return this.ArticleQuantityIsZeroWithoutAttributeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleQuantityIsZeroWithoutAttributeCodeField, value) != true)) {
                    this.ArticleQuantityIsZeroWithoutAttributeCodeField = value;
                    this.RaisePropertyChanged("ArticleQuantityIsZeroWithoutAttributeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlesQuantityXmlMaxItemsCount {
            get {
                return this.ArticlesQuantityXmlMaxItemsCountField;
            }
            set {
                if ((this.ArticlesQuantityXmlMaxItemsCountField.Equals(value) != true)) {
                    this.ArticlesQuantityXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("ArticlesQuantityXmlMaxItemsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlesXmlMaxItemsCount {
            get {
                return this.ArticlesXmlMaxItemsCountField;
            }
            set {
                if ((this.ArticlesXmlMaxItemsCountField.Equals(value) != true)) {
                    this.ArticlesXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("ArticlesXmlMaxItemsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AtrSourceName {
            get {
                return this.AtrSourceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AtrSourceNameField, value) != true)) {
                    this.AtrSourceNameField = value;
                    this.RaisePropertyChanged("AtrSourceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerMode {
            get {
                return this.CustomerModeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerModeField, value) != true)) {
                    this.CustomerModeField = value;
                    this.RaisePropertyChanged("CustomerMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultPrint {
            get {
                return this.DefaultPrintField;
            }
            set {
                if ((this.DefaultPrintField.Equals(value) != true)) {
                    this.DefaultPrintField = value;
                    this.RaisePropertyChanged("DefaultPrint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPrintIdFS {
            get {
                return this.DefaultPrintIdFSField;
            }
            set {
                if ((this.DefaultPrintIdFSField.Equals(value) != true)) {
                    this.DefaultPrintIdFSField = value;
                    this.RaisePropertyChanged("DefaultPrintIdFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultPrintIdWZ {
            get {
                return this.DefaultPrintIdWZField;
            }
            set {
                if ((this.DefaultPrintIdWZField.Equals(value) != true)) {
                    this.DefaultPrintIdWZField = value;
                    this.RaisePropertyChanged("DefaultPrintIdWZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeletePrintingFilesAfterXHours {
            get {
                return this.DeletePrintingFilesAfterXHoursField;
            }
            set {
                if ((this.DeletePrintingFilesAfterXHoursField.Equals(value) != true)) {
                    this.DeletePrintingFilesAfterXHoursField = value;
                    this.RaisePropertyChanged("DeletePrintingFilesAfterXHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryAttributeCode {
            get {
                return this.DeliveryAttributeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryAttributeCodeField, value) != true)) {
                    this.DeliveryAttributeCodeField = value;
                    this.RaisePropertyChanged("DeliveryAttributeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderDataFormat {
            get {
                return this.FolderDataFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.FolderDataFormatField, value) != true)) {
                    this.FolderDataFormatField = value;
                    this.RaisePropertyChanged("FolderDataFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetPhotoWithoutAtribute {
            get {
                return this.GetPhotoWithoutAtributeField;
            }
            set {
                if ((this.GetPhotoWithoutAtributeField.Equals(value) != true)) {
                    this.GetPhotoWithoutAtributeField = value;
                    this.RaisePropertyChanged("GetPhotoWithoutAtribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GetSalesInvoicePDFTimeOut {
            get {
                return this.GetSalesInvoicePDFTimeOutField;
            }
            set {
                if ((this.GetSalesInvoicePDFTimeOutField.Equals(value) != true)) {
                    this.GetSalesInvoicePDFTimeOutField = value;
                    this.RaisePropertyChanged("GetSalesInvoicePDFTimeOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GetSalesOrderList2_ExtraWhereCondition {
            get {
                return this.GetSalesOrderList2_ExtraWhereConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.GetSalesOrderList2_ExtraWhereConditionField, value) != true)) {
                    this.GetSalesOrderList2_ExtraWhereConditionField = value;
                    this.RaisePropertyChanged("GetSalesOrderList2_ExtraWhereCondition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeRecipeStock {
            get {
                return this.IncludeRecipeStockField;
            }
            set {
                if ((this.IncludeRecipeStockField.Equals(value) != true)) {
                    this.IncludeRecipeStockField = value;
                    this.RaisePropertyChanged("IncludeRecipeStock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceName {
            get {
                return this.InstanceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InstanceNameField, value) != true)) {
                    this.InstanceNameField = value;
                    this.RaisePropertyChanged("InstanceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSandbox {
            get {
                return this.IsSandboxField;
            }
            set {
                if ((this.IsSandboxField.Equals(value) != true)) {
                    this.IsSandboxField = value;
                    this.RaisePropertyChanged("IsSandbox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LastChangeXHours {
            get {
                return this.LastChangeXHoursField;
            }
            set {
                if ((this.LastChangeXHoursField.Equals(value) != true)) {
                    this.LastChangeXHoursField = value;
                    this.RaisePropertyChanged("LastChangeXHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modul_FA {
            get {
                return this.Modul_FAField;
            }
            set {
                if ((this.Modul_FAField.Equals(value) != true)) {
                    this.Modul_FAField = value;
                    this.RaisePropertyChanged("Modul_FA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modul_HAP {
            get {
                return this.Modul_HAPField;
            }
            set {
                if ((this.Modul_HAPField.Equals(value) != true)) {
                    this.Modul_HAPField = value;
                    this.RaisePropertyChanged("Modul_HAP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modul_KB {
            get {
                return this.Modul_KBField;
            }
            set {
                if ((this.Modul_KBField.Equals(value) != true)) {
                    this.Modul_KBField = value;
                    this.RaisePropertyChanged("Modul_KB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modul_KBP {
            get {
                return this.Modul_KBPField;
            }
            set {
                if ((this.Modul_KBPField.Equals(value) != true)) {
                    this.Modul_KBPField = value;
                    this.RaisePropertyChanged("Modul_KBP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Modul_MAG_HANDEL {
            get {
                return this.Modul_MAG_HANDELField;
            }
            set {
                if ((this.Modul_MAG_HANDELField.Equals(value) != true)) {
                    this.Modul_MAG_HANDELField = value;
                    this.RaisePropertyChanged("Modul_MAG_HANDEL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NetPrices {
            get {
                return this.NetPricesField;
            }
            set {
                if ((this.NetPricesField.Equals(value) != true)) {
                    this.NetPricesField = value;
                    this.RaisePropertyChanged("NetPrices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintPDFTempFolder {
            get {
                return this.PrintPDFTempFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintPDFTempFolderField, value) != true)) {
                    this.PrintPDFTempFolderField = value;
                    this.RaisePropertyChanged("PrintPDFTempFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLDatabase {
            get {
                return this.SQLDatabaseField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLDatabaseField, value) != true)) {
                    this.SQLDatabaseField = value;
                    this.RaisePropertyChanged("SQLDatabase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLPassword {
            get {
                return this.SQLPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLPasswordField, value) != true)) {
                    this.SQLPasswordField = value;
                    this.RaisePropertyChanged("SQLPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLServerName {
            get {
                return this.SQLServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLServerNameField, value) != true)) {
                    this.SQLServerNameField = value;
                    this.RaisePropertyChanged("SQLServerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SQLTrustedConnection {
            get {
                return this.SQLTrustedConnectionField;
            }
            set {
                if ((this.SQLTrustedConnectionField.Equals(value) != true)) {
                    this.SQLTrustedConnectionField = value;
                    this.RaisePropertyChanged("SQLTrustedConnection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLUserID {
            get {
                return this.SQLUserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLUserIDField, value) != true)) {
                    this.SQLUserIDField = value;
                    this.RaisePropertyChanged("SQLUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesOrderWarehouseCode {
            get {
                return this.SalesOrderWarehouseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesOrderWarehouseCodeField, value) != true)) {
                    this.SalesOrderWarehouseCodeField = value;
                    this.RaisePropertyChanged("SalesOrderWarehouseCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SalesOrder_AddCustomerToGroup {
            get {
                return this.SalesOrder_AddCustomerToGroupField;
            }
            set {
                if ((this.SalesOrder_AddCustomerToGroupField.Equals(value) != true)) {
                    this.SalesOrder_AddCustomerToGroupField = value;
                    this.RaisePropertyChanged("SalesOrder_AddCustomerToGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SalesOrder_AddCustomerToGroupWhenNew {
            get {
                return this.SalesOrder_AddCustomerToGroupWhenNewField;
            }
            set {
                if ((this.SalesOrder_AddCustomerToGroupWhenNewField.Equals(value) != true)) {
                    this.SalesOrder_AddCustomerToGroupWhenNewField = value;
                    this.RaisePropertyChanged("SalesOrder_AddCustomerToGroupWhenNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesOrder_CustomerGroup {
            get {
                return this.SalesOrder_CustomerGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesOrder_CustomerGroupField, value) != true)) {
                    this.SalesOrder_CustomerGroupField = value;
                    this.RaisePropertyChanged("SalesOrder_CustomerGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SaveSqlQuery {
            get {
                return this.SaveSqlQueryField;
            }
            set {
                if ((this.SaveSqlQueryField.Equals(value) != true)) {
                    this.SaveSqlQueryField = value;
                    this.RaisePropertyChanged("SaveSqlQuery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SearchCustomerByNIP {
            get {
                return this.SearchCustomerByNIPField;
            }
            set {
                if ((this.SearchCustomerByNIPField.Equals(value) != true)) {
                    this.SearchCustomerByNIPField = value;
                    this.RaisePropertyChanged("SearchCustomerByNIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SetPodmiotGospodarczyByNIP {
            get {
                return this.SetPodmiotGospodarczyByNIPField;
            }
            set {
                if ((this.SetPodmiotGospodarczyByNIPField.Equals(value) != true)) {
                    this.SetPodmiotGospodarczyByNIPField = value;
                    this.RaisePropertyChanged("SetPodmiotGospodarczyByNIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SetSalesOrderPayment_ConfirmRO {
            get {
                return this.SetSalesOrderPayment_ConfirmROField;
            }
            set {
                if ((this.SetSalesOrderPayment_ConfirmROField.Equals(value) != true)) {
                    this.SetSalesOrderPayment_ConfirmROField = value;
                    this.RaisePropertyChanged("SetSalesOrderPayment_ConfirmRO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoapAddress {
            get {
                return this.SoapAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SoapAddressField, value) != true)) {
                    this.SoapAddressField = value;
                    this.RaisePropertyChanged("SoapAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateDefaultPriceOnCustomer {
            get {
                return this.UpdateDefaultPriceOnCustomerField;
            }
            set {
                if ((this.UpdateDefaultPriceOnCustomerField.Equals(value) != true)) {
                    this.UpdateDefaultPriceOnCustomerField = value;
                    this.RaisePropertyChanged("UpdateDefaultPriceOnCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionHash {
            get {
                return this.VersionHashField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionHashField, value) != true)) {
                    this.VersionHashField = value;
                    this.RaisePropertyChanged("VersionHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] WarehouseCodeList {
            get {
                return this.WarehouseCodeListField;
            }
            set {
                if ((object.ReferenceEquals(this.WarehouseCodeListField, value) != true)) {
                    this.WarehouseCodeListField = value;
                    this.RaisePropertyChanged("WarehouseCodeList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleGroupName {
            get {
                return this.articleGroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.articleGroupNameField, value) != true)) {
                    this.articleGroupNameField = value;
                    this.RaisePropertyChanged("articleGroupName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool articleSubGroup {
            get {
                return this.articleSubGroupField;
            }
            set {
                if ((this.articleSubGroupField.Equals(value) != true)) {
                    this.articleSubGroupField = value;
                    this.RaisePropertyChanged("articleSubGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_POWIAZANIA {
            get {
                return this.attributeName_POWIAZANIAField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_POWIAZANIAField, value) != true)) {
                    this.attributeName_POWIAZANIAField = value;
                    this.RaisePropertyChanged("attributeName_POWIAZANIA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_PlikXML {
            get {
                return this.attributeName_PlikXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_PlikXMLField, value) != true)) {
                    this.attributeName_PlikXMLField = value;
                    this.RaisePropertyChanged("attributeName_PlikXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string configFileName {
            get {
                return this.configFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.configFileNameField, value) != true)) {
                    this.configFileNameField = value;
                    this.RaisePropertyChanged("configFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string configFileNameSOAPClient {
            get {
                return this.configFileNameSOAPClientField;
            }
            set {
                if ((object.ReferenceEquals(this.configFileNameSOAPClientField, value) != true)) {
                    this.configFileNameSOAPClientField = value;
                    this.RaisePropertyChanged("configFileNameSOAPClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fileNameArticlesQuantityXML {
            get {
                return this.fileNameArticlesQuantityXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameArticlesQuantityXMLField, value) != true)) {
                    this.fileNameArticlesQuantityXMLField = value;
                    this.RaisePropertyChanged("fileNameArticlesQuantityXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fileNameArticlesXML {
            get {
                return this.fileNameArticlesXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameArticlesXMLField, value) != true)) {
                    this.fileNameArticlesXMLField = value;
                    this.RaisePropertyChanged("fileNameArticlesXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string optimaDatabase {
            get {
                return this.optimaDatabaseField;
            }
            set {
                if ((object.ReferenceEquals(this.optimaDatabaseField, value) != true)) {
                    this.optimaDatabaseField = value;
                    this.RaisePropertyChanged("optimaDatabase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string optimaLogin {
            get {
                return this.optimaLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.optimaLoginField, value) != true)) {
                    this.optimaLoginField = value;
                    this.RaisePropertyChanged("optimaLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string optimaPassword {
            get {
                return this.optimaPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.optimaPasswordField, value) != true)) {
                    this.optimaPasswordField = value;
                    this.RaisePropertyChanged("optimaPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string optimaPath {
            get {
                return this.optimaPathField;
            }
            set {
                if ((object.ReferenceEquals(this.optimaPathField, value) != true)) {
                    this.optimaPathField = value;
                    this.RaisePropertyChanged("optimaPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string photoFilePath {
            get {
                return this.photoFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.photoFilePathField, value) != true)) {
                    this.photoFilePathField = value;
                    this.RaisePropertyChanged("photoFilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recivedBadFolder {
            get {
                return this.recivedBadFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.recivedBadFolderField, value) != true)) {
                    this.recivedBadFolderField = value;
                    this.RaisePropertyChanged("recivedBadFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recivedFolder {
            get {
                return this.recivedFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.recivedFolderField, value) != true)) {
                    this.recivedFolderField = value;
                    this.RaisePropertyChanged("recivedFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recivedLoadedFolder {
            get {
                return this.recivedLoadedFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.recivedLoadedFolderField, value) != true)) {
                    this.recivedLoadedFolderField = value;
                    this.RaisePropertyChanged("recivedLoadedFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool testMode_saveSqlQuery {
            get {
                return this.testMode_saveSqlQueryField;
            }
            set {
                if ((this.testMode_saveSqlQueryField.Equals(value) != true)) {
                    this.testMode_saveSqlQueryField = value;
                    this.RaisePropertyChanged("testMode_saveSqlQuery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string workerPipeName {
            get {
                return this.workerPipeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.workerPipeNameField, value) != true)) {
                    this.workerPipeNameField = value;
                    this.RaisePropertyChanged("workerPipeName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace MidaNo.TalderixXLWebserviceTestingClient {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSpecificConfigurationSetting", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetSpecificConfigurationSettingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string settingName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string settingValue;
        
        public SetSpecificConfigurationSettingRequest() {
        }
        
        public SetSpecificConfigurationSettingRequest(string user, string password, string settingName, string settingValue) {
            this.user = user;
            this.password = password;
            this.settingName = settingName;
            this.settingValue = settingValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoicePDF", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoicePDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int documentId;
        
        public GetSalesInvoicePDFRequest() {
        }
        
        public GetSalesInvoicePDFRequest(string user, string password, int documentId) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesDocumentByWaybill", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesDocumentByWaybillRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string waybill;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public CourierType courierType;
        
        public GetSalesDocumentByWaybillRequest() {
        }
        
        public GetSalesDocumentByWaybillRequest(string user, string password, string waybill, CourierType courierType) {
            this.user = user;
            this.password = password;
            this.waybill = waybill;
            this.courierType = courierType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaxRateList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetTaxRateListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetTaxRateListRequest() {
        }
        
        public GetTaxRateListRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrectionList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCorrectionListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<int> salesOrderCustomerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> correctionDateForm;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
        public System.Nullable<System.DateTime> corectionDateTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
        public string salesOderXmlFileName;
        
        public GetCorrectionListRequest() {
        }
        
        public GetCorrectionListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> salesOrderCustomerId, System.Nullable<System.DateTime> correctionDateForm, System.Nullable<System.DateTime> corectionDateTo, string salesOderXmlFileName) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.salesOrderCustomerId = salesOrderCustomerId;
            this.correctionDateForm = correctionDateForm;
            this.corectionDateTo = corectionDateTo;
            this.salesOderXmlFileName = salesOderXmlFileName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersion", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetVersionRequest() {
        }
        
        public GetVersionRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetArticlePackageCountRequest() {
        }
        
        public GetArticlePackageCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageFullCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageFullCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetArticlePackageFullCountRequest() {
        }
        
        public GetArticlePackageFullCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticlePackageRequest() {
        }
        
        public GetArticlePackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticleQuantityPackageRequest() {
        }
        
        public GetArticleQuantityPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetArticleQuantityPackageCountRequest() {
        }
        
        public GetArticleQuantityPackageCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageDiffCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageDiffCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.DateTime lastSyncDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool forceLoadFull;
        
        public GetArticleQuantityPackageDiffCountRequest() {
        }
        
        public GetArticleQuantityPackageDiffCountRequest(string user, string password, System.DateTime lastSyncDate, bool forceLoadFull) {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
            this.forceLoadFull = forceLoadFull;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageDiffCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageDiffCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticleQuantityPackageDiffCountResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public System.DateTime lastSyncDate;
        
        public GetArticleQuantityPackageDiffCountResponse() {
        }
        
        public GetArticleQuantityPackageDiffCountResponse(int GetArticleQuantityPackageDiffCountResult, System.DateTime lastSyncDate) {
            this.GetArticleQuantityPackageDiffCountResult = GetArticleQuantityPackageDiffCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageDiffPackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageDiffPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticleQuantityPackageDiffPackageRequest() {
        }
        
        public GetArticleQuantityPackageDiffPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageDiffCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageDiffCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.DateTime lastSyncDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool forceLoadFull;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public string[] warehouseCodes;
        
        public GetArticleQuantityOnWarehousePackageDiffCountRequest() {
        }
        
        public GetArticleQuantityOnWarehousePackageDiffCountRequest(string user, string password, System.DateTime lastSyncDate, bool forceLoadFull, string[] warehouseCodes) {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
            this.forceLoadFull = forceLoadFull;
            this.warehouseCodes = warehouseCodes;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageDiffCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageDiffCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticleQuantityOnWarehousePackageDiffCountResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public System.DateTime lastSyncDate;
        
        public GetArticleQuantityOnWarehousePackageDiffCountResponse() {
        }
        
        public GetArticleQuantityOnWarehousePackageDiffCountResponse(int GetArticleQuantityOnWarehousePackageDiffCountResult, System.DateTime lastSyncDate) {
            this.GetArticleQuantityOnWarehousePackageDiffCountResult = GetArticleQuantityOnWarehousePackageDiffCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageDiffPackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageDiffPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticleQuantityOnWarehousePackageDiffPackageRequest() {
        }
        
        public GetArticleQuantityOnWarehousePackageDiffPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
}

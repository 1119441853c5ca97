namespace MidaNo.ServiceReferenceTestingClient {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateExternalReleaseOnWholeWarehouse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GenerateExternalReleaseOnWholeWarehouseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public ADocument document;
        
        public GenerateExternalReleaseOnWholeWarehouseRequest() {
        }
        
        public GenerateExternalReleaseOnWholeWarehouseRequest(string user, string password, ADocument document) {
            this.user = user;
            this.password = password;
            this.document = document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseStatus", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetExternalReleaseStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string identifier;
        
        public GetExternalReleaseStatusRequest() {
        }
        
        public GetExternalReleaseStatusRequest(string user, string password, string identifier) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetExternalReleaseStatusByOrderIdentifier", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetExternalReleaseStatusByOrderIdentifierRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public string identifier;

        public GetExternalReleaseStatusByOrderIdentifierRequest() {
        }

        public GetExternalReleaseStatusByOrderIdentifierRequest(string user, string password, string identifier) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseHeader", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetExternalReleaseHeaderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        public GetExternalReleaseHeaderRequest() {
        }
        
        public GetExternalReleaseHeaderRequest(string user, string password, System.Nullable<int> documentId, string identifier) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleasePDF", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetExternalReleasePDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        public GetExternalReleasePDFRequest() {
        }
        
        public GetExternalReleasePDFRequest(string user, string password, System.Nullable<int> documentId, string identifier) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendXML", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class SendXMLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public SendXMLRequest() {
        }
        
        public SendXMLRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityPackage", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityPackageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public int packageNumber;

        public GetArticleQuantityPackageRequest() {
        }

        public GetArticleQuantityPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityPackageCount", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityPackageCountRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        public GetArticleQuantityPackageCountRequest() {
        }

        public GetArticleQuantityPackageCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityOnWarehousePackageDiff", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityOnWarehousePackageDiffRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public int packageNumber;

        public GetArticleQuantityOnWarehousePackageDiffRequest() {
        }

        public GetArticleQuantityOnWarehousePackageDiffRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityOnWarehousePackageDiffCount", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityOnWarehousePackageDiffCountRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public string warehouseCodes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 3)]
        public System.DateTime lastSyncDate;

        public GetArticleQuantityOnWarehousePackageDiffCountRequest() {
        }

        public GetArticleQuantityOnWarehousePackageDiffCountRequest(string user, string password, string warehouseCodes, System.DateTime lastSyncDate) {
            this.user = user;
            this.password = password;
            this.warehouseCodes = warehouseCodes;
            this.lastSyncDate = lastSyncDate;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityOnWarehousePackageDiffCountResponse", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityOnWarehousePackageDiffCountResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public int GetArticleQuantityOnWarehousePackageDiffCountResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public System.DateTime lastSyncDate;

        public GetArticleQuantityOnWarehousePackageDiffCountResponse() {
        }

        public GetArticleQuantityOnWarehousePackageDiffCountResponse(int GetArticleQuantityOnWarehousePackageDiffCountResult, System.DateTime lastSyncDate) {
            this.GetArticleQuantityOnWarehousePackageDiffCountResult = GetArticleQuantityOnWarehousePackageDiffCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityPackageDiffCount", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityPackageDiffCountRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public System.DateTime lastSyncDate;

        public GetArticleQuantityPackageDiffCountRequest() {
        }

        public GetArticleQuantityPackageDiffCountRequest(string user, string password, System.DateTime lastSyncDate) {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityPackageDiffCountResponse", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityPackageDiffCountResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public int GetArticleQuantityPackageDiffCountResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public System.DateTime lastSyncDate;

        public GetArticleQuantityPackageDiffCountResponse() {
        }

        public GetArticleQuantityPackageDiffCountResponse(int GetArticleQuantityPackageDiffCountResult, System.DateTime lastSyncDate) {
            this.GetArticleQuantityPackageDiffCountResult = GetArticleQuantityPackageDiffCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityPackageDiff", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityPackageDiffRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public int packageNumber;

        public GetArticleQuantityPackageDiffRequest() {
        }

        public GetArticleQuantityPackageDiffRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityOnWarehousePackage", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityOnWarehousePackageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public int packageNumber;

        public GetArticleQuantityOnWarehousePackageRequest() {
        }

        public GetArticleQuantityOnWarehousePackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArticleQuantityOnWarehousePackageCount", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetArticleQuantityOnWarehousePackageCountRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public string warehouseCodes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 3)]
        public bool quantityFromLastTwoDays;

        public GetArticleQuantityOnWarehousePackageCountRequest() {
        }

        public GetArticleQuantityOnWarehousePackageCountRequest(string user, string password, string warehouseCodes, bool quantityFromLastTwoDays) {
            this.user = user;
            this.password = password;
            this.warehouseCodes = warehouseCodes;
            this.quantityFromLastTwoDays = quantityFromLastTwoDays;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSalesOrderStatus", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetSalesOrderStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public string identifier;

        public GetSalesOrderStatusRequest() {
        }

        public GetSalesOrderStatusRequest(string user, string password, string identifier) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetInvoiceStatus", WrapperNamespace = "http://RalvoNex.Server.Services", IsWrapped = true)]
    public class GetInvoiceStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://RalvoNex.Server.Services", Order = 2)]
        public string identifier;

        public GetInvoiceStatusRequest() {
        }

        public GetInvoiceStatusRequest(string user, string password, string identifier) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
        }
    }
}

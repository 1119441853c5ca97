#pragma warning disable 1591

namespace MidaNo.ServiceReferenceTestingClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsHeaderList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetReceiptsHeaderListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        public GetReceiptsHeaderListRequest() {
        }
        
        public GetReceiptsHeaderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesOrderListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        public GetSalesOrderListRequest() {
        }
        
        public GetSalesOrderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderList2", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesOrderList2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public bool excludeAtomStore;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> dateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public bool withAttribute;
        
        public GetSalesOrderList2Request() {
        }
        
        public GetSalesOrderList2Request(string user, string password, System.Nullable<int> top, bool excludeAtomStore, System.Nullable<System.DateTime> dateFrom, bool withAttribute) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.excludeAtomStore = excludeAtomStore;
            this.dateFrom = dateFrom;
            this.withAttribute = withAttribute;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        public GetSalesInvoiceListRequest() {
        }
        
        public GetSalesInvoiceListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetReceiptsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        public GetReceiptsListRequest() {
        }
        
        public GetReceiptsListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerHistory", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetCustomerHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public bool withOrders;
        
        public GetCustomerHistoryRequest() {
        }
        
        public GetCustomerHistoryRequest(string user, string password, int customerId, System.Nullable<System.DateTime> date, bool withOrders) {
            this.user = user;
            this.password = password;
            this.customerId = customerId;
            this.date = date;
            this.withOrders = withOrders;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerHistoryWithBalance", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetCustomerHistoryWithBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<System.DateTime> date;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public bool withOrders;
        
        public GetCustomerHistoryWithBalanceRequest() {
        }
        
        public GetCustomerHistoryWithBalanceRequest(string user, string password, int customerId, System.Nullable<System.DateTime> date, bool withOrders) {
            this.user = user;
            this.password = password;
            this.customerId = customerId;
            this.date = date;
            this.withOrders = withOrders;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesDocumentByWaybill", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesDocumentByWaybillRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string waybill;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersion", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupCurrentVersion", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetGroupCurrentVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetGroupCurrentVersionRequest() {
        }
        
        public GetGroupCurrentVersionRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupCurrentVersionResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetGroupCurrentVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetGroupCurrentVersionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string error;
        
        public GetGroupCurrentVersionResponse() {
        }
        
        public GetGroupCurrentVersionResponse(string GetGroupCurrentVersionResult, string error) {
            this.GetGroupCurrentVersionResult = GetGroupCurrentVersionResult;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroup", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetGroupRequest() {
        }
        
        public GetGroupRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AGroup[] GetGroupResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string error;
        
        public GetGroupResponse() {
        }
        
        public GetGroupResponse(AGroup[] GetGroupResult, string error) {
            this.GetGroupResult = GetGroupResult;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomer", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class SaveCustomerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public SaveCustomerRequest() {
        }
        
        public SaveCustomerRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddArticle", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class AddArticleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public AddArticleRequest() {
        }
        
        public AddArticleRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToDocument", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class AddAttributeToDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int invoiceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string atrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string atrValue;
        
        public AddAttributeToDocumentRequest() {
        }
        
        public AddAttributeToDocumentRequest(string user, string password, int invoiceId, string atrCode, string atrValue) {
            this.user = user;
            this.password = password;
            this.invoiceId = invoiceId;
            this.atrCode = atrCode;
            this.atrValue = atrValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddOrEditCustomerBankAccount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class AddOrEditCustomerBankAccountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public AddOrEditCustomerBankAccountRequest() {
        }
        
        public AddOrEditCustomerBankAccountRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
}

#pragma warning restore 1591

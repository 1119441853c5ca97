namespace MidaNo.TalderixXLWebserviceTestingClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlementsFullList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSettlementsFullListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetSettlementsFullListRequest() {
        }
        
        public GetSettlementsFullListRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddDocumentKB", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class AddDocumentKBRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 2)]
        public byte[] message;
        
        public AddDocumentKBRequest() {
        }
        
        public AddDocumentKBRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetSalesOrderPayment2", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class SetSalesOrderPayment2Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 2)]
        public System.Nullable<int> documentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 3)]
        public string guid;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 4)]
        public int paymentFormId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 5)]
        public decimal value;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 6)]
        public string currency;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 7)]
        public System.Nullable<System.DateTime> date;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 8)]
        public System.Nullable<decimal> commission;
        
        public SetSalesOrderPayment2Request() {
        }
        
        public SetSalesOrderPayment2Request(string user, string password, System.Nullable<int> documentId, string guid, int paymentFormId, decimal value, string currency, System.Nullable<System.DateTime> date, System.Nullable<decimal> commission) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.guid = guid;
            this.paymentFormId = paymentFormId;
            this.value = value;
            this.currency = currency;
            this.date = date;
            this.commission = commission;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSalesOrderList2", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class GetSalesOrderList2Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 2)]
        public System.Nullable<int> top;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 3)]
        public bool excludeAtomStore;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 4)]
        public System.Nullable<System.DateTime> dateFrom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 5)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetWaybillOnOrder", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetWaybillOnOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public long OrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string Waybill;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public string AttributeCode;
        
        public SetWaybillOnOrderRequest() {
        }
        
        public SetWaybillOnOrderRequest(string user, string password, long OrderId, string Waybill, string AttributeCode) {
            this.user = user;
            this.password = password;
            this.OrderId = OrderId;
            this.Waybill = Waybill;
            this.AttributeCode = AttributeCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToOrder", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddAttributeToOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public long OrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string attributeValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public string attributeCode;
        
        public AddAttributeToOrderRequest() {
        }
        
        public AddAttributeToOrderRequest(string user, string password, long OrderId, string attributeValue, string attributeCode) {
            this.user = user;
            this.password = password;
            this.OrderId = OrderId;
            this.attributeValue = attributeValue;
            this.attributeCode = attributeCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrencyCoursesList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCurrencyCoursesListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetCurrencyCoursesListRequest() {
        }
        
        public GetCurrencyCoursesListRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromotions", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetPromotionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetPromotionsRequest() {
        }
        
        public GetPromotionsRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerUpdatedList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerUpdatedListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string groupString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool subGroup;
        
        public GetCustomerUpdatedListRequest() {
        }
        
        public GetCustomerUpdatedListRequest(string user, string password, string groupString, bool subGroup) {
            this.user = user;
            this.password = password;
            this.groupString = groupString;
            this.subGroup = subGroup;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string groupString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool subGroup;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> updateDate;
        
        public GetCustomerListRequest() {
        }
        
        public GetCustomerListRequest(string user, string password, string groupString, bool subGroup, System.Nullable<System.DateTime> updateDate) {
            this.user = user;
            this.password = password;
            this.groupString = groupString;
            this.subGroup = subGroup;
            this.updateDate = updateDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListByNIP", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListByNIPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string nip;
        
        public GetCustomerListByNIPRequest() {
        }
        
        public GetCustomerListByNIPRequest(string user, string password, string nip) {
            this.user = user;
            this.password = password;
            this.nip = nip;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerByCode", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class GetCustomerByCodeRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 2)]
        public string code;

        public GetCustomerByCodeRequest()
        {
        }

        public GetCustomerByCodeRequest(string user, string password, string code)
        {
            this.user = user;
            this.password = password;
            this.code = code;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerPackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetCustomerPackageRequest() {
        }
        
        public GetCustomerPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerListDiffPackageCount", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class GetCustomerListDiffPackageCountRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public string user;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 2)]
        public System.Nullable<System.DateTime> lastSyncDate;

        public GetCustomerListDiffPackageCountRequest()
        {
        }

        public GetCustomerListDiffPackageCountRequest(string user, string password, System.Nullable<System.DateTime> lastSyncDate)
        {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerListDiffPackageCountResponse", WrapperNamespace = "http://WelbelioXl_GalneVex.Server.Services", IsWrapped = true)]
    public partial class GetCustomerListDiffPackageCountResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 0)]
        public int GetCustomerListDiffPackageCountResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://WelbelioXl_GalneVex.Server.Services", Order = 1)]
        public System.Nullable<System.DateTime> lastSyncDate;

        public GetCustomerListDiffPackageCountResponse()
        {
        }

        public GetCustomerListDiffPackageCountResponse(int GetCustomerListDiffPackageCountResult, System.Nullable<System.DateTime> lastSyncDate)
        {
            this.GetCustomerListDiffPackageCountResult = GetCustomerListDiffPackageCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }
}

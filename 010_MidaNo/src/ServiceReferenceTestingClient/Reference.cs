#pragma warning disable 1591

namespace MidaNo.ServiceReferenceTestingClient {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AResponse", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    [System.SerializableAttribute()]
    public partial class AResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? m_DocumentId;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? m_DocumentTypeId;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_Message;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] m_MessageByteArray;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? m_MessageId;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m_OK;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DocumentId {
            get {
                return this.m_DocumentId;
            }
            set {
                if ((m_DocumentId.Equals(value) != true)) {
                    this.m_DocumentId = value;
                    this.RaisePropertyChanged("DocumentId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DocumentTypeId {
            get {
                return this.m_DocumentTypeId;
            }
            set {
                if ((m_DocumentTypeId.Equals(value) != true)) {
                    this.m_DocumentTypeId = value;
                    this.RaisePropertyChanged("DocumentTypeId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.m_Message;
            }
            set {
                if ((object.ReferenceEquals(m_Message, value) != true)) {
                    this.m_Message = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] MessageByteArray {
            get {
                return this.m_MessageByteArray;
            }
            set {
                if ((object.ReferenceEquals(m_MessageByteArray, value) != true)) {
                    this.m_MessageByteArray = value;
                    this.RaisePropertyChanged("MessageByteArray");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MessageId {
            get {
                return this.m_MessageId;
            }
            set {
                if ((m_MessageId.Equals(value) != true)) {
                    this.m_MessageId = value;
                    this.RaisePropertyChanged("MessageId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OK {
            get {
                return this.m_OK;
            }
            set {
                if ((m_OK.Equals(value) != true)) {
                    this.m_OK = value;
                    this.RaisePropertyChanged("OK");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string groupString;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<System.DateTime> updateDate;
        
        /// <remarks/>
        public GetCustomerListRequest() {
        }
        
        /// <remarks/>
        public GetCustomerListRequest(string user, string password, string groupString, System.Nullable<System.DateTime> updateDate) {
            this.user = user;
            this.password = password;
            this.groupString = groupString;
            this.updateDate = updateDate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerList2", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerList2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string groupString;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<System.DateTime> updateDate;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<bool> isArchive;
        
        /// <remarks/>
        public GetCustomerList2Request() {
        }
        
        /// <remarks/>
        public GetCustomerList2Request(string user, string password, string groupString, System.Nullable<System.DateTime> updateDate, System.Nullable<bool> isArchive) {
            this.user = user;
            this.password = password;
            this.groupString = groupString;
            this.updateDate = updateDate;
            this.isArchive = isArchive;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListDiffPackageCount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListDiffPackageCountRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<System.DateTime> lastSyncDate;
        
        /// <remarks/>
        public GetCustomerListDiffPackageCountRequest() {
        }
        
        /// <remarks/>
        public GetCustomerListDiffPackageCountRequest(string user, string password, System.Nullable<System.DateTime> lastSyncDate) {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListDiffPackageCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListDiffPackageCountResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetCustomerListDiffPackageCountResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public System.Nullable<System.DateTime> lastSyncDate;
        
        /// <remarks/>
        public GetCustomerListDiffPackageCountResponse() {
        }
        
        /// <remarks/>
        public GetCustomerListDiffPackageCountResponse(int GetCustomerListDiffPackageCountResult, System.Nullable<System.DateTime> lastSyncDate) {
            this.GetCustomerListDiffPackageCountResult = GetCustomerListDiffPackageCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerPackage", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerPackageRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int packageNumber;
        
        /// <remarks/>
        public GetCustomerPackageRequest() {
        }
        
        /// <remarks/>
        public GetCustomerPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmployeesList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetEmployeesListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public bool all;
        
        /// <remarks/>
        public GetEmployeesListRequest() {
        }
        
        /// <remarks/>
        public GetEmployeesListRequest(string user, string password, bool all) {
            this.user = user;
            this.password = password;
            this.all = all;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSalesOrderPayment", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetSalesOrderPaymentRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string guid;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public int paymentFormId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public decimal value;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public string currency;
        
        /// <remarks/>
        public SetSalesOrderPaymentRequest() {
        }
        
        /// <remarks/>
        public SetSalesOrderPaymentRequest(string user, string password, System.Nullable<int> documentId, string guid, int paymentFormId, decimal value, string currency) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.guid = guid;
            this.paymentFormId = paymentFormId;
            this.value = value;
            this.currency = currency;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceIdBySalesOrderGuid", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetInvoiceIdBySalesOrderGuidRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string guid;
        
        /// <remarks/>
        public GetInvoiceIdBySalesOrderGuidRequest() {
        }
        
        /// <remarks/>
        public GetInvoiceIdBySalesOrderGuidRequest(string user, string password, string guid) {
            this.user = user;
            this.password = password;
            this.guid = guid;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWarehouse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddWarehouseRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> typeId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string code;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string name;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string description;
        
        /// <remarks/>
        public AddWarehouseRequest() {
        }
        
        /// <remarks/>
        public AddWarehouseRequest(string user, string password, System.Nullable<int> typeId, string code, string name, string description) {
            this.user = user;
            this.password = password;
            this.typeId = typeId;
            this.code = code;
            this.name = name;
            this.description = description;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWarehouseResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddWarehouseResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public System.Nullable<int> AddWarehouseResult;
        
        /// <remarks/>
        public AddWarehouseResponse() {
        }
        
        /// <remarks/>
        public AddWarehouseResponse(System.Nullable<int> AddWarehouseResult) {
            this.AddWarehouseResult = AddWarehouseResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentKB", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentKBRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        /// <remarks/>
        public AddDocumentKBRequest() {
        }
        
        /// <remarks/>
        public AddDocumentKBRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTimestamp", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetServerTimestampRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        public GetServerTimestampRequest() {
        }
        
        /// <remarks/>
        public GetServerTimestampRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTimestampResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetServerTimestampResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public System.Nullable<System.DateTime> GetServerTimestampResult;
        
        /// <remarks/>
        public GetServerTimestampResponse() {
        }
        
        /// <remarks/>
        public GetServerTimestampResponse(System.Nullable<System.DateTime> GetServerTimestampResult) {
            this.GetServerTimestampResult = GetServerTimestampResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderHeaderList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderHeaderListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        /// <remarks/>
        public GetSalesOrderHeaderListRequest() {
        }
        
        /// <remarks/>
        public GetSalesOrderHeaderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceHeaderList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceHeaderListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string sortBy;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=6)]
        public bool desc;
        
        /// <remarks/>
        public GetSalesInvoiceHeaderListRequest() {
        }
        
        /// <remarks/>
        public GetSalesInvoiceHeaderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
            this.user = user;
            this.password = password;
            this.top = top;
            this.customerId = customerId;
            this.date = date;
            this.sortBy = sortBy;
            this.desc = desc;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlementsFullList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSettlementsFullListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <remarks/>
        public GetSettlementsFullListRequest() {
        }
        
        /// <remarks/>
        public GetSettlementsFullListRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
}

#pragma warning restore 1591

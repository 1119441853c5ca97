namespace MidaNo.TalderixXLWebserviceTestingClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerIdentifiersByParametersInOrder", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerIdentifiersByParametersInOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string nip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
        public string[] parameterNamesOrderedList;
        
        public GetCustomerIdentifiersByParametersInOrderRequest() {
        }
        
        public GetCustomerIdentifiersByParametersInOrderRequest(string user, string password, string code, string nip, string email, string[] parameterNamesOrderedList) {
            this.user = user;
            this.password = password;
            this.code = code;
            this.nip = nip;
            this.email = email;
            this.parameterNamesOrderedList = parameterNamesOrderedList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupCurrentVersion", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetGroupCurrentVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetGroupCurrentVersionRequest() {
        }
        
        public GetGroupCurrentVersionRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupCurrentVersionResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetGroupCurrentVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetGroupCurrentVersionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string error;
        
        public GetGroupCurrentVersionResponse() {
        }
        
        public GetGroupCurrentVersionResponse(string GetGroupCurrentVersionResult, string error) {
            this.GetGroupCurrentVersionResult = GetGroupCurrentVersionResult;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroup", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetGroupRequest() {
        }
        
        public GetGroupRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AGroup[] GetGroupResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string error;
        
        public GetGroupResponse() {
        }
        
        public GetGroupResponse(AGroup[] GetGroupResult, string error) {
            this.GetGroupResult = GetGroupResult;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomer", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCustomerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] message;
        
        public SaveCustomerRequest() {
        }
        
        public SaveCustomerRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomerShipmentAddress", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCustomerShipmentAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] message;
        
        public SaveCustomerShipmentAddressRequest() {
        }
        
        public SaveCustomerShipmentAddressRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerAddressListWithArchival", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerAddressListWithArchivalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string customerCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<bool> isShipment;
        
        public GetCustomerAddressListWithArchivalRequest() {
        }
        
        public GetCustomerAddressListWithArchivalRequest(string user, string password, string customerCode, System.Nullable<bool> isShipment) {
            this.user = user;
            this.password = password;
            this.customerCode = customerCode;
            this.isShipment = isShipment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerAddressList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerAddressListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string customerCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<bool> isShipment;
        
        public GetCustomerAddressListRequest() {
        }
        
        public GetCustomerAddressListRequest(string user, string password, string customerCode, System.Nullable<bool> isShipment) {
            this.user = user;
            this.password = password;
            this.customerCode = customerCode;
            this.isShipment = isShipment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerShipmentAddress", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerShipmentAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string customerCode;
        
        public GetCustomerShipmentAddressRequest() {
        }
        
        public GetCustomerShipmentAddressRequest(string user, string password, string customerCode) {
            this.user = user;
            this.password = password;
            this.customerCode = customerCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocument", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public ADocument document;
        
        public AddDocumentRequest() {
        }
        
        public AddDocumentRequest(string user, string password, ADocument document) {
            this.user = user;
            this.password = password;
            this.document = document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatus", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string identifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<ADocumentTypes> documentType;
        
        public GetDocumentStatusRequest() {
        }
        
        public GetDocumentStatusRequest(string user, string password, string identifier, System.Nullable<ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseStatusByOrderIdentifier", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleaseStatusByOrderIdentifierRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string identifier;
        
        public GetExternalReleaseStatusByOrderIdentifierRequest() {
        }
        
        public GetExternalReleaseStatusByOrderIdentifierRequest(string user, string password, string identifier) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentHeader", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentHeaderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string identifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<ADocumentTypes> documentType;
        
        public GetDocumentHeaderRequest() {
        }
        
        public GetDocumentHeaderRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAttributeList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentAttributeListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string identifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<ADocumentTypes> documentType;
        
        public GetDocumentAttributeListRequest() {
        }
        
        public GetDocumentAttributeListRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSalesReportXML", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SendSalesReportXMLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] message;
        
        public SendSalesReportXMLRequest() {
        }
        
        public SendSalesReportXMLRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarById", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int carId;
        
        public GetCarByIdRequest() {
        }
        
        public GetCarByIdRequest(string user, string password, int carId) {
            this.user = user;
            this.password = password;
            this.carId = carId;
        }
    }
}

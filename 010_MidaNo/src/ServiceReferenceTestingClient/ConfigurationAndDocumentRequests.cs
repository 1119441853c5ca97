/*
 * Defines the request message contracts a client sends to a SOAP service for configuration,
 * article packages, files, orders and documents. Each class is a wrapped message. Its public
 * fields become child elements of a wrapper element named by WrapperName in the service namespace,
 * and they are written in ascending Order. A caller builds a request in one of two ways: with the
 * field-setting constructor, or with the parameterless constructor followed by field assignments.
 * It is then serialized by the client call that takes it. All sixteen contracts put user at Order
 * 0 and password at Order 1, so credentials travel inside every message body.
 */
namespace MidaNo.ServiceReferenceTestingClient {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationJSON", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationJSONRequest {
        
        /// <summary>
        /// No Name is given on these body members, so each element's local name is the field name
        /// exactly as spelled. Renaming a field therefore changes the XML the message carries, not
        /// just the C# code.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <summary>
        /// Order 1 places this element directly after user inside the wrapper. Every contract here
        /// keeps that pair first.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// The settings travel as one string element. Any JSON inside it is plain text to the
        /// serializer, so quotes and angle brackets are XML-escaped on the wire and are never
        /// parsed as structure.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string settingsJSON;
        
        /// <summary>
        /// Leaves all three fields null. The caller must assign them before sending, or the message
        /// carries empty values.
        /// </summary>
        public SetConfigurationJSONRequest() {
        }
        
        /// <summary>
        /// Parameters follow the same sequence as the Order values, so a positional call lines up
        /// with the wire layout. All three are strings, so swapping two arguments still compiles
        /// and quietly sends the wrong data.
        /// </summary>
        public SetConfigurationJSONRequest(string user, string password, string settingsJSON) {
            this.user = user;
            this.password = password;
            this.settingsJSON = settingsJSON;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetConfiguration", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A structured object rather than a string, which makes this the typed counterpart of the
        /// JSON request above. It is serialized as a nested element under the wrapper, using the
        /// settings type's own contract for its contents.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public MidaNo.ServiceReferenceTestingClient.SettingsSOAP settingsSOAP;
        
        /// <summary>
        /// Leaves settingsSOAP null until assigned, so nothing structured is sent unless the caller
        /// sets it.
        /// </summary>
        public SetConfigurationRequest() {
        }
        
        /// <summary>
        /// Stores the settings object reference as given. Later changes to that object before
        /// sending will show up in the message.
        /// </summary>
        public SetConfigurationRequest(string user, string password, MidaNo.ServiceReferenceTestingClient.SettingsSOAP settingsSOAP) {
            this.user = user;
            this.password = password;
            this.settingsSOAP = settingsSOAP;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecificConfigurationSetting", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSpecificConfigurationSettingRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// The only selector in this request besides the credentials. The name string is sent
        /// unchanged, with no trimming or case folding on this side.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string settingName;
        
        public GetSpecificConfigurationSettingRequest() {
        }
        
        /// <summary>
        /// Three string parameters in wire order. For example, new
        /// GetSpecificConfigurationSettingRequest(u, p, n) yields elements user=u, password=p,
        /// settingName=n.
        /// </summary>
        public GetSpecificConfigurationSettingRequest(string user, string password, string settingName) {
            this.user = user;
            this.password = password;
            this.settingName = settingName;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetSpecificConfigurationSetting", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetSpecificConfigurationSettingRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Order 2 puts the name before the value, matching the read request above, which uses the
        /// same member for the same purpose.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string settingName;
        
        /// <summary>
        /// The value is always sent as a string, whatever kind of setting it targets. Any
        /// conversion to another type happens outside this contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string settingValue;
        
        public SetSpecificConfigurationSettingRequest() {
        }
        
        /// <summary>
        /// Name comes before value here, as in the wire order. A call like (u, p, "A", "B") sends
        /// settingName A and settingValue B. Reversing the last two arguments compiles and writes B
        /// as the name.
        /// </summary>
        public SetSpecificConfigurationSettingRequest(string user, string password, string settingName, string settingValue) {
            this.user = user;
            this.password = password;
            this.settingName = settingName;
            this.settingValue = settingValue;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageCount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageCountRequest {
        
        /// <summary>
        /// This request carries only the two credential elements. The wrapper element name alone
        /// selects the operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetArticlePackageCountRequest() {
        }
        
        /// <summary>
        /// There are no other parameters, so the constructor only copies the credentials.
        /// </summary>
        public GetArticlePackageCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageFullCount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageFullCountRequest {
        
        /// <summary>
        /// This has the same two-member shape as GetArticlePackageCountRequest. The two messages
        /// differ on the wire only by their wrapper element name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetArticlePackageFullCountRequest() {
        }
        
        /// <summary>
        /// Same body as the count request's constructor. Only the class, and with it the wrapper
        /// name, tells the operations apart.
        /// </summary>
        public GetArticlePackageFullCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackage", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// An int value type, so it defaults to 0 when the parameterless constructor is used and
        /// the field is never set. An unset request therefore sends 0 instead of leaving the
        /// element out.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticlePackageRequest() {
        }
        
        /// <summary>
        /// Takes the package number as the third argument, which matches Order 2 on the wire.
        /// </summary>
        public GetArticlePackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetFile", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetFileRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// The file is selected by a name string here. GetFileByIdRequest below selects by a
        /// numeric id instead.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string fileName;
        
        public GetFileRequest() {
        }
        
        /// <summary>
        /// Copies the file name as given. An empty or null name is passed through to the service
        /// without a check.
        /// </summary>
        public GetFileRequest(string user, string password, string fileName) {
            this.user = user;
            this.password = password;
            this.fileName = fileName;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToOrder", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddAttributeToOrderRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A 64-bit long, so it can carry order ids beyond the int range used by fileId and
        /// documentId in this namespace. The capitalized field name becomes the element name
        /// OrderId exactly.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public long OrderId;
        
        /// <summary>
        /// At Order 3 the value precedes the code at Order 4. Both are strings, so the compiler
        /// cannot catch the two being swapped.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string attributeValue;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string attributeCode;
        
        /// <summary>
        /// Leaves OrderId at 0 and both strings null until they are assigned.
        /// </summary>
        public AddAttributeToOrderRequest() {
        }
        
        /// <summary>
        /// Argument order is value, then code, as in the wire order. For example, (u, p, 42, "V",
        /// "C") sends OrderId 42, attributeValue V and attributeCode C.
        /// </summary>
        public AddAttributeToOrderRequest(string user, string password, long OrderId, string attributeValue, string attributeCode) {
            this.user = user;
            this.password = password;
            this.OrderId = OrderId;
            this.attributeValue = attributeValue;
            this.attributeCode = attributeCode;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetWaybillOnOrder", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetWaybillOnOrderRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public long OrderId;
        
        /// <summary>
        /// The waybill string sits in the same Order 3 slot that AddAttributeToOrderRequest uses
        /// for attributeValue.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string Waybill;
        
        /// <summary>
        /// The element name here is AttributeCode with a capital A. AddAttributeToOrderRequest uses
        /// attributeCode, and XML element names are case-sensitive, so the two are distinct
        /// elements on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string AttributeCode;
        
        public SetWaybillOnOrderRequest() {
        }
        
        /// <summary>
        /// Parameters keep the capitalized names of the fields they fill. This is why the
        /// assignments below need this. to tell field from argument.
        /// </summary>
        public SetWaybillOnOrderRequest(string user, string password, long OrderId, string Waybill, string AttributeCode) {
            this.user = user;
            this.password = password;
            this.OrderId = OrderId;
            this.Waybill = Waybill;
            this.AttributeCode = AttributeCode;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetFileById", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetFileByIdRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// An int id, unlike the string name in GetFileRequest. An unassigned field sends 0 rather
        /// than being omitted.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int fileId;
        
        public GetFileByIdRequest() {
        }
        
        /// <summary>
        /// The id is the third argument, matching Order 2.
        /// </summary>
        public GetFileByIdRequest(string user, string password, int fileId) {
            this.user = user;
            this.password = password;
            this.fileId = fileId;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AddDocument", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A nested document object, serialized under the wrapper according to its own type's
        /// contract. A null reference leaves the element without content.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public MidaNo.ServiceReferenceTestingClient.ADocument document;
        
        public AddDocumentRequest() {
        }
        
        /// <summary>
        /// Stores the document reference as given. Changes made to that object before the call is
        /// sent are included in the message.
        /// </summary>
        public AddDocumentRequest(string user, string password, MidaNo.ServiceReferenceTestingClient.ADocument document) {
            this.user = user;
            this.password = password;
            this.document = document;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatus", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentStatusRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Identifies the document by a string. This request has no numeric documentId, unlike the
        /// three requests that follow.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string identifier;
        
        /// <summary>
        /// The type is nullable, so the caller can leave it unset instead of being forced to pick
        /// an enum member. A set value is written using the enum member's name, not its number.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType;

        public GetDocumentStatusRequest() {
        }
        
        /// <summary>
        /// Pass null for documentType to send no type at all. The identifier is copied as given.
        /// </summary>
        public GetDocumentStatusRequest(string user, string password, string identifier, System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentHeader", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentHeaderRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Nullable, so the id can be left unset instead of sending 0, which a plain int would do.
        /// The same id, identifier and type trio appears in the attribute-list and PDF requests
        /// below.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        /// <summary>
        /// This is a second way to point at a document, alongside documentId. Which combination the
        /// service needs is decided by the service, not by this contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        /// <summary>
        /// Nullable enum. Leaving it null means no document type is stated in the message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType;
        
        public GetDocumentHeaderRequest() {
        }
        
        /// <summary>
        /// The nullable parameters accept null. For example, (u, p, null, id, null) sends only the
        /// identifier and leaves documentId and documentType empty.
        /// </summary>
        public GetDocumentHeaderRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAttributeList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentAttributeListRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// The layout here is identical to GetDocumentHeaderRequest: an optional id at Order 2,
        /// identifier at Order 3 and optional type at Order 4. Only the wrapper name differs.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        /// <summary>
        /// Same nullable type selector as in the header request. Null sends no type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType;
        
        public GetDocumentAttributeListRequest() {
        }
        
        /// <summary>
        /// Same argument order as the header request's constructor. Values built for one can be
        /// passed to the other unchanged.
        /// </summary>
        public GetDocumentAttributeListRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentPDF", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentPDFRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// This is the third contract with the same optional id, identifier and type trio. A
        /// default-constructed request sends all three empty.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        /// <summary>
        /// Null leaves the type out of the PDF request. A set value is written by its enum member
        /// name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType;
        
        public GetDocumentPDFRequest() {
        }
        
        /// <summary>
        /// Mirrors the header and attribute-list constructors. It takes nullable id, identifier,
        /// then nullable type, in wire order.
        /// </summary>
        public GetDocumentPDFRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<MidaNo.ServiceReferenceTestingClient.ADocumentTypes> documentType) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
        }
    }
}

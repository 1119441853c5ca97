namespace MidaNo.ServiceReferenceTestingClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhotoToProForma", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPhotoToProFormaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string filename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public byte[] photoData;
        
        public AddPhotoToProFormaRequest() {
        }
        
        public AddPhotoToProFormaRequest(string user, string password, int documentId, string filename, byte[] photoData) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.filename = filename;
            this.photoData = photoData;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhotoListToProForma", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPhotoListToProFormaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public ODBPhoto[] photoList;
        
        public AddPhotoListToProFormaRequest() {
        }
        
        public AddPhotoListToProFormaRequest(string user, string password, ODBPhoto[] photoList) {
            this.user = user;
            this.password = password;
            this.photoList = photoList;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTask", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public Task task;
        
        public AddTaskRequest() {
        }
        
        public AddTaskRequest(string user, string password, Task task) {
            this.user = user;
            this.password = password;
            this.task = task;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPrinting", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPrintingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public Printing printing;
        
        public AddPrintingRequest() {
        }
        
        public AddPrintingRequest(string user, string password, Printing printing) {
            this.user = user;
            this.password = password;
            this.printing = printing;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditArticle", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class EditArticleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public EditArticleRequest() {
        }
        
        public EditArticleRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInvoice", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public AddInvoiceRequest() {
        }
        
        public AddInvoiceRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInvoiceToVatRegistry", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddInvoiceToVatRegistryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] message;
        
        public AddInvoiceToVatRegistryRequest() {
        }
        
        public AddInvoiceToVatRegistryRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalRelaseIdByOrderId", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalRelaseIdByOrderIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int orderId;
        
        public GetExternalRelaseIdByOrderIdRequest() {
        }
        
        public GetExternalRelaseIdByOrderIdRequest(string user, string password, int orderId) {
            this.user = user;
            this.password = password;
            this.orderId = orderId;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFA_PAFromRO", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateFA_PAFromRORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int roId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public bool isFA;
        
        public GenerateFA_PAFromRORequest() {
        }
        
        public GenerateFA_PAFromRORequest(string user, string password, int roId, bool isFA) {
            this.user = user;
            this.password = password;
            this.roId = roId;
            this.isFA = isFA;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmDocument", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class ConfirmDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int docId;
        
        public ConfirmDocumentRequest() {
        }
        
        public ConfirmDocumentRequest(string user, string password, int docId) {
            this.user = user;
            this.password = password;
            this.docId = docId;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrintDocument", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class PrintDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string identifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public System.Nullable<ADocumentTypes> documentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string printer;
        
        public PrintDocumentRequest() {
        }
        
        public PrintDocumentRequest(string user, string password, System.Nullable<int> documentId, string identifier, System.Nullable<ADocumentTypes> documentType, string printer) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
            this.identifier = identifier;
            this.documentType = documentType;
            this.printer = printer;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrintPdf", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class PrintPdfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] fileContent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string printerName;
        
        public PrintPdfRequest() {
        }
        
        public PrintPdfRequest(string user, string password, byte[] fileContent, string printerName) {
            this.user = user;
            this.password = password;
            this.fileContent = fileContent;
            this.printerName = printerName;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFAFromWZ", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateFAFromWZRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int wzId;
        
        public GenerateFAFromWZRequest() {
        }
        
        public GenerateFAFromWZRequest(string user, string password, int wzId) {
            this.user = user;
            this.password = password;
            this.wzId = wzId;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneratePAFromWZ", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GeneratePAFromWZRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int wzId;
        
        public GeneratePAFromWZRequest() {
        }
        
        public GeneratePAFromWZRequest(string user, string password, int wzId) {
            this.user = user;
            this.password = password;
            this.wzId = wzId;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateWZFromRO", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateWZFromRORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int roId;
        
        public GenerateWZFromRORequest() {
        }
        
        public GenerateWZFromRORequest(string user, string password, int roId) {
            this.user = user;
            this.password = password;
            this.roId = roId;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationJSON", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationJSONRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetConfigurationJSONRequest() {
        }
        
        public GetConfigurationJSONRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfiguration", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetConfigurationRequest() {
        }
        
        public GetConfigurationRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }
}

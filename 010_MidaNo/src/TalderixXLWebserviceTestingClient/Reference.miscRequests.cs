#pragma warning disable 1591

namespace MidaNo.TalderixXLWebserviceTestingClient {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceIdBySalesOrderGuid", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public class GetInvoiceIdBySalesOrderGuidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string guid;
        
        public GetInvoiceIdBySalesOrderGuidRequest() {
        }
        
        public GetInvoiceIdBySalesOrderGuidRequest(string user, string password, string guid) {
            this.user = user;
            this.password = password;
            this.guid = guid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserByNT", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public class AuthenticateUserByNTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string ntName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string ntSid;
        
        public AuthenticateUserByNTRequest() {
        }
        
        public AuthenticateUserByNTRequest(string user, string password, string ntName, string ntSid) {
            this.user = user;
            this.password = password;
            this.ntName = ntName;
            this.ntSid = ntSid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveArticle", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public class SaveArticleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] message;
        
        public SaveArticleRequest() {
        }
        
        public SaveArticleRequest(string user, string password, byte[] message) {
            this.user = user;
            this.password = password;
            this.message = message;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTask", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public class AddTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public Task task;

        public AddTaskRequest() {
        }
        
        public AddTaskRequest(string user, string password, Task task) {
            this.user = user;
            this.password = password;
            this.task = task;
        }
    }
}

#pragma warning restore 1591

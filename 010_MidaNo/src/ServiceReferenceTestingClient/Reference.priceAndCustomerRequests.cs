/*
 * Holds the wrapped message contracts that a client proxy uses to call remote operations for
 * promotions, article price lists, sales and pro-forma invoices, article relationships and
 * customer lookups. Each class only holds data: public fields marked as body members, a
 * parameterless constructor, and a constructor that copies each argument into the field of the
 * same name without checking it. When a message is sent, the instance becomes one wrapper element
 * named by WrapperName in the service namespace, and its fields become child elements in ascending
 * Order. Every request puts user at Order 0 and password at Order 1, and any operation-specific
 * arguments follow them. The one response type here carries an int result and lastSyncDate back to
 * the caller.
 */
namespace MidaNo.ServiceReferenceTestingClient {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these constructors instead of into them, so
    /// a breakpoint inside one is skipped when stepping. IsWrapped=true means the body is a single
    /// GetPromotions element that encloses the two fields below rather than two loose elements.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromotions", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetPromotionsRequest {
        
        /// <summary>
        /// Order sets this element's position inside the wrapper, and the receiving side reads
        /// elements in that sequence. Renumbering or swapping Order values changes the message
        /// layout even if the field names stay the same.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        /// <summary>
        /// Sent as plain text in the message body next to user. No encoding or hashing is applied
        /// in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Leaves user and password null. A caller that uses this constructor must set both fields
        /// before sending, or the request goes out without them.
        /// </summary>
        public GetPromotionsRequest() {
        }
        
        /// <summary>
        /// Copies both arguments as they are, so null or empty strings reach the message unchanged.
        /// </summary>
        public GetPromotionsRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }

    /// <summary>
    /// Has the same two credential fields as GetPromotionsRequest and differs only in WrapperName.
    /// That wrapper element name is what tells the service which operation the message is for.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListCount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetArticlePriceListCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        public GetArticlePriceListCountRequest() {
        }
        
        public GetArticlePriceListCountRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceDiffListCount", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetArticlePriceDiffListCountRequest {
        
        /// <summary>
        /// Each request class declares its own user field with its own Order, and nothing is shared
        /// between classes. A change to the credential layout has to be made in every class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Being Nullable, this field can be left without a value. A null is still placed in the
        /// message as an element, at Order 2, instead of a date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<System.DateTime> lastSyncDate;
        
        public GetArticlePriceDiffListCountRequest() {
        }
        
        /// <summary>
        /// Passing null for lastSyncDate is allowed and simply stores null. For example, new
        /// GetArticlePriceDiffListCountRequest("u", "p", null) yields a message with user, password
        /// and a null date.
        /// </summary>
        public GetArticlePriceDiffListCountRequest(string user, string password, System.Nullable<System.DateTime> lastSyncDate) {
            this.user = user;
            this.password = password;
            this.lastSyncDate = lastSyncDate;
        }
    }

    /// <summary>
    /// Paired with GetArticlePriceDiffListCountRequest. Its wrapper name ends in Response, and
    /// besides the count it returns lastSyncDate, the same field the request sent.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceDiffListCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetArticlePriceDiffListCountResponse {
        
        /// <summary>
        /// A count in an int. Without a value in the reply it stays 0, so a 0 here cannot be told
        /// apart from a missing result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticlePriceDiffListCountResult;
        
        /// <summary>
        /// Holds the date value that came back in the reply, which can differ from the value sent
        /// in the request. A caller that keeps a sync date should read this field after the call
        /// and not reuse its own copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public System.Nullable<System.DateTime> lastSyncDate;
        
        public GetArticlePriceDiffListCountResponse() {
        }
        
        /// <summary>
        /// Sets both fields straight from its arguments, in the same order as their Order values.
        /// </summary>
        public GetArticlePriceDiffListCountResponse(int GetArticlePriceDiffListCountResult, System.Nullable<System.DateTime> lastSyncDate) {
            this.GetArticlePriceDiffListCountResult = GetArticlePriceDiffListCountResult;
            this.lastSyncDate = lastSyncDate;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListPackage", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetArticlePriceListPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A plain int with no range check in this class, so zero and negative numbers are sent as
        /// given. The default constructor leaves it at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int packageNumber;
        
        public GetArticlePriceListPackageRequest() {
        }
        
        /// <summary>
        /// Copies all three arguments. To request package 2, for example, call new
        /// GetArticlePriceListPackageRequest(user, password, 2).
        /// </summary>
        public GetArticlePriceListPackageRequest(string user, string password, int packageNumber) {
            this.user = user;
            this.password = password;
            this.packageNumber = packageNumber;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoicePDF", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesInvoicePDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// An int with no nullable form, so a request built with the parameterless constructor
        /// sends 0 instead of leaving the id out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int documentId;
        
        public GetSalesInvoicePDFRequest() {
        }
        
        public GetSalesInvoicePDFRequest(string user, string password, int documentId) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceXml", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetSalesInvoiceXmlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Same layout as GetSalesInvoicePDFRequest: user, password, documentId at Orders 0 to 2.
        /// Only the WrapperName, GetSalesInvoiceXml, tells the two requests apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int documentId;
        
        public GetSalesInvoiceXmlRequest() {
        }
        
        public GetSalesInvoiceXmlRequest(string user, string password, int documentId) {
            this.user = user;
            this.password = password;
            this.documentId = documentId;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProFormaInvoiceList", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetProFormaInvoiceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// The date bounds are strings, not DateTime, so this class applies no formatting or
        /// parsing. The caller is responsible for the text format the service accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string dateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string dateTo;
        
        /// <summary>
        /// status and condition are bare ints with no enum and no checks. Whatever numbers the
        /// caller passes are written into the message unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public int status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public int condition;
        
        /// <summary>
        /// All six fields start at their defaults: the four strings null, and status and condition
        /// at 0.
        /// </summary>
        public GetProFormaInvoiceListRequest() {
        }
        
        /// <summary>
        /// Assigns the six arguments to fields in the same sequence as their Order values, 0 to 5.
        /// Two adjacent string parameters and two adjacent int parameters can be swapped at a call
        /// site without any compile error.
        /// </summary>
        public GetProFormaInvoiceListRequest(string user, string password, string dateFrom, string dateTo, int status, int condition) {
            this.user = user;
            this.password = password;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.status = status;
            this.condition = condition;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachIdFromProForma", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetAttachIdFromProFormaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Order 2 for documentFpfId. Without a value it is sent as 0, because the field is a
        /// non-nullable int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public int documentFpfId;
        
        public GetAttachIdFromProFormaRequest() {
        }
        
        public GetAttachIdFromProFormaRequest(string user, string password, int documentFpfId) {
            this.user = user;
            this.password = password;
            this.documentFpfId = documentFpfId;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleRelationship", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetArticleRelationshipRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A byte array travels in XML as base64 text, so the payload grows by roughly a third in
        /// transit. A null array leaves the field null instead of sending an empty list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public byte[] articleCodeListXML;
        
        public GetArticleRelationshipRequest() {
        }
        
        /// <summary>
        /// Stores the reference to the caller's array without copying it. If the array is changed
        /// before the message is serialized, the changed bytes are what gets sent.
        /// </summary>
        public GetArticleRelationshipRequest(string user, string password, byte[] articleCodeListXML) {
            this.user = user;
            this.password = password;
            this.articleCodeListXML = articleCodeListXML;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByCode", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetCustomerByCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// Free-form string. No trimming or case change is done here, so leading or trailing spaces
        /// are sent as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string code;
        
        public GetCustomerByCodeRequest() {
        }
        
        public GetCustomerByCodeRequest(string user, string password, string code) {
            this.user = user;
            this.password = password;
            this.code = code;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerId", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetCustomerIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        /// <summary>
        /// A nullable id sits next to code and vatNumber, so a caller can leave some of the three
        /// lookup values null. This class puts no rule on how many of them are filled in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public System.Nullable<int> customerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string code;
        
        /// <summary>
        /// Positioned after code at Order 4. Moving it would change where it sits in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string vatNumber;
        
        public GetCustomerIdRequest() {
        }
        
        /// <summary>
        /// Copies the five arguments as given, including null for customerId. For example, (user,
        /// password, null, "C1", null) sends only a code as the lookup value.
        /// </summary>
        public GetCustomerIdRequest(string user, string password, System.Nullable<int> customerId, string code, string vatNumber) {
            this.user = user;
            this.password = password;
            this.customerId = customerId;
            this.code = code;
            this.vatNumber = vatNumber;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerIdentifiersByParametersInOrder", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public class GetCustomerIdentifiersByParametersInOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=2)]
        public string code;
        
        /// <summary>
        /// nip and email each have their own element at Orders 3 and 4, and either may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=3)]
        public string nip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=4)]
        public string email;
        
        /// <summary>
        /// The array keeps its element order when serialized, so the sequence of names the caller
        /// builds is the sequence the service receives. A null array and an empty array are
        /// different values in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=5)]
        public string[] parameterNamesOrderedList;
        
        public GetCustomerIdentifiersByParametersInOrderRequest() {
        }
        
        /// <summary>
        /// Stores the parameterNamesOrderedList reference as it is, so later changes to that array
        /// by the caller show up in the request.
        /// </summary>
        public GetCustomerIdentifiersByParametersInOrderRequest(string user, string password, string code, string nip, string email, string[] parameterNamesOrderedList) {
            this.user = user;
            this.password = password;
            this.code = code;
            this.nip = nip;
            this.email = email;
            this.parameterNamesOrderedList = parameterNamesOrderedList;
        }
    }
}

// Message contracts of the XL web service's operations that the service reference left out.
// Each follows the operation of the same name in BraviNia's ISOAPService: the request wraps the
// in and ref parameters, the response wraps <Operation>Result and the ref/out parameters.
namespace MidaNo.TalderixXLWebserviceTestingClient {

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToOrderResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddAttributeToOrderResponse {
        /// <summary>
        /// With IsWrapped=true the whole reply body sits inside one AddAttributeToOrderResponse
        /// element in the service namespace. This field is filled from the child element with the
        /// same name, so renaming the field stops that element from being read into it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string AddAttributeToOrderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCarTransitResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddCarTransitResponse {
        /// <summary>
        /// This element is in the service namespace, while the TransitResponse inside it keeps the
        /// RalroZa.Custom_Objects data contract namespace given by its own attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public TransitResponse AddCarTransitResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCarTransitsResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddCarTransitsResponse {
        /// <summary>
        /// The array arrives as one element with a child per TransitResponse. The field is a
        /// reference that starts as null, so code reading Length has to allow for a reply that left
        /// it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public TransitResponse[] AddCarTransitsResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentResponse {
        /// <summary>
        /// AddDocument answers with an AResponse object, not the plain string that many operations
        /// here return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AResponse AddDocumentResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentKBResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentKBResponse {
        /// <summary>
        /// AddDocumentKB replies with a plain string rather than the AResponse that AddDocument
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string AddDocumentKBResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPrinting", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddPrintingRequest {
        /// <summary>
        /// The request wrapper carries the bare operation name AddPrinting, while the reply wrapper
        /// is AddPrintingResponse, and both share the service namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        /// <summary>
        /// Order 1 places password right after user inside the wrapper. Every request type here
        /// except HelloRequest opens with the same user and password pair at Order 0 and 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// Order 2 holds the operation's own argument. A Printing carries only what its
        /// ExtensionData holds, so one built with new is sent as an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public Printing printing;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPrintingResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddPrintingResponse {
        /// <summary>
        /// This is an int, not a Nullable&lt;int&gt;, so the field holds 0 until the reply's value
        /// is read into it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int AddPrintingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTaskResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AddTaskResponse {
        /// <summary>
        /// A plain int like AddPrintingResult, so an unread field also shows 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int AddTaskResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserByNTResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class AuthenticateUserByNTResponse {
        /// <summary>
        /// AuthenticateUserByNT returns an array of OperatorUserData, one child element per item,
        /// each keeping its content in ExtensionData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public OperatorUserData[] AuthenticateUserByNTResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDiscountItem", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class CalculateDiscountItemRequest {
        /// <summary>
        /// user is a MessageBodyMember, not a MessageHeader, so it travels as a plain element
        /// inside the wrapped CalculateDiscountItem body rather than in the SOAP header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        /// <summary>
        /// password follows at Order 1 and travels the same way, as body text beside user.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// discountParam is the only place these contracts send an ADiscountParam, and its content
        /// is whatever that object's ExtensionData holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public ADiscountParam discountParam;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDiscountItemResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class CalculateDiscountItemResponse {
        /// <summary>
        /// A single ADiscountList object comes back, not an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public ADiscountList CalculateDiscountItemResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCarTransitResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class DeleteCarTransitResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageResponse {
        /// <summary>
        /// The package content comes back as one string, not as typed objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticlePackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageCountResponse {
        /// <summary>
        /// GetArticlePackageCount replies with a plain int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticlePackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageFullCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageFullCountResponse {
        /// <summary>
        /// This second int count is told apart from GetArticlePackageCountResult only by its
        /// element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticlePackageFullCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListCountRequest {
        /// <summary>
        /// The first four members, with the same names and order, are shared by
        /// GetArticlePriceListDiffCountRequest and GetArticlePriceListPackageRequest below, and
        /// each of those adds one member at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// countryCode is a free string, and nothing on the client side checks its form before it
        /// is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string countryCode;
        /// <summary>
        /// isRetail is a bool with no unset state, so a request built with new sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool isRetail;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListCountResponse {
        /// <summary>
        /// The price list count comes back as a plain int that reads 0 until filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticlePriceListCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListDiffCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListDiffCountRequest {
        /// <summary>
        /// This request repeats the four members of GetArticlePriceListCountRequest at Order 0 to 3
        /// and adds lastSyncDate at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string countryCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool isRetail;
        /// <summary>
        /// lastSyncDate is Nullable&lt;DateTime&gt;, so the caller may leave it null. When it has a
        /// value, the DateTime's Kind decides whether the serializer writes a trailing Z for Utc,
        /// an offset for Local, or neither for Unspecified.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> lastSyncDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListDiffCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListDiffCountResponse {
        /// <summary>
        /// The count comes first at Order 0, ahead of lastSyncDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticlePriceListDiffCountResult;
        /// <summary>
        /// lastSyncDate appears in both DiffCount contracts under the same name. The value sent at
        /// Order 4 of the request comes back here as the service returns it, so the caller reads
        /// the updated value from the response object, not the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public System.Nullable<System.DateTime> lastSyncDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListPackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListPackageRequest {
        /// <summary>
        /// The same four leading members as the count requests, followed by packageNumber at Order
        /// 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string countryCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool isRetail;
        /// <summary>
        /// packageNumber is a plain int, so a request built with new asks for package 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public int packageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListPackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListPackageResponse {
        /// <summary>
        /// Each package arrives as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticlePriceListPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackage", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageRequest {
        /// <summary>
        /// This request takes no country code or retail flag, only the credentials and
        /// packageNumber.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// packageNumber is at Order 2 here and at Order 4 in GetArticlePriceListPackageRequest,
        /// because fewer members come before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int packageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageResponse {
        /// <summary>
        /// The warehouse package comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticleQuantityOnWarehousePackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageCount", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageCountRequest {
        /// <summary>
        /// This count request takes warehouseCodes and a flag instead of a package number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// warehouseCodes is a single string element, not an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string warehouseCodes;
        /// <summary>
        /// quantityFromLastTwoDays is a bool, so it goes out as false unless the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public bool quantityFromLastTwoDays;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageCountResponse {
        /// <summary>
        /// The warehouse package count comes back as a plain int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticleQuantityOnWarehousePackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageDiffPackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageDiffPackageResponse {
        /// <summary>
        /// The diff package for warehouse quantities arrives as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticleQuantityOnWarehousePackageDiffPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageResponse {
        /// <summary>
        /// The quantity package arrives as one string, read from the element named after the
        /// operation plus Result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticleQuantityPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageCountResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageCountResponse {
        /// <summary>
        /// A plain int count, 0 until the reply is read into it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetArticleQuantityPackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageDiffPackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageDiffPackageResponse {
        /// <summary>
        /// The quantity diff package comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticleQuantityPackageDiffPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleRelationship", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleRelationshipRequest {
        /// <summary>
        /// user opens the body at Order 0, as in the other requests with credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// A byte[] is written base64-encoded inside this element. The XML it holds therefore
        /// travels as opaque bytes, in whatever text encoding the caller used to produce them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] articleCodeListXML;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleRelationshipResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetArticleRelationshipResponse {
        /// <summary>
        /// The relationship data comes back as one string, not as parsed XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetArticleRelationshipResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarByIdResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarByIdResponse {
        /// <summary>
        /// A single Car, whose content is kept in its ExtensionData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Car GetCarByIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarModelsDictionaryResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarModelsDictionaryResponse {
        /// <summary>
        /// An array of KeyValue items, one child element each, in the order the reply lists them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public KeyValue[] GetCarModelsDictionaryResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarOutgoingsResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarOutgoingsResponse {
        /// <summary>
        /// An array of Outgoings, one child element per item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Outgoings[] GetCarOutgoingsResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarTransitByIDResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarTransitByIDResponse {
        /// <summary>
        /// A single Transit. The same type is also returned by GetLastCarTransit and, as an array,
        /// by GetCarTransitsList.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Transit GetCarTransitByIDResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarTransitsListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarTransitsListResponse {
        /// <summary>
        /// An array of Transit, null until the reply fills it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Transit[] GetCarTransitsListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarsListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarsListResponse {
        /// <summary>
        /// An array of Car, one child element per item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Car[] GetCarsListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfiguration", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationRequest {
        /// <summary>
        /// GetConfigurationRequest carries only the credentials and no other argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationResponse {
        /// <summary>
        /// SetConfigurationRequest sends the same SettingsSOAP type at Order 2, so a configuration
        /// fetched here can be handed back unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public SettingsSOAP GetConfigurationResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationJSON", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationJSONRequest {
        /// <summary>
        /// The JSON variant also takes only the credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationJSONResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationJSONResponse {
        /// <summary>
        /// The configuration comes back as a JSON string, the same form SetConfigurationJSONRequest
        /// sends in settingsJSON.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetConfigurationJSONResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrectionListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCorrectionListResponse {
        /// <summary>
        /// The correction list arrives as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCorrectionListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrencyCoursesListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCurrencyCoursesListResponse {
        /// <summary>
        /// The currency course list arrives as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCurrencyCoursesListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerAddressListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerAddressListResponse {
        /// <summary>
        /// The address list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerAddressListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerAddressListWithArchivalResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerAddressListWithArchivalResponse {
        /// <summary>
        /// Like GetCustomerAddressListResult, this is one string, read from its own element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerAddressListWithArchivalResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByCodeResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByCodeResponse {
        /// <summary>
        /// The customer found by code comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerByCodeResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByEmail", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByEmailRequest {
        /// <summary>
        /// user at Order 0, ahead of email.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// email at Order 2 is a plain string, and nothing here checks its form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string email;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByEmailResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByEmailResponse {
        /// <summary>
        /// The customer found by email comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerByEmailResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerById", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByIdRequest {
        /// <summary>
        /// user at Order 0, then password, then id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// id is a plain int, so a request built with new looks up id 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByIdResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByIdResponse {
        /// <summary>
        /// The customer found by id comes back as one string, like the code and email lookups.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerByIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerIdentifiersByParametersInOrderResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerIdentifiersByParametersInOrderResponse {
        /// <summary>
        /// This lookup answers with an AResponse, not a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AResponse GetCustomerIdentifiersByParametersInOrderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListResponse {
        /// <summary>
        /// The customer list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListByNIPResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListByNIPResponse {
        /// <summary>
        /// The list filtered by NIP comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerListByNIPResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerPackageResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerPackageResponse {
        /// <summary>
        /// The customer package comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerShipmentAddressResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerShipmentAddressResponse {
        /// <summary>
        /// The shipment address comes back as one string, and SaveCustomerShipmentAddress also
        /// replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerShipmentAddressResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerUpdatedListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerUpdatedListResponse {
        /// <summary>
        /// The updated customer list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetCustomerUpdatedListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAttributeListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentAttributeListResponse {
        /// <summary>
        /// An array result, one child element per attribute, null until filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AAttribute[] GetDocumentAttributeListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentHeaderResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentHeaderResponse {
        /// <summary>
        /// A single document header. GetSalesDocumentByWaybill returns the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public ADocumentHeader GetDocumentHeaderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentStatusResponse {
        /// <summary>
        /// The document status comes back as an AResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AResponse GetDocumentStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseStatusByOrderIdentifierResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleaseStatusByOrderIdentifierResponse {
        /// <summary>
        /// The external release status also comes back as an AResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public AResponse GetExternalReleaseStatusByOrderIdentifierResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFile", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetFileRequest {
        /// <summary>
        /// user at Order 0, ahead of fileName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// fileName at Order 2 is sent as given, with no client-side check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string fileName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetFileResponse {
        /// <summary>
        /// The serializer decodes the base64 text of this element back into a byte array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public byte[] GetFileResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileById", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetFileByIdRequest {
        /// <summary>
        /// GetFileById shares user and password with GetFileRequest but takes an int id in place of
        /// fileName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// id is a plain int, so it defaults to 0 in a request built with new.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public int id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileByIdResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetFileByIdResponse {
        /// <summary>
        /// The file arrives as base64 and is decoded into this byte array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public byte[] GetFileByIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInternationalData", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetInternationalDataRequest {
        /// <summary>
        /// GetInternationalDataRequest carries only the credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInternationalDataResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetInternationalDataResponse {
        /// <summary>
        /// The international data comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetInternationalDataResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceIdBySalesOrderGuidResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetInvoiceIdBySalesOrderGuidResponse {
        /// <summary>
        /// The invoice id comes back as a plain int, 0 until the reply is read into it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int GetInvoiceIdBySalesOrderGuidResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastCarTransitResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetLastCarTransitResponse {
        /// <summary>
        /// A single Transit, the same type as GetCarTransitByIDResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public Transit GetLastCarTransitResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentFormList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetPaymentFormListRequest {
        /// <summary>
        /// GetPaymentFormListRequest carries only the credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentFormListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetPaymentFormListResponse {
        /// <summary>
        /// The payment form list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetPaymentFormListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromotionsResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetPromotionsResponse {
        /// <summary>
        /// The promotions come back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetPromotionsResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsHeaderListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetReceiptsHeaderListResponse {
        /// <summary>
        /// The receipt headers come back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetReceiptsHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetReceiptsListResponse {
        /// <summary>
        /// The receipts come back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetReceiptsListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesDocumentByWaybillResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesDocumentByWaybillResponse {
        /// <summary>
        /// Returns the same ADocumentHeader type as GetDocumentHeaderResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public ADocumentHeader GetSalesDocumentByWaybillResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceHeaderListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceHeaderListResponse {
        /// <summary>
        /// The invoice header list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSalesInvoiceHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceListResponse {
        /// <summary>
        /// The invoice list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSalesInvoiceListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoicePDFResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoicePDFResponse {
        /// <summary>
        /// The PDF arrives as base64 and is decoded into raw bytes here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public byte[] GetSalesInvoicePDFResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderHeaderList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderHeaderListRequest {
        /// <summary>
        /// This request has the same seven members, with the same names and order, as
        /// GetSalesOrderListRequest below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// top is Nullable&lt;int&gt;, so the caller can leave it null instead of sending a number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        /// <summary>
        /// customerId is also Nullable&lt;int&gt; and may be left null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        /// <summary>
        /// date is Nullable&lt;DateTime&gt;, and when set, its Kind decides which zone marker is
        /// written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        /// <summary>
        /// sortBy is a free string, passed through without any check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
        public string sortBy;
        /// <summary>
        /// desc is a bool, so it goes out as false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
        public bool desc;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderHeaderListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderHeaderListResponse {
        /// <summary>
        /// The header list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSalesOrderHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderListRequest {
        /// <summary>
        /// Same members and order as GetSalesOrderHeaderListRequest, so values can be copied field
        /// by field between the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// top is Nullable&lt;int&gt; here too.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> top;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public System.Nullable<int> customerId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public System.Nullable<System.DateTime> date;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
        public string sortBy;
        /// <summary>
        /// desc is false in a request built with new.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
        public bool desc;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderListResponse {
        /// <summary>
        /// The order list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSalesOrderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderList2Response", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderList2Response {
        /// <summary>
        /// GetSalesOrderList2 returns an array of objects, not the string that GetSalesOrderList
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public ADocument[] GetSalesOrderList2Result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderStatus", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderStatusRequest {
        /// <summary>
        /// user at Order 0, then password, then identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// identifier is a string, not an int id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string identifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderStatusResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderStatusResponse {
        /// <summary>
        /// The order status comes back as a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSalesOrderStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTimestamp", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetServerTimestampRequest {
        /// <summary>
        /// GetServerTimestampRequest carries only the credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerTimestampResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetServerTimestampResponse {
        /// <summary>
        /// The timestamp is Nullable&lt;DateTime&gt;, so a caller has to check HasValue before
        /// reading Value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public System.Nullable<System.DateTime> GetServerTimestampResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlementsFullListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSettlementsFullListResponse {
        /// <summary>
        /// The full settlements list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSettlementsFullListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecificConfigurationSetting", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSpecificConfigurationSettingRequest {
        /// <summary>
        /// user at Order 0, ahead of settingName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// settingName picks the single setting to read and is sent as a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string settingName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecificConfigurationSettingResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetSpecificConfigurationSettingResponse {
        /// <summary>
        /// The setting comes back as a string, while SetSpecificConfigurationSetting replies with
        /// an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetSpecificConfigurationSettingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaxRateListResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetTaxRateListResponse {
        /// <summary>
        /// The tax rate list comes back as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetTaxRateListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetVersionResponse {
        /// <summary>
        /// The version comes back as a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string GetVersionResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Hello", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class HelloRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HelloResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class HelloResponse {
        /// <summary>
        /// HelloRequest has no body members, so the request sends only the empty Hello wrapper
        /// element, and this reply carries one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string HelloResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveArticleResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveArticleResponse {
        /// <summary>
        /// SaveArticle replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SaveArticleResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCarResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCarResponse {
        /// <summary>
        /// SaveCar replies with a single CarResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public CarResponse SaveCarResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCarsResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCarsResponse {
        /// <summary>
        /// SaveCars replies with an array of CarResponse, one per child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public CarResponse[] SaveCarsResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomerResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCustomerResponse {
        /// <summary>
        /// SaveCustomer replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SaveCustomerResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomerShipmentAddressResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SaveCustomerShipmentAddressResponse {
        /// <summary>
        /// Saving a shipment address replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SaveCustomerShipmentAddressResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSalesReportXMLResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SendSalesReportXMLResponse {
        /// <summary>
        /// SendSalesReportXML replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SendSalesReportXMLResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendXML", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SendXMLRequest {
        /// <summary>
        /// user at Order 0, ahead of message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// message is a byte[] sent base64-encoded, like articleCodeListXML in
        /// GetArticleRelationshipRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public byte[] message;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendXMLResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SendXMLResponse {
        /// <summary>
        /// SendXML replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SendXMLResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfiguration", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationRequest {
        /// <summary>
        /// user at Order 0, then password, then settingsSOAP.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// Takes the same SettingsSOAP type that GetConfigurationResult returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public SettingsSOAP settingsSOAP;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationResponse {
        /// <summary>
        /// SetConfiguration replies with a plain int, 0 until read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int SetConfigurationResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationJSON", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationJSONRequest {
        /// <summary>
        /// The JSON variant of SetConfiguration takes a string in place of the SettingsSOAP object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// settingsJSON is sent as plain text, and nothing here checks that it is valid JSON.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public string settingsJSON;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationJSONResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationJSONResponse {
        /// <summary>
        /// SetConfigurationJSON replies with an int, like SetConfiguration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int SetConfigurationJSONResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSalesOrderPayment", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetSalesOrderPaymentRequest {
        /// <summary>
        /// user at Order 0 opens the seven-member payment request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        /// <summary>
        /// documentId is Nullable&lt;int&gt;, so the caller can leave it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
        public System.Nullable<int> documentId;
        /// <summary>
        /// guid is a string, not a System.Guid, so its format is not checked before sending.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
        public string guid;
        /// <summary>
        /// paymentFormId is a plain int, 0 in a request built with new.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
        public int paymentFormId;
        /// <summary>
        /// value is a decimal, written as xs:decimal text, so an amount such as 0.1 keeps its exact
        /// digits, which a double would not.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
        public decimal value;
        /// <summary>
        /// currency is a free string sent after value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
        public string currency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSalesOrderPaymentResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetSalesOrderPaymentResponse {
        /// <summary>
        /// SetSalesOrderPayment replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SetSalesOrderPaymentResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSalesOrderPayment2Response", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetSalesOrderPayment2Response {
        /// <summary>
        /// SetSalesOrderPayment2 also replies with a string, read from its own element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SetSalesOrderPayment2Result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSpecificConfigurationSettingResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetSpecificConfigurationSettingResponse {
        /// <summary>
        /// SetSpecificConfigurationSetting replies with an int, unlike the string returned by the
        /// matching Get operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public int SetSpecificConfigurationSettingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetWaybillOnOrderResponse", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class SetWaybillOnOrderResponse {
        /// <summary>
        /// SetWaybillOnOrder replies with a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string SetWaybillOnOrderResult;
    }
}


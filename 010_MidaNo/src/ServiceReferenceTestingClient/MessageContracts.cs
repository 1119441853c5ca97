// Response message contracts of the Optima web service's operations that the service reference
// left out. The Optima service's contract is not in this repository: where the XL service has the
// same operation the response has its shape; an operation of the Optima service alone gets
// only its wrapper (its answer element is not read).
namespace MidaNo.ServiceReferenceTestingClient {

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddArticleResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddArticleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToDocumentResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddAttributeToDocumentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAttributeToOrderResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddAttributeToOrderResponse {
        /// <summary>
        /// This is the only body part inside the wrapper. No Name is given, so WCF reads the child
        /// element named after the field, AddAttributeToOrderResult, in the wrapper's namespace.
        /// Renaming the field changes the element it matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string AddAttributeToOrderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentResponse {
        /// <summary>
        /// The part is typed as AResponse, so the element's content is read by that type's data
        /// contract rather than kept as text. As the only part, it is the whole body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AResponse AddDocumentResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentKBResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddDocumentKBResponse {
        /// <summary>
        /// A plain string part. Whatever the service puts in AddDocumentKBResult arrives as one
        /// string value, and this contract does not parse it further.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string AddDocumentKBResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInvoiceResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddInvoiceResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInvoiceToVatRegistryResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddInvoiceToVatRegistryResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddOrEditCustomerBankAccountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddOrEditCustomerBankAccountResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhotoListToProFormaResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPhotoListToProFormaResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhotoToProFormaResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPhotoToProFormaResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPrintingResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddPrintingResponse {
        /// <summary>
        /// An int part. The element text must parse as a 32-bit integer, or reading the reply fails
        /// instead of giving a value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int AddPrintingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTaskResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class AddTaskResponse {
        /// <summary>
        /// Same shape as AddPrintingResponse: one int element, AddTaskResult, directly under the
        /// AddTaskResponse wrapper in the same namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int AddTaskResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfirmDocumentResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class ConfirmDocumentResponse {
        /// <summary>
        /// The int result of ConfirmDocument. Being a value type, the field cannot hold null and
        /// starts at 0 before the reply is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int ConfirmDocumentResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditArticleResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class EditArticleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateExternalReleaseOnWholeWarehouseResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateExternalReleaseOnWholeWarehouseResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFAFromWZResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateFAFromWZResponse {
        /// <summary>
        /// The answer of GenerateFAFromWZ comes as one int element. Every part in these contracts
        /// shares its wrapper's namespace, and this one does too.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GenerateFAFromWZResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFA_PAFromROResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateFA_PAFromROResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneratePAFromWZResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GeneratePAFromWZResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateWZFromROResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GenerateWZFromROResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageResponse {
        /// <summary>
        /// A string part. The contract only carries the text, and any structure inside
        /// GetArticlePackageResult is left to the code that reads it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetArticlePackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageCountResponse {
        /// <summary>
        /// An int count returned under its own wrapper. It and GetArticlePackageFullCountResponse
        /// below differ only in their wrapper and element names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticlePackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePackageFullCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePackageFullCountResponse {
        /// <summary>
        /// IsWrapped=true makes WCF expect the element GetArticlePackageFullCountResponse around
        /// the body, so that wrapper name must match the reply exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticlePackageFullCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListCountResponse {
        /// <summary>
        /// The single int part of GetArticlePriceListCount. Like the other count replies, it is a
        /// value type and reads as 0 until the reply sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticlePriceListCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticlePriceListPackageResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticlePriceListPackageResponse {
        /// <summary>
        /// A string part returned by GetArticlePriceListPackage, read from the element of the same
        /// name under the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetArticlePriceListPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageResponse {
        /// <summary>
        /// A string part. The element name is taken from the field, so
        /// GetArticleQuantityOnWarehousePackageResult must keep this exact spelling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetArticleQuantityOnWarehousePackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageCountResponse {
        /// <summary>
        /// An int count for the warehouse-quantity calls, sent as a separate reply with its own
        /// wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticleQuantityOnWarehousePackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityOnWarehousePackageDiffResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityOnWarehousePackageDiffResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageResponse {
        /// <summary>
        /// A string part of GetArticleQuantityPackage. As a reference type the field defaults to
        /// null, and nothing here checks its content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetArticleQuantityPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageCountResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageCountResponse {
        /// <summary>
        /// An int count returned by GetArticleQuantityPackageCount under its own wrapper, in the
        /// same namespace as the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetArticleQuantityPackageCountResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleQuantityPackageDiffResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleQuantityPackageDiffResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArticleRelationshipResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetArticleRelationshipResponse {
        /// <summary>
        /// A string part for GetArticleRelationship. Order=0 matters only when a message has
        /// several body parts, and here it is the only one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetArticleRelationshipResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachIdFromProFormaResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetAttachIdFromProFormaResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationResponse {
        /// <summary>
        /// A part typed as SettingsSOAP, so the reply is read as a typed object under
        /// GetConfigurationResult. The JSON response below returns a string instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public SettingsSOAP GetConfigurationResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationJSONResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetConfigurationJSONResponse {
        /// <summary>
        /// Returns one string. This contract does not parse the text, so any reading of its content
        /// happens in the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetConfigurationJSONResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByCodeResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerByCodeResponse {
        /// <summary>
        /// A string part for GetCustomerByCode, read from the element named after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetCustomerByCodeResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerHistoryResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerHistoryResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerHistoryWithBalanceResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerHistoryWithBalanceResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerIdResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerIdResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerIdentifiersByParametersInOrderResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerIdentifiersByParametersInOrderResponse {
        /// <summary>
        /// An AResponse part, the same part type as in AddDocumentResponse and
        /// GetDocumentStatusResponse. Its content follows that type's data contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AResponse GetCustomerIdentifiersByParametersInOrderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerListResponse {
        /// <summary>
        /// A string part for GetCustomerList, under the GetCustomerListResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetCustomerListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerList2Response", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerList2Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerPackageResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetCustomerPackageResponse {
        /// <summary>
        /// A string part that carries the answer of GetCustomerPackage as one value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetCustomerPackageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAttributeListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentAttributeListResponse {
        /// <summary>
        /// An array of AAttribute. Each item becomes an AAttribute whose elements all go into its
        /// ExtensionData, because AAttribute declares no DataMember.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AAttribute[] GetDocumentAttributeListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentHeaderResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentHeaderResponse {
        /// <summary>
        /// Typed as ADocumentHeader. The KnownType on that class lets the serializer also accept an
        /// ADocument here when the reply marks the element with that derived type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public ADocumentHeader GetDocumentHeaderResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentPDFResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentPDFResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetDocumentStatusResponse {
        /// <summary>
        /// An AResponse part for GetDocumentStatus, read through the same data contract as the
        /// other AResponse parts here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AResponse GetDocumentStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmployeesListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetEmployeesListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalRelaseIdByOrderIdResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalRelaseIdByOrderIdResponse {
        /// <summary>
        /// An int part under GetExternalRelaseIdByOrderIdResponse. The field name is the element
        /// name, so it must stay exactly as written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetExternalRelaseIdByOrderIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseHeaderResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleaseHeaderResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleasePDFResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleasePDFResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseStatusResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleaseStatusResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExternalReleaseStatusByOrderIdentifierResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetExternalReleaseStatusByOrderIdentifierResponse {
        /// <summary>
        /// An AResponse part for the status-by-order-identifier call. It is the fourth reply in
        /// these contracts with that part type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public AResponse GetExternalReleaseStatusByOrderIdentifierResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetFileResponse {
        /// <summary>
        /// A byte[] part. The XML carries it as base64 text, which the serializer decodes into the
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public byte[] GetFileResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileByIdResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetFileByIdResponse {
        /// <summary>
        /// Same byte[] shape as GetFileResponse, under its own wrapper and element name, and
        /// decoded from base64 in the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public byte[] GetFileByIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceIdBySalesOrderGuidResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetInvoiceIdBySalesOrderGuidResponse {
        /// <summary>
        /// An int part for GetInvoiceIdBySalesOrderGuid. It cannot be null and starts at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int GetInvoiceIdBySalesOrderGuidResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceStatusResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetInvoiceStatusResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProFormaInvoiceListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetProFormaInvoiceListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromotionsResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetPromotionsResponse {
        /// <summary>
        /// A string part for GetPromotions. The text is handed over as received.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetPromotionsResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsHeaderListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetReceiptsHeaderListResponse {
        /// <summary>
        /// A string part for GetReceiptsHeaderList, under the wrapper of the same name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetReceiptsHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetReceiptsListResponse {
        /// <summary>
        /// A string part for GetReceiptsList, read from the element GetReceiptsListResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetReceiptsListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesDocumentByWaybillResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesDocumentByWaybillResponse {
        /// <summary>
        /// An ADocumentHeader part, like GetDocumentHeaderResponse. DocumentNumber is read, and the
        /// rest of the element is kept in ExtensionData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public ADocumentHeader GetSalesDocumentByWaybillResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceHeaderListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceHeaderListResponse {
        /// <summary>
        /// A string part for GetSalesInvoiceHeaderList. The contract does not parse the text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSalesInvoiceHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceListResponse {
        /// <summary>
        /// A string part for GetSalesInvoiceList, read from the element of the field's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSalesInvoiceListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoicePDFResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoicePDFResponse {
        /// <summary>
        /// A byte[] part decoded from base64. The bytes are handed over as they are, with no check
        /// of their content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public byte[] GetSalesInvoicePDFResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceXmlResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesInvoiceXmlResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderHeaderListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderHeaderListResponse {
        /// <summary>
        /// A string part for GetSalesOrderHeaderList, under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSalesOrderHeaderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderListResponse {
        /// <summary>
        /// A string part for GetSalesOrderList. GetSalesOrderList2Response below returns typed
        /// documents instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSalesOrderListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderList2Response", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderList2Response {
        /// <summary>
        /// An array of ADocument. Each item is read through ADocument's contract, which inherits
        /// DocumentNumber and ExtensionData from ADocumentHeader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public ADocument[] GetSalesOrderList2Result;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesOrderStatusResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSalesOrderStatusResponse {
        /// <summary>
        /// A string part for GetSalesOrderStatus, handed over as received.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSalesOrderStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlementsFullListResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSettlementsFullListResponse {
        /// <summary>
        /// A string part for GetSettlementsFullList, read from the element named after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSettlementsFullListResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecificConfigurationSettingResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetSpecificConfigurationSettingResponse {
        /// <summary>
        /// A string part for reading one configuration setting.
        /// SetSpecificConfigurationSettingResponse below answers with an int instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetSpecificConfigurationSettingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class GetVersionResponse {
        /// <summary>
        /// The reply of GetVersion as one string, under the GetVersionResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string GetVersionResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PrintDocumentResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class PrintDocumentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PrintPdfResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class PrintPdfResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomerResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SaveCustomerResponse {
        /// <summary>
        /// A string part for SaveCustomer. The contract does not parse its content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string SaveCustomerResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendXMLResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SendXMLResponse {
        /// <summary>
        /// A string part for SendXML. The reply is typed as a string whatever the request carried.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string SendXMLResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationResponse {
        /// <summary>
        /// An int part for SetConfiguration. It cannot be null and starts at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int SetConfigurationResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationJSONResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetConfigurationJSONResponse {
        /// <summary>
        /// An int part for SetConfigurationJSON. It answers with the same type as
        /// SetConfigurationResponse above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int SetConfigurationJSONResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSalesOrderPaymentResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetSalesOrderPaymentResponse {
        /// <summary>
        /// A string part for SetSalesOrderPayment, under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string SetSalesOrderPaymentResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSpecificConfigurationSettingResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetSpecificConfigurationSettingResponse {
        /// <summary>
        /// An int part for SetSpecificConfigurationSetting, in the wrapper's namespace like the
        /// others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public int SetSpecificConfigurationSettingResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetWaybillOnOrderResponse", WrapperNamespace="http://RalvoNex.Server.Services", IsWrapped=true)]
    public partial class SetWaybillOnOrderResponse {
        /// <summary>
        /// A string part for SetWaybillOnOrder. It is the last reply in these contracts to carry a
        /// body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://RalvoNex.Server.Services", Order=0)]
        public string SetWaybillOnOrderResult;
    }
}


using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace MidaNo.TalderixXLWebserviceTestingClient
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class SOAPServiceClient : ClientBase<ISOAPService>, ISOAPService
    {
        public SOAPServiceClient()
        {
        }

        public SOAPServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public SOAPServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SOAPServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SOAPServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public AddPrintingResponse AddPrinting(AddPrintingRequest request)
        {
            return this.Channel.AddPrinting(request);
        }

        public Task<AddPrintingResponse> AddPrintingAsync(AddPrintingRequest request)
        {
            return this.Channel.AddPrintingAsync(request);
        }

        public HelloResponse Hello(HelloRequest request)
        {
            return this.Channel.Hello(request);
        }

        public Task<HelloResponse> HelloAsync(HelloRequest request)
        {
            return this.Channel.HelloAsync(request);
        }

        public CalculateDiscountItemResponse CalculateDiscountItem(CalculateDiscountItemRequest request)
        {
            return this.Channel.CalculateDiscountItem(request);
        }

        public Task<CalculateDiscountItemResponse> CalculateDiscountItemAsync(CalculateDiscountItemRequest request)
        {
            return this.Channel.CalculateDiscountItemAsync(request);
        }

        public GetServerTimestampResponse GetServerTimestamp(GetServerTimestampRequest request)
        {
            return this.Channel.GetServerTimestamp(request);
        }

        public Task<GetServerTimestampResponse> GetServerTimestampAsync(GetServerTimestampRequest request)
        {
            return this.Channel.GetServerTimestampAsync(request);
        }

        public GetConfigurationJSONResponse GetConfigurationJSON(GetConfigurationJSONRequest request)
        {
            return this.Channel.GetConfigurationJSON(request);
        }

        public Task<GetConfigurationJSONResponse> GetConfigurationJSONAsync(GetConfigurationJSONRequest request)
        {
            return this.Channel.GetConfigurationJSONAsync(request);
        }

        public GetConfigurationResponse GetConfiguration(GetConfigurationRequest request)
        {
            return this.Channel.GetConfiguration(request);
        }

        public Task<GetConfigurationResponse> GetConfigurationAsync(GetConfigurationRequest request)
        {
            return this.Channel.GetConfigurationAsync(request);
        }

        public SetConfigurationJSONResponse SetConfigurationJSON(SetConfigurationJSONRequest request)
        {
            return this.Channel.SetConfigurationJSON(request);
        }

        public Task<SetConfigurationJSONResponse> SetConfigurationJSONAsync(SetConfigurationJSONRequest request)
        {
            return this.Channel.SetConfigurationJSONAsync(request);
        }

        public SetConfigurationResponse SetConfiguration(SetConfigurationRequest request)
        {
            return this.Channel.SetConfiguration(request);
        }

        public Task<SetConfigurationResponse> SetConfigurationAsync(SetConfigurationRequest request)
        {
            return this.Channel.SetConfigurationAsync(request);
        }

        public GetSpecificConfigurationSettingResponse GetSpecificConfigurationSetting(GetSpecificConfigurationSettingRequest request)
        {
            return this.Channel.GetSpecificConfigurationSetting(request);
        }

        public Task<GetSpecificConfigurationSettingResponse> GetSpecificConfigurationSettingAsync(GetSpecificConfigurationSettingRequest request)
        {
            return this.Channel.GetSpecificConfigurationSettingAsync(request);
        }

        public SetSpecificConfigurationSettingResponse SetSpecificConfigurationSetting(SetSpecificConfigurationSettingRequest request)
        {
            return this.Channel.SetSpecificConfigurationSetting(request);
        }

        public Task<SetSpecificConfigurationSettingResponse> SetSpecificConfigurationSettingAsync(SetSpecificConfigurationSettingRequest request)
        {
            return this.Channel.SetSpecificConfigurationSettingAsync(request);
        }

        public GetSalesInvoicePDFResponse GetSalesInvoicePDF(GetSalesInvoicePDFRequest request)
        {
            return this.Channel.GetSalesInvoicePDF(request);
        }

        public Task<GetSalesInvoicePDFResponse> GetSalesInvoicePDFAsync(GetSalesInvoicePDFRequest request)
        {
            return this.Channel.GetSalesInvoicePDFAsync(request);
        }

        public GetSalesDocumentByWaybillResponse GetSalesDocumentByWaybill(GetSalesDocumentByWaybillRequest request)
        {
            return this.Channel.GetSalesDocumentByWaybill(request);
        }

        public Task<GetSalesDocumentByWaybillResponse> GetSalesDocumentByWaybillAsync(GetSalesDocumentByWaybillRequest request)
        {
            return this.Channel.GetSalesDocumentByWaybillAsync(request);
        }

        public GetTaxRateListResponse GetTaxRateList(GetTaxRateListRequest request)
        {
            return this.Channel.GetTaxRateList(request);
        }

        public Task<GetTaxRateListResponse> GetTaxRateListAsync(GetTaxRateListRequest request)
        {
            return this.Channel.GetTaxRateListAsync(request);
        }

        public GetCorrectionListResponse GetCorrectionList(GetCorrectionListRequest request)
        {
            return this.Channel.GetCorrectionList(request);
        }

        public Task<GetCorrectionListResponse> GetCorrectionListAsync(GetCorrectionListRequest request)
        {
            return this.Channel.GetCorrectionListAsync(request);
        }

        public GetVersionResponse GetVersion(GetVersionRequest request)
        {
            return this.Channel.GetVersion(request);
        }

        public Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request)
        {
            return this.Channel.GetVersionAsync(request);
        }

        public GetArticlePackageCountResponse GetArticlePackageCount(GetArticlePackageCountRequest request)
        {
            return this.Channel.GetArticlePackageCount(request);
        }

        public Task<GetArticlePackageCountResponse> GetArticlePackageCountAsync(GetArticlePackageCountRequest request)
        {
            return this.Channel.GetArticlePackageCountAsync(request);
        }

        public GetArticlePackageFullCountResponse GetArticlePackageFullCount(GetArticlePackageFullCountRequest request)
        {
            return this.Channel.GetArticlePackageFullCount(request);
        }

        public Task<GetArticlePackageFullCountResponse> GetArticlePackageFullCountAsync(GetArticlePackageFullCountRequest request)
        {
            return this.Channel.GetArticlePackageFullCountAsync(request);
        }

        public GetArticlePackageResponse GetArticlePackage(GetArticlePackageRequest request)
        {
            return this.Channel.GetArticlePackage(request);
        }

        public Task<GetArticlePackageResponse> GetArticlePackageAsync(GetArticlePackageRequest request)
        {
            return this.Channel.GetArticlePackageAsync(request);
        }

        public GetArticleQuantityPackageResponse GetArticleQuantityPackage(GetArticleQuantityPackageRequest request)
        {
            return this.Channel.GetArticleQuantityPackage(request);
        }

        public Task<GetArticleQuantityPackageResponse> GetArticleQuantityPackageAsync(GetArticleQuantityPackageRequest request)
        {
            return this.Channel.GetArticleQuantityPackageAsync(request);
        }

        public GetArticleQuantityPackageCountResponse GetArticleQuantityPackageCount(GetArticleQuantityPackageCountRequest request)
        {
            return this.Channel.GetArticleQuantityPackageCount(request);
        }

        public Task<GetArticleQuantityPackageCountResponse> GetArticleQuantityPackageCountAsync(GetArticleQuantityPackageCountRequest request)
        {
            return this.Channel.GetArticleQuantityPackageCountAsync(request);
        }

        public GetArticleQuantityPackageDiffCountResponse GetArticleQuantityPackageDiffCount(GetArticleQuantityPackageDiffCountRequest request)
        {
            return this.Channel.GetArticleQuantityPackageDiffCount(request);
        }

        public Task<GetArticleQuantityPackageDiffCountResponse> GetArticleQuantityPackageDiffCountAsync(GetArticleQuantityPackageDiffCountRequest request)
        {
            return this.Channel.GetArticleQuantityPackageDiffCountAsync(request);
        }

        public GetArticleQuantityPackageDiffPackageResponse GetArticleQuantityPackageDiffPackage(GetArticleQuantityPackageDiffPackageRequest request)
        {
            return this.Channel.GetArticleQuantityPackageDiffPackage(request);
        }

        public Task<GetArticleQuantityPackageDiffPackageResponse> GetArticleQuantityPackageDiffPackageAsync(GetArticleQuantityPackageDiffPackageRequest request)
        {
            return this.Channel.GetArticleQuantityPackageDiffPackageAsync(request);
        }

        public GetArticleQuantityOnWarehousePackageDiffCountResponse GetArticleQuantityOnWarehousePackageDiffCount(GetArticleQuantityOnWarehousePackageDiffCountRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageDiffCount(request);
        }

        public Task<GetArticleQuantityOnWarehousePackageDiffCountResponse> GetArticleQuantityOnWarehousePackageDiffCountAsync(GetArticleQuantityOnWarehousePackageDiffCountRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageDiffCountAsync(request);
        }

        public GetArticleQuantityOnWarehousePackageDiffPackageResponse GetArticleQuantityOnWarehousePackageDiffPackage(GetArticleQuantityOnWarehousePackageDiffPackageRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageDiffPackage(request);
        }

        public Task<GetArticleQuantityOnWarehousePackageDiffPackageResponse> GetArticleQuantityOnWarehousePackageDiffPackageAsync(GetArticleQuantityOnWarehousePackageDiffPackageRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageDiffPackageAsync(request);
        }

        public GetArticleQuantityOnWarehousePackageResponse GetArticleQuantityOnWarehousePackage(GetArticleQuantityOnWarehousePackageRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackage(request);
        }

        public Task<GetArticleQuantityOnWarehousePackageResponse> GetArticleQuantityOnWarehousePackageAsync(GetArticleQuantityOnWarehousePackageRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageAsync(request);
        }

        public GetArticleQuantityOnWarehousePackageCountResponse GetArticleQuantityOnWarehousePackageCount(GetArticleQuantityOnWarehousePackageCountRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageCount(request);
        }

        public Task<GetArticleQuantityOnWarehousePackageCountResponse> GetArticleQuantityOnWarehousePackageCountAsync(GetArticleQuantityOnWarehousePackageCountRequest request)
        {
            return this.Channel.GetArticleQuantityOnWarehousePackageCountAsync(request);
        }

        public GetArticleRelationshipResponse GetArticleRelationship(GetArticleRelationshipRequest request)
        {
            return this.Channel.GetArticleRelationship(request);
        }

        public Task<GetArticleRelationshipResponse> GetArticleRelationshipAsync(GetArticleRelationshipRequest request)
        {
            return this.Channel.GetArticleRelationshipAsync(request);
        }

        public GetArticlePriceListCountResponse GetArticlePriceListCount(GetArticlePriceListCountRequest request)
        {
            return this.Channel.GetArticlePriceListCount(request);
        }

        public Task<GetArticlePriceListCountResponse> GetArticlePriceListCountAsync(GetArticlePriceListCountRequest request)
        {
            return this.Channel.GetArticlePriceListCountAsync(request);
        }

        public GetArticlePriceListDiffCountResponse GetArticlePriceListDiffCount(GetArticlePriceListDiffCountRequest request)
        {
            return this.Channel.GetArticlePriceListDiffCount(request);
        }

        public Task<GetArticlePriceListDiffCountResponse> GetArticlePriceListDiffCountAsync(GetArticlePriceListDiffCountRequest request)
        {
            return this.Channel.GetArticlePriceListDiffCountAsync(request);
        }

        public GetArticlePriceListPackageResponse GetArticlePriceListPackage(GetArticlePriceListPackageRequest request)
        {
            return this.Channel.GetArticlePriceListPackage(request);
        }

        public Task<GetArticlePriceListPackageResponse> GetArticlePriceListPackageAsync(GetArticlePriceListPackageRequest request)
        {
            return this.Channel.GetArticlePriceListPackageAsync(request);
        }

        public GetFileResponse GetFile(GetFileRequest request)
        {
            return this.Channel.GetFile(request);
        }

        public Task<GetFileResponse> GetFileAsync(GetFileRequest request)
        {
            return this.Channel.GetFileAsync(request);
        }

        public GetFileByIdResponse GetFileById(GetFileByIdRequest request)
        {
            return this.Channel.GetFileById(request);
        }

        public Task<GetFileByIdResponse> GetFileByIdAsync(GetFileByIdRequest request)
        {
            return this.Channel.GetFileByIdAsync(request);
        }

        public GetPaymentFormListResponse GetPaymentFormList(GetPaymentFormListRequest request)
        {
            return this.Channel.GetPaymentFormList(request);
        }

        public Task<GetPaymentFormListResponse> GetPaymentFormListAsync(GetPaymentFormListRequest request)
        {
            return this.Channel.GetPaymentFormListAsync(request);
        }

        public GetInternationalDataResponse GetInternationalData(GetInternationalDataRequest request)
        {
            return this.Channel.GetInternationalData(request);
        }

        public Task<GetInternationalDataResponse> GetInternationalDataAsync(GetInternationalDataRequest request)
        {
            return this.Channel.GetInternationalDataAsync(request);
        }

        public SendXMLResponse SendXML(SendXMLRequest request)
        {
            return this.Channel.SendXML(request);
        }

        public Task<SendXMLResponse> SendXMLAsync(SendXMLRequest request)
        {
            return this.Channel.SendXMLAsync(request);
        }

        public GetSalesOrderStatusResponse GetSalesOrderStatus(GetSalesOrderStatusRequest request)
        {
            return this.Channel.GetSalesOrderStatus(request);
        }

        public Task<GetSalesOrderStatusResponse> GetSalesOrderStatusAsync(GetSalesOrderStatusRequest request)
        {
            return this.Channel.GetSalesOrderStatusAsync(request);
        }

        public GetSalesOrderHeaderListResponse GetSalesOrderHeaderList(GetSalesOrderHeaderListRequest request)
        {
            return this.Channel.GetSalesOrderHeaderList(request);
        }

        public Task<GetSalesOrderHeaderListResponse> GetSalesOrderHeaderListAsync(GetSalesOrderHeaderListRequest request)
        {
            return this.Channel.GetSalesOrderHeaderListAsync(request);
        }

        public GetSalesOrderListResponse GetSalesOrderList(GetSalesOrderListRequest request)
        {
            return this.Channel.GetSalesOrderList(request);
        }

        public Task<GetSalesOrderListResponse> GetSalesOrderListAsync(GetSalesOrderListRequest request)
        {
            return this.Channel.GetSalesOrderListAsync(request);
        }

        public SetSalesOrderPaymentResponse SetSalesOrderPayment(SetSalesOrderPaymentRequest request)
        {
            return this.Channel.SetSalesOrderPayment(request);
        }

        public Task<SetSalesOrderPaymentResponse> SetSalesOrderPaymentAsync(SetSalesOrderPaymentRequest request)
        {
            return this.Channel.SetSalesOrderPaymentAsync(request);
        }

        public GetSettlementsFullListResponse GetSettlementsFullList(GetSettlementsFullListRequest request)
        {
            return this.Channel.GetSettlementsFullList(request);
        }

        public Task<GetSettlementsFullListResponse> GetSettlementsFullListAsync(GetSettlementsFullListRequest request)
        {
            return this.Channel.GetSettlementsFullListAsync(request);
        }

        public AddDocumentKBResponse AddDocumentKB(AddDocumentKBRequest request)
        {
            return this.Channel.AddDocumentKB(request);
        }

        public Task<AddDocumentKBResponse> AddDocumentKBAsync(AddDocumentKBRequest request)
        {
            return this.Channel.AddDocumentKBAsync(request);
        }

        public SetSalesOrderPayment2Response SetSalesOrderPayment2(SetSalesOrderPayment2Request request)
        {
            return this.Channel.SetSalesOrderPayment2(request);
        }

        public Task<SetSalesOrderPayment2Response> SetSalesOrderPayment2Async(SetSalesOrderPayment2Request request)
        {
            return this.Channel.SetSalesOrderPayment2Async(request);
        }

        public GetSalesOrderList2Response GetSalesOrderList2(GetSalesOrderList2Request request)
        {
            return this.Channel.GetSalesOrderList2(request);
        }

        public Task<GetSalesOrderList2Response> GetSalesOrderList2Async(GetSalesOrderList2Request request)
        {
            return this.Channel.GetSalesOrderList2Async(request);
        }

        public SetWaybillOnOrderResponse SetWaybillOnOrder(SetWaybillOnOrderRequest request)
        {
            return this.Channel.SetWaybillOnOrder(request);
        }

        public Task<SetWaybillOnOrderResponse> SetWaybillOnOrderAsync(SetWaybillOnOrderRequest request)
        {
            return this.Channel.SetWaybillOnOrderAsync(request);
        }

        public AddAttributeToOrderResponse AddAttributeToOrder(AddAttributeToOrderRequest request)
        {
            return this.Channel.AddAttributeToOrder(request);
        }

        public Task<AddAttributeToOrderResponse> AddAttributeToOrderAsync(AddAttributeToOrderRequest request)
        {
            return this.Channel.AddAttributeToOrderAsync(request);
        }

        public GetCurrencyCoursesListResponse GetCurrencyCoursesList(GetCurrencyCoursesListRequest request)
        {
            return this.Channel.GetCurrencyCoursesList(request);
        }

        public Task<GetCurrencyCoursesListResponse> GetCurrencyCoursesListAsync(GetCurrencyCoursesListRequest request)
        {
            return this.Channel.GetCurrencyCoursesListAsync(request);
        }

        public GetPromotionsResponse GetPromotions(GetPromotionsRequest request)
        {
            return this.Channel.GetPromotions(request);
        }

        public Task<GetPromotionsResponse> GetPromotionsAsync(GetPromotionsRequest request)
        {
            return this.Channel.GetPromotionsAsync(request);
        }

        public GetCustomerUpdatedListResponse GetCustomerUpdatedList(GetCustomerUpdatedListRequest request)
        {
            return this.Channel.GetCustomerUpdatedList(request);
        }

        public Task<GetCustomerUpdatedListResponse> GetCustomerUpdatedListAsync(GetCustomerUpdatedListRequest request)
        {
            return this.Channel.GetCustomerUpdatedListAsync(request);
        }

        public GetCustomerListResponse GetCustomerList(GetCustomerListRequest request)
        {
            return this.Channel.GetCustomerList(request);
        }

        public Task<GetCustomerListResponse> GetCustomerListAsync(GetCustomerListRequest request)
        {
            return this.Channel.GetCustomerListAsync(request);
        }

        public GetCustomerListByNIPResponse GetCustomerListByNIP(GetCustomerListByNIPRequest request)
        {
            return this.Channel.GetCustomerListByNIP(request);
        }

        public Task<GetCustomerListByNIPResponse> GetCustomerListByNIPAsync(GetCustomerListByNIPRequest request)
        {
            return this.Channel.GetCustomerListByNIPAsync(request);
        }

        public GetCustomerByCodeResponse GetCustomerByCode(GetCustomerByCodeRequest request)
        {
            return this.Channel.GetCustomerByCode(request);
        }

        public Task<GetCustomerByCodeResponse> GetCustomerByCodeAsync(GetCustomerByCodeRequest request)
        {
            return this.Channel.GetCustomerByCodeAsync(request);
        }

        public GetCustomerByIdResponse GetCustomerById(GetCustomerByIdRequest request)
        {
            return this.Channel.GetCustomerById(request);
        }

        public Task<GetCustomerByIdResponse> GetCustomerByIdAsync(GetCustomerByIdRequest request)
        {
            return this.Channel.GetCustomerByIdAsync(request);
        }

        public GetCustomerPackageResponse GetCustomerPackage(GetCustomerPackageRequest request)
        {
            return this.Channel.GetCustomerPackage(request);
        }

        public Task<GetCustomerPackageResponse> GetCustomerPackageAsync(GetCustomerPackageRequest request)
        {
            return this.Channel.GetCustomerPackageAsync(request);
        }

        public GetCustomerListDiffPackageCountResponse GetCustomerListDiffPackageCount(GetCustomerListDiffPackageCountRequest request)
        {
            return this.Channel.GetCustomerListDiffPackageCount(request);
        }

        public Task<GetCustomerListDiffPackageCountResponse> GetCustomerListDiffPackageCountAsync(GetCustomerListDiffPackageCountRequest request)
        {
            return this.Channel.GetCustomerListDiffPackageCountAsync(request);
        }

        public GetCustomerIdentifiersByParametersInOrderResponse GetCustomerIdentifiersByParametersInOrder(GetCustomerIdentifiersByParametersInOrderRequest request)
        {
            return this.Channel.GetCustomerIdentifiersByParametersInOrder(request);
        }

        public Task<GetCustomerIdentifiersByParametersInOrderResponse> GetCustomerIdentifiersByParametersInOrderAsync(GetCustomerIdentifiersByParametersInOrderRequest request)
        {
            return this.Channel.GetCustomerIdentifiersByParametersInOrderAsync(request);
        }

        public GetGroupCurrentVersionResponse GetGroupCurrentVersion(GetGroupCurrentVersionRequest request)
        {
            return this.Channel.GetGroupCurrentVersion(request);
        }

        public Task<GetGroupCurrentVersionResponse> GetGroupCurrentVersionAsync(GetGroupCurrentVersionRequest request)
        {
            return this.Channel.GetGroupCurrentVersionAsync(request);
        }

        public GetGroupResponse GetGroup(GetGroupRequest request)
        {
            return this.Channel.GetGroup(request);
        }

        public Task<GetGroupResponse> GetGroupAsync(GetGroupRequest request)
        {
            return this.Channel.GetGroupAsync(request);
        }

        public SaveCustomerResponse SaveCustomer(SaveCustomerRequest request)
        {
            return this.Channel.SaveCustomer(request);
        }

        public Task<SaveCustomerResponse> SaveCustomerAsync(SaveCustomerRequest request)
        {
            return this.Channel.SaveCustomerAsync(request);
        }

        public SaveCustomerShipmentAddressResponse SaveCustomerShipmentAddress(SaveCustomerShipmentAddressRequest request)
        {
            return this.Channel.SaveCustomerShipmentAddress(request);
        }

        public Task<SaveCustomerShipmentAddressResponse> SaveCustomerShipmentAddressAsync(SaveCustomerShipmentAddressRequest request)
        {
            return this.Channel.SaveCustomerShipmentAddressAsync(request);
        }

        public GetCustomerAddressListWithArchivalResponse GetCustomerAddressListWithArchival(GetCustomerAddressListWithArchivalRequest request)
        {
            return this.Channel.GetCustomerAddressListWithArchival(request);
        }

        public Task<GetCustomerAddressListWithArchivalResponse> GetCustomerAddressListWithArchivalAsync(GetCustomerAddressListWithArchivalRequest request)
        {
            return this.Channel.GetCustomerAddressListWithArchivalAsync(request);
        }

        public GetCustomerAddressListResponse GetCustomerAddressList(GetCustomerAddressListRequest request)
        {
            return this.Channel.GetCustomerAddressList(request);
        }

        public Task<GetCustomerAddressListResponse> GetCustomerAddressListAsync(GetCustomerAddressListRequest request)
        {
            return this.Channel.GetCustomerAddressListAsync(request);
        }

        public GetCustomerShipmentAddressResponse GetCustomerShipmentAddress(GetCustomerShipmentAddressRequest request)
        {
            return this.Channel.GetCustomerShipmentAddress(request);
        }

        public Task<GetCustomerShipmentAddressResponse> GetCustomerShipmentAddressAsync(GetCustomerShipmentAddressRequest request)
        {
            return this.Channel.GetCustomerShipmentAddressAsync(request);
        }

        public GetCustomerByEmailResponse GetCustomerByEmail(GetCustomerByEmailRequest request)
        {
            return this.Channel.GetCustomerByEmail(request);
        }

        public Task<GetCustomerByEmailResponse> GetCustomerByEmailAsync(GetCustomerByEmailRequest request)
        {
            return this.Channel.GetCustomerByEmailAsync(request);
        }

        public AddDocumentResponse AddDocument(AddDocumentRequest request)
        {
            return this.Channel.AddDocument(request);
        }

        public Task<AddDocumentResponse> AddDocumentAsync(AddDocumentRequest request)
        {
            return this.Channel.AddDocumentAsync(request);
        }

        public GetDocumentStatusResponse GetDocumentStatus(GetDocumentStatusRequest request)
        {
            return this.Channel.GetDocumentStatus(request);
        }

        public Task<GetDocumentStatusResponse> GetDocumentStatusAsync(GetDocumentStatusRequest request)
        {
            return this.Channel.GetDocumentStatusAsync(request);
        }

        public GetExternalReleaseStatusByOrderIdentifierResponse GetExternalReleaseStatusByOrderIdentifier(GetExternalReleaseStatusByOrderIdentifierRequest request)
        {
            return this.Channel.GetExternalReleaseStatusByOrderIdentifier(request);
        }

        public Task<GetExternalReleaseStatusByOrderIdentifierResponse> GetExternalReleaseStatusByOrderIdentifierAsync(GetExternalReleaseStatusByOrderIdentifierRequest request)
        {
            return this.Channel.GetExternalReleaseStatusByOrderIdentifierAsync(request);
        }

        public GetDocumentHeaderResponse GetDocumentHeader(GetDocumentHeaderRequest request)
        {
            return this.Channel.GetDocumentHeader(request);
        }

        public Task<GetDocumentHeaderResponse> GetDocumentHeaderAsync(GetDocumentHeaderRequest request)
        {
            return this.Channel.GetDocumentHeaderAsync(request);
        }

        public GetDocumentAttributeListResponse GetDocumentAttributeList(GetDocumentAttributeListRequest request)
        {
            return this.Channel.GetDocumentAttributeList(request);
        }

        public Task<GetDocumentAttributeListResponse> GetDocumentAttributeListAsync(GetDocumentAttributeListRequest request)
        {
            return this.Channel.GetDocumentAttributeListAsync(request);
        }

        public SendSalesReportXMLResponse SendSalesReportXML(SendSalesReportXMLRequest request)
        {
            return this.Channel.SendSalesReportXML(request);
        }

        public Task<SendSalesReportXMLResponse> SendSalesReportXMLAsync(SendSalesReportXMLRequest request)
        {
            return this.Channel.SendSalesReportXMLAsync(request);
        }

        public GetCarByIdResponse GetCarById(GetCarByIdRequest request)
        {
            return this.Channel.GetCarById(request);
        }

        public Task<GetCarByIdResponse> GetCarByIdAsync(GetCarByIdRequest request)
        {
            return this.Channel.GetCarByIdAsync(request);
        }

        public GetCarsListResponse GetCarsList(GetCarsListRequest request)
        {
            return this.Channel.GetCarsList(request);
        }

        public Task<GetCarsListResponse> GetCarsListAsync(GetCarsListRequest request)
        {
            return this.Channel.GetCarsListAsync(request);
        }

        public SaveCarsResponse SaveCars(SaveCarsRequest request)
        {
            return this.Channel.SaveCars(request);
        }

        public Task<SaveCarsResponse> SaveCarsAsync(SaveCarsRequest request)
        {
            return this.Channel.SaveCarsAsync(request);
        }

        public SaveCarResponse SaveCar(SaveCarRequest request)
        {
            return this.Channel.SaveCar(request);
        }

        public Task<SaveCarResponse> SaveCarAsync(SaveCarRequest request)
        {
            return this.Channel.SaveCarAsync(request);
        }

        public GetCarTransitByIDResponse GetCarTransitByID(GetCarTransitByIDRequest request)
        {
            return this.Channel.GetCarTransitByID(request);
        }

        public Task<GetCarTransitByIDResponse> GetCarTransitByIDAsync(GetCarTransitByIDRequest request)
        {
            return this.Channel.GetCarTransitByIDAsync(request);
        }

        public GetCarTransitsListResponse GetCarTransitsList(GetCarTransitsListRequest request)
        {
            return this.Channel.GetCarTransitsList(request);
        }

        public Task<GetCarTransitsListResponse> GetCarTransitsListAsync(GetCarTransitsListRequest request)
        {
            return this.Channel.GetCarTransitsListAsync(request);
        }

        public GetLastCarTransitResponse GetLastCarTransit(GetLastCarTransitRequest request)
        {
            return this.Channel.GetLastCarTransit(request);
        }

        public Task<GetLastCarTransitResponse> GetLastCarTransitAsync(GetLastCarTransitRequest request)
        {
            return this.Channel.GetLastCarTransitAsync(request);
        }

        public DeleteCarTransitResponse DeleteCarTransit(DeleteCarTransitRequest request)
        {
            return this.Channel.DeleteCarTransit(request);
        }

        public Task<DeleteCarTransitResponse> DeleteCarTransitAsync(DeleteCarTransitRequest request)
        {
            return this.Channel.DeleteCarTransitAsync(request);
        }

        public AddCarTransitResponse AddCarTransit(AddCarTransitRequest request)
        {
            return this.Channel.AddCarTransit(request);
        }

        public Task<AddCarTransitResponse> AddCarTransitAsync(AddCarTransitRequest request)
        {
            return this.Channel.AddCarTransitAsync(request);
        }

        public AddCarTransitsResponse AddCarTransits(AddCarTransitsRequest request)
        {
            return this.Channel.AddCarTransits(request);
        }

        public Task<AddCarTransitsResponse> AddCarTransitsAsync(AddCarTransitsRequest request)
        {
            return this.Channel.AddCarTransitsAsync(request);
        }

        public GetCarModelsDictionaryResponse GetCarModelsDictionary(GetCarModelsDictionaryRequest request)
        {
            return this.Channel.GetCarModelsDictionary(request);
        }

        public Task<GetCarModelsDictionaryResponse> GetCarModelsDictionaryAsync(GetCarModelsDictionaryRequest request)
        {
            return this.Channel.GetCarModelsDictionaryAsync(request);
        }

        public GetCarOutgoingsResponse GetCarOutgoings(GetCarOutgoingsRequest request)
        {
            return this.Channel.GetCarOutgoings(request);
        }

        public Task<GetCarOutgoingsResponse> GetCarOutgoingsAsync(GetCarOutgoingsRequest request)
        {
            return this.Channel.GetCarOutgoingsAsync(request);
        }

        public GetSalesInvoiceHeaderListResponse GetSalesInvoiceHeaderList(GetSalesInvoiceHeaderListRequest request)
        {
            return this.Channel.GetSalesInvoiceHeaderList(request);
        }

        public Task<GetSalesInvoiceHeaderListResponse> GetSalesInvoiceHeaderListAsync(GetSalesInvoiceHeaderListRequest request)
        {
            return this.Channel.GetSalesInvoiceHeaderListAsync(request);
        }

        public GetSalesInvoiceListResponse GetSalesInvoiceList(GetSalesInvoiceListRequest request)
        {
            return this.Channel.GetSalesInvoiceList(request);
        }

        public Task<GetSalesInvoiceListResponse> GetSalesInvoiceListAsync(GetSalesInvoiceListRequest request)
        {
            return this.Channel.GetSalesInvoiceListAsync(request);
        }

        public GetReceiptsHeaderListResponse GetReceiptsHeaderList(GetReceiptsHeaderListRequest request)
        {
            return this.Channel.GetReceiptsHeaderList(request);
        }

        public Task<GetReceiptsHeaderListResponse> GetReceiptsHeaderListAsync(GetReceiptsHeaderListRequest request)
        {
            return this.Channel.GetReceiptsHeaderListAsync(request);
        }

        public GetReceiptsListResponse GetReceiptsList(GetReceiptsListRequest request)
        {
            return this.Channel.GetReceiptsList(request);
        }

        public Task<GetReceiptsListResponse> GetReceiptsListAsync(GetReceiptsListRequest request)
        {
            return this.Channel.GetReceiptsListAsync(request);
        }

        public GetInvoiceIdBySalesOrderGuidResponse GetInvoiceIdBySalesOrderGuid(GetInvoiceIdBySalesOrderGuidRequest request)
        {
            return this.Channel.GetInvoiceIdBySalesOrderGuid(request);
        }

        public Task<GetInvoiceIdBySalesOrderGuidResponse> GetInvoiceIdBySalesOrderGuidAsync(GetInvoiceIdBySalesOrderGuidRequest request)
        {
            return this.Channel.GetInvoiceIdBySalesOrderGuidAsync(request);
        }

        public AuthenticateUserByNTResponse AuthenticateUserByNT(AuthenticateUserByNTRequest request)
        {
            return this.Channel.AuthenticateUserByNT(request);
        }

        public Task<AuthenticateUserByNTResponse> AuthenticateUserByNTAsync(AuthenticateUserByNTRequest request)
        {
            return this.Channel.AuthenticateUserByNTAsync(request);
        }

        public SaveArticleResponse SaveArticle(SaveArticleRequest request)
        {
            return this.Channel.SaveArticle(request);
        }

        public Task<SaveArticleResponse> SaveArticleAsync(SaveArticleRequest request)
        {
            return this.Channel.SaveArticleAsync(request);
        }

        public AddTaskResponse AddTask(AddTaskRequest request)
        {
            return this.Channel.AddTask(request);
        }

        public Task<AddTaskResponse> AddTaskAsync(AddTaskRequest request)
        {
            return this.Channel.AddTaskAsync(request);
        }
    }
}

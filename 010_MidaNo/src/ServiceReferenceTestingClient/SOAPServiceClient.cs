namespace MidaNo.ServiceReferenceTestingClient {
    
    
#pragma warning disable 1591

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SOAPServiceClient : System.ServiceModel.ClientBase<ISOAPService>, ISOAPService {
        public SOAPServiceClient() {
        }
        
        public SOAPServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SOAPServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetCustomerListResponse GetCustomerList(GetCustomerListRequest request) {
            return base.Channel.GetCustomerList(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerListResponse> GetCustomerListAsync(GetCustomerListRequest request) {
            return base.Channel.GetCustomerListAsync(request);
        }
        
        public GetCustomerList2Response GetCustomerList2(GetCustomerList2Request request) {
            return base.Channel.GetCustomerList2(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerList2Response> GetCustomerList2Async(GetCustomerList2Request request) {
            return base.Channel.GetCustomerList2Async(request);
        }
        
        public GetCustomerListDiffPackageCountResponse GetCustomerListDiffPackageCount(GetCustomerListDiffPackageCountRequest request) {
            return base.Channel.GetCustomerListDiffPackageCount(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerListDiffPackageCountResponse> GetCustomerListDiffPackageCountAsync(GetCustomerListDiffPackageCountRequest request) {
            return base.Channel.GetCustomerListDiffPackageCountAsync(request);
        }
        
        public GetCustomerPackageResponse GetCustomerPackage(GetCustomerPackageRequest request) {
            return base.Channel.GetCustomerPackage(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerPackageResponse> GetCustomerPackageAsync(GetCustomerPackageRequest request) {
            return base.Channel.GetCustomerPackageAsync(request);
        }
        
        public GetEmployeesListResponse GetEmployeesList(GetEmployeesListRequest request) {
            return base.Channel.GetEmployeesList(request);
        }
        
        public System.Threading.Tasks.Task<GetEmployeesListResponse> GetEmployeesListAsync(GetEmployeesListRequest request) {
            return base.Channel.GetEmployeesListAsync(request);
        }
        
        public SetSalesOrderPaymentResponse SetSalesOrderPayment(SetSalesOrderPaymentRequest request) {
            return base.Channel.SetSalesOrderPayment(request);
        }
        
        public System.Threading.Tasks.Task<SetSalesOrderPaymentResponse> SetSalesOrderPaymentAsync(SetSalesOrderPaymentRequest request) {
            return base.Channel.SetSalesOrderPaymentAsync(request);
        }
        
        public GetInvoiceIdBySalesOrderGuidResponse GetInvoiceIdBySalesOrderGuid(GetInvoiceIdBySalesOrderGuidRequest request) {
            return base.Channel.GetInvoiceIdBySalesOrderGuid(request);
        }
        
        public System.Threading.Tasks.Task<GetInvoiceIdBySalesOrderGuidResponse> GetInvoiceIdBySalesOrderGuidAsync(GetInvoiceIdBySalesOrderGuidRequest request) {
            return base.Channel.GetInvoiceIdBySalesOrderGuidAsync(request);
        }
        
        public AddWarehouseResponse AddWarehouse(AddWarehouseRequest request) {
            return base.Channel.AddWarehouse(request);
        }
        
        public System.Threading.Tasks.Task<AddWarehouseResponse> AddWarehouseAsync(AddWarehouseRequest request) {
            return base.Channel.AddWarehouseAsync(request);
        }
        
        public AddDocumentKBResponse AddDocumentKB(AddDocumentKBRequest request) {
            return base.Channel.AddDocumentKB(request);
        }
        
        public System.Threading.Tasks.Task<AddDocumentKBResponse> AddDocumentKBAsync(AddDocumentKBRequest request) {
            return base.Channel.AddDocumentKBAsync(request);
        }
        
        public GetServerTimestampResponse GetServerTimestamp(GetServerTimestampRequest request) {
            return base.Channel.GetServerTimestamp(request);
        }
        
        public System.Threading.Tasks.Task<GetServerTimestampResponse> GetServerTimestampAsync(GetServerTimestampRequest request) {
            return base.Channel.GetServerTimestampAsync(request);
        }
        
        public GetSalesOrderHeaderListResponse GetSalesOrderHeaderList(GetSalesOrderHeaderListRequest request) {
            return base.Channel.GetSalesOrderHeaderList(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesOrderHeaderListResponse> GetSalesOrderHeaderListAsync(GetSalesOrderHeaderListRequest request) {
            return base.Channel.GetSalesOrderHeaderListAsync(request);
        }
        
        public GetSalesInvoiceHeaderListResponse GetSalesInvoiceHeaderList(GetSalesInvoiceHeaderListRequest request) {
            return base.Channel.GetSalesInvoiceHeaderList(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesInvoiceHeaderListResponse> GetSalesInvoiceHeaderListAsync(GetSalesInvoiceHeaderListRequest request) {
            return base.Channel.GetSalesInvoiceHeaderListAsync(request);
        }
        
        public GetSettlementsFullListResponse GetSettlementsFullList(GetSettlementsFullListRequest request) {
            return base.Channel.GetSettlementsFullList(request);
        }
        
        public System.Threading.Tasks.Task<GetSettlementsFullListResponse> GetSettlementsFullListAsync(GetSettlementsFullListRequest request) {
            return base.Channel.GetSettlementsFullListAsync(request);
        }
        
        public GetReceiptsHeaderListResponse GetReceiptsHeaderList(GetReceiptsHeaderListRequest request) {
            return base.Channel.GetReceiptsHeaderList(request);
        }
        
        public System.Threading.Tasks.Task<GetReceiptsHeaderListResponse> GetReceiptsHeaderListAsync(GetReceiptsHeaderListRequest request) {
            return base.Channel.GetReceiptsHeaderListAsync(request);
        }
        
        public GetSalesOrderListResponse GetSalesOrderList(GetSalesOrderListRequest request) {
            return base.Channel.GetSalesOrderList(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesOrderListResponse> GetSalesOrderListAsync(GetSalesOrderListRequest request) {
            return base.Channel.GetSalesOrderListAsync(request);
        }
        
        public GetSalesOrderList2Response GetSalesOrderList2(GetSalesOrderList2Request request) {
            return base.Channel.GetSalesOrderList2(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesOrderList2Response> GetSalesOrderList2Async(GetSalesOrderList2Request request) {
            return base.Channel.GetSalesOrderList2Async(request);
        }
        
        public GetSalesInvoiceListResponse GetSalesInvoiceList(GetSalesInvoiceListRequest request) {
            return base.Channel.GetSalesInvoiceList(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesInvoiceListResponse> GetSalesInvoiceListAsync(GetSalesInvoiceListRequest request) {
            return base.Channel.GetSalesInvoiceListAsync(request);
        }
        
        public GetReceiptsListResponse GetReceiptsList(GetReceiptsListRequest request) {
            return base.Channel.GetReceiptsList(request);
        }
        
        public System.Threading.Tasks.Task<GetReceiptsListResponse> GetReceiptsListAsync(GetReceiptsListRequest request) {
            return base.Channel.GetReceiptsListAsync(request);
        }
        
        public GetCustomerHistoryResponse GetCustomerHistory(GetCustomerHistoryRequest request) {
            return base.Channel.GetCustomerHistory(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerHistoryResponse> GetCustomerHistoryAsync(GetCustomerHistoryRequest request) {
            return base.Channel.GetCustomerHistoryAsync(request);
        }
        
        public GetCustomerHistoryWithBalanceResponse GetCustomerHistoryWithBalance(GetCustomerHistoryWithBalanceRequest request) {
            return base.Channel.GetCustomerHistoryWithBalance(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerHistoryWithBalanceResponse> GetCustomerHistoryWithBalanceAsync(GetCustomerHistoryWithBalanceRequest request) {
            return base.Channel.GetCustomerHistoryWithBalanceAsync(request);
        }
        
        public GetSalesDocumentByWaybillResponse GetSalesDocumentByWaybill(GetSalesDocumentByWaybillRequest request) {
            return base.Channel.GetSalesDocumentByWaybill(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesDocumentByWaybillResponse> GetSalesDocumentByWaybillAsync(GetSalesDocumentByWaybillRequest request) {
            return base.Channel.GetSalesDocumentByWaybillAsync(request);
        }
        
        public GetVersionResponse GetVersion(GetVersionRequest request) {
            return base.Channel.GetVersion(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request) {
            return base.Channel.GetVersionAsync(request);
        }
        
        public GetGroupCurrentVersionResponse GetGroupCurrentVersion(GetGroupCurrentVersionRequest request) {
            return base.Channel.GetGroupCurrentVersion(request);
        }
        
        public System.Threading.Tasks.Task<GetGroupCurrentVersionResponse> GetGroupCurrentVersionAsync(GetGroupCurrentVersionRequest request) {
            return base.Channel.GetGroupCurrentVersionAsync(request);
        }
        
        public GetGroupResponse GetGroup(GetGroupRequest request) {
            return base.Channel.GetGroup(request);
        }
        
        public System.Threading.Tasks.Task<GetGroupResponse> GetGroupAsync(GetGroupRequest request) {
            return base.Channel.GetGroupAsync(request);
        }
        
        public SaveCustomerResponse SaveCustomer(SaveCustomerRequest request) {
            return base.Channel.SaveCustomer(request);
        }
        
        public System.Threading.Tasks.Task<SaveCustomerResponse> SaveCustomerAsync(SaveCustomerRequest request) {
            return base.Channel.SaveCustomerAsync(request);
        }
        
        public AddArticleResponse AddArticle(AddArticleRequest request) {
            return base.Channel.AddArticle(request);
        }
        
        public System.Threading.Tasks.Task<AddArticleResponse> AddArticleAsync(AddArticleRequest request) {
            return base.Channel.AddArticleAsync(request);
        }
        
        public AddAttributeToDocumentResponse AddAttributeToDocument(AddAttributeToDocumentRequest request) {
            return base.Channel.AddAttributeToDocument(request);
        }
        
        public System.Threading.Tasks.Task<AddAttributeToDocumentResponse> AddAttributeToDocumentAsync(AddAttributeToDocumentRequest request) {
            return base.Channel.AddAttributeToDocumentAsync(request);
        }
        
        public AddOrEditCustomerBankAccountResponse AddOrEditCustomerBankAccount(AddOrEditCustomerBankAccountRequest request) {
            return base.Channel.AddOrEditCustomerBankAccount(request);
        }
        
        public System.Threading.Tasks.Task<AddOrEditCustomerBankAccountResponse> AddOrEditCustomerBankAccountAsync(AddOrEditCustomerBankAccountRequest request) {
            return base.Channel.AddOrEditCustomerBankAccountAsync(request);
        }
        
        public AddPhotoToProFormaResponse AddPhotoToProForma(AddPhotoToProFormaRequest request) {
            return base.Channel.AddPhotoToProForma(request);
        }
        
        public System.Threading.Tasks.Task<AddPhotoToProFormaResponse> AddPhotoToProFormaAsync(AddPhotoToProFormaRequest request) {
            return base.Channel.AddPhotoToProFormaAsync(request);
        }
        
        public AddPhotoListToProFormaResponse AddPhotoListToProForma(AddPhotoListToProFormaRequest request) {
            return base.Channel.AddPhotoListToProForma(request);
        }
        
        public System.Threading.Tasks.Task<AddPhotoListToProFormaResponse> AddPhotoListToProFormaAsync(AddPhotoListToProFormaRequest request) {
            return base.Channel.AddPhotoListToProFormaAsync(request);
        }
        
        public AddTaskResponse AddTask(AddTaskRequest request) {
            return base.Channel.AddTask(request);
        }
        
        public System.Threading.Tasks.Task<AddTaskResponse> AddTaskAsync(AddTaskRequest request) {
            return base.Channel.AddTaskAsync(request);
        }
        
        public AddPrintingResponse AddPrinting(AddPrintingRequest request) {
            return base.Channel.AddPrinting(request);
        }
        
        public System.Threading.Tasks.Task<AddPrintingResponse> AddPrintingAsync(AddPrintingRequest request) {
            return base.Channel.AddPrintingAsync(request);
        }
        
        public EditArticleResponse EditArticle(EditArticleRequest request) {
            return base.Channel.EditArticle(request);
        }
        
        public System.Threading.Tasks.Task<EditArticleResponse> EditArticleAsync(EditArticleRequest request) {
            return base.Channel.EditArticleAsync(request);
        }
        
        public AddInvoiceResponse AddInvoice(AddInvoiceRequest request) {
            return base.Channel.AddInvoice(request);
        }
        
        public System.Threading.Tasks.Task<AddInvoiceResponse> AddInvoiceAsync(AddInvoiceRequest request) {
            return base.Channel.AddInvoiceAsync(request);
        }
        
        public AddInvoiceToVatRegistryResponse AddInvoiceToVatRegistry(AddInvoiceToVatRegistryRequest request) {
            return base.Channel.AddInvoiceToVatRegistry(request);
        }
        
        public System.Threading.Tasks.Task<AddInvoiceToVatRegistryResponse> AddInvoiceToVatRegistryAsync(AddInvoiceToVatRegistryRequest request) {
            return base.Channel.AddInvoiceToVatRegistryAsync(request);
        }
        
        public GetExternalRelaseIdByOrderIdResponse GetExternalRelaseIdByOrderId(GetExternalRelaseIdByOrderIdRequest request) {
            return base.Channel.GetExternalRelaseIdByOrderId(request);
        }
        
        public System.Threading.Tasks.Task<GetExternalRelaseIdByOrderIdResponse> GetExternalRelaseIdByOrderIdAsync(GetExternalRelaseIdByOrderIdRequest request) {
            return base.Channel.GetExternalRelaseIdByOrderIdAsync(request);
        }
        
        public GenerateFA_PAFromROResponse GenerateFA_PAFromRO(GenerateFA_PAFromRORequest request) {
            return base.Channel.GenerateFA_PAFromRO(request);
        }
        
        public System.Threading.Tasks.Task<GenerateFA_PAFromROResponse> GenerateFA_PAFromROAsync(GenerateFA_PAFromRORequest request) {
            return base.Channel.GenerateFA_PAFromROAsync(request);
        }
        
        public ConfirmDocumentResponse ConfirmDocument(ConfirmDocumentRequest request) {
            return base.Channel.ConfirmDocument(request);
        }
        
        public System.Threading.Tasks.Task<ConfirmDocumentResponse> ConfirmDocumentAsync(ConfirmDocumentRequest request) {
            return base.Channel.ConfirmDocumentAsync(request);
        }
        
        public PrintDocumentResponse PrintDocument(PrintDocumentRequest request) {
            return base.Channel.PrintDocument(request);
        }
        
        public System.Threading.Tasks.Task<PrintDocumentResponse> PrintDocumentAsync(PrintDocumentRequest request) {
            return base.Channel.PrintDocumentAsync(request);
        }
        
        public PrintPdfResponse PrintPdf(PrintPdfRequest request) {
            return base.Channel.PrintPdf(request);
        }
        
        public System.Threading.Tasks.Task<PrintPdfResponse> PrintPdfAsync(PrintPdfRequest request) {
            return base.Channel.PrintPdfAsync(request);
        }
        
        public GenerateFAFromWZResponse GenerateFAFromWZ(GenerateFAFromWZRequest request) {
            return base.Channel.GenerateFAFromWZ(request);
        }
        
        public System.Threading.Tasks.Task<GenerateFAFromWZResponse> GenerateFAFromWZAsync(GenerateFAFromWZRequest request) {
            return base.Channel.GenerateFAFromWZAsync(request);
        }
        
        public GeneratePAFromWZResponse GeneratePAFromWZ(GeneratePAFromWZRequest request) {
            return base.Channel.GeneratePAFromWZ(request);
        }
        
        public System.Threading.Tasks.Task<GeneratePAFromWZResponse> GeneratePAFromWZAsync(GeneratePAFromWZRequest request) {
            return base.Channel.GeneratePAFromWZAsync(request);
        }
        
        public GenerateWZFromROResponse GenerateWZFromRO(GenerateWZFromRORequest request) {
            return base.Channel.GenerateWZFromRO(request);
        }
        
        public System.Threading.Tasks.Task<GenerateWZFromROResponse> GenerateWZFromROAsync(GenerateWZFromRORequest request) {
            return base.Channel.GenerateWZFromROAsync(request);
        }
        
        public GetConfigurationJSONResponse GetConfigurationJSON(GetConfigurationJSONRequest request) {
            return base.Channel.GetConfigurationJSON(request);
        }
        
        public System.Threading.Tasks.Task<GetConfigurationJSONResponse> GetConfigurationJSONAsync(GetConfigurationJSONRequest request) {
            return base.Channel.GetConfigurationJSONAsync(request);
        }
        
        public GetConfigurationResponse GetConfiguration(GetConfigurationRequest request) {
            return base.Channel.GetConfiguration(request);
        }
        
        public System.Threading.Tasks.Task<GetConfigurationResponse> GetConfigurationAsync(GetConfigurationRequest request) {
            return base.Channel.GetConfigurationAsync(request);
        }
        
        public SetConfigurationJSONResponse SetConfigurationJSON(SetConfigurationJSONRequest request) {
            return base.Channel.SetConfigurationJSON(request);
        }
        
        public System.Threading.Tasks.Task<SetConfigurationJSONResponse> SetConfigurationJSONAsync(SetConfigurationJSONRequest request) {
            return base.Channel.SetConfigurationJSONAsync(request);
        }
        
        public SetConfigurationResponse SetConfiguration(SetConfigurationRequest request) {
            return base.Channel.SetConfiguration(request);
        }
        
        public System.Threading.Tasks.Task<SetConfigurationResponse> SetConfigurationAsync(SetConfigurationRequest request) {
            return base.Channel.SetConfigurationAsync(request);
        }
        
        public GetSpecificConfigurationSettingResponse GetSpecificConfigurationSetting(GetSpecificConfigurationSettingRequest request) {
            return base.Channel.GetSpecificConfigurationSetting(request);
        }
        
        public System.Threading.Tasks.Task<GetSpecificConfigurationSettingResponse> GetSpecificConfigurationSettingAsync(GetSpecificConfigurationSettingRequest request) {
            return base.Channel.GetSpecificConfigurationSettingAsync(request);
        }
        
        public SetSpecificConfigurationSettingResponse SetSpecificConfigurationSetting(SetSpecificConfigurationSettingRequest request) {
            return base.Channel.SetSpecificConfigurationSetting(request);
        }
        
        public System.Threading.Tasks.Task<SetSpecificConfigurationSettingResponse> SetSpecificConfigurationSettingAsync(SetSpecificConfigurationSettingRequest request) {
            return base.Channel.SetSpecificConfigurationSettingAsync(request);
        }
        
        public GetArticlePackageCountResponse GetArticlePackageCount(GetArticlePackageCountRequest request) {
            return base.Channel.GetArticlePackageCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePackageCountResponse> GetArticlePackageCountAsync(GetArticlePackageCountRequest request) {
            return base.Channel.GetArticlePackageCountAsync(request);
        }
        
        public GetArticlePackageFullCountResponse GetArticlePackageFullCount(GetArticlePackageFullCountRequest request) {
            return base.Channel.GetArticlePackageFullCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePackageFullCountResponse> GetArticlePackageFullCountAsync(GetArticlePackageFullCountRequest request) {
            return base.Channel.GetArticlePackageFullCountAsync(request);
        }
        
        public GetArticlePackageResponse GetArticlePackage(GetArticlePackageRequest request) {
            return base.Channel.GetArticlePackage(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePackageResponse> GetArticlePackageAsync(GetArticlePackageRequest request) {
            return base.Channel.GetArticlePackageAsync(request);
        }
        
        public GetFileResponse GetFile(GetFileRequest request) {
            return base.Channel.GetFile(request);
        }
        
        public System.Threading.Tasks.Task<GetFileResponse> GetFileAsync(GetFileRequest request) {
            return base.Channel.GetFileAsync(request);
        }
        
        public AddAttributeToOrderResponse AddAttributeToOrder(AddAttributeToOrderRequest request) {
            return base.Channel.AddAttributeToOrder(request);
        }
        
        public System.Threading.Tasks.Task<AddAttributeToOrderResponse> AddAttributeToOrderAsync(AddAttributeToOrderRequest request) {
            return base.Channel.AddAttributeToOrderAsync(request);
        }
        
        public SetWaybillOnOrderResponse SetWaybillOnOrder(SetWaybillOnOrderRequest request) {
            return base.Channel.SetWaybillOnOrder(request);
        }
        
        public System.Threading.Tasks.Task<SetWaybillOnOrderResponse> SetWaybillOnOrderAsync(SetWaybillOnOrderRequest request) {
            return base.Channel.SetWaybillOnOrderAsync(request);
        }
        
        public GetFileByIdResponse GetFileById(GetFileByIdRequest request) {
            return base.Channel.GetFileById(request);
        }
        
        public System.Threading.Tasks.Task<GetFileByIdResponse> GetFileByIdAsync(GetFileByIdRequest request) {
            return base.Channel.GetFileByIdAsync(request);
        }
        
        public AddDocumentResponse AddDocument(AddDocumentRequest request) {
            return base.Channel.AddDocument(request);
        }
        
        public System.Threading.Tasks.Task<AddDocumentResponse> AddDocumentAsync(AddDocumentRequest request) {
            return base.Channel.AddDocumentAsync(request);
        }
        
        public GetDocumentStatusResponse GetDocumentStatus(GetDocumentStatusRequest request) {
            return base.Channel.GetDocumentStatus(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentStatusResponse> GetDocumentStatusAsync(GetDocumentStatusRequest request) {
            return base.Channel.GetDocumentStatusAsync(request);
        }
        
        public GetDocumentHeaderResponse GetDocumentHeader(GetDocumentHeaderRequest request) {
            return base.Channel.GetDocumentHeader(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentHeaderResponse> GetDocumentHeaderAsync(GetDocumentHeaderRequest request) {
            return base.Channel.GetDocumentHeaderAsync(request);
        }
        
        public GetDocumentAttributeListResponse GetDocumentAttributeList(GetDocumentAttributeListRequest request) {
            return base.Channel.GetDocumentAttributeList(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentAttributeListResponse> GetDocumentAttributeListAsync(GetDocumentAttributeListRequest request) {
            return base.Channel.GetDocumentAttributeListAsync(request);
        }
        
        public GetDocumentPDFResponse GetDocumentPDF(GetDocumentPDFRequest request) {
            return base.Channel.GetDocumentPDF(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentPDFResponse> GetDocumentPDFAsync(GetDocumentPDFRequest request) {
            return base.Channel.GetDocumentPDFAsync(request);
        }
        
        public GenerateExternalReleaseOnWholeWarehouseResponse GenerateExternalReleaseOnWholeWarehouse(GenerateExternalReleaseOnWholeWarehouseRequest request) {
            return base.Channel.GenerateExternalReleaseOnWholeWarehouse(request);
        }
        
        public System.Threading.Tasks.Task<GenerateExternalReleaseOnWholeWarehouseResponse> GenerateExternalReleaseOnWholeWarehouseAsync(GenerateExternalReleaseOnWholeWarehouseRequest request) {
            return base.Channel.GenerateExternalReleaseOnWholeWarehouseAsync(request);
        }
        
        public GetExternalReleaseStatusResponse GetExternalReleaseStatus(GetExternalReleaseStatusRequest request) {
            return base.Channel.GetExternalReleaseStatus(request);
        }
        
        public System.Threading.Tasks.Task<GetExternalReleaseStatusResponse> GetExternalReleaseStatusAsync(GetExternalReleaseStatusRequest request) {
            return base.Channel.GetExternalReleaseStatusAsync(request);
        }
        
        public GetExternalReleaseStatusByOrderIdentifierResponse GetExternalReleaseStatusByOrderIdentifier(GetExternalReleaseStatusByOrderIdentifierRequest request) {
            return base.Channel.GetExternalReleaseStatusByOrderIdentifier(request);
        }
        
        public System.Threading.Tasks.Task<GetExternalReleaseStatusByOrderIdentifierResponse> GetExternalReleaseStatusByOrderIdentifierAsync(GetExternalReleaseStatusByOrderIdentifierRequest request) {
            return base.Channel.GetExternalReleaseStatusByOrderIdentifierAsync(request);
        }
        
        public GetExternalReleaseHeaderResponse GetExternalReleaseHeader(GetExternalReleaseHeaderRequest request) {
            return base.Channel.GetExternalReleaseHeader(request);
        }
        
        public System.Threading.Tasks.Task<GetExternalReleaseHeaderResponse> GetExternalReleaseHeaderAsync(GetExternalReleaseHeaderRequest request) {
            return base.Channel.GetExternalReleaseHeaderAsync(request);
        }
        
        public GetExternalReleasePDFResponse GetExternalReleasePDF(GetExternalReleasePDFRequest request) {
            return base.Channel.GetExternalReleasePDF(request);
        }
        
        public System.Threading.Tasks.Task<GetExternalReleasePDFResponse> GetExternalReleasePDFAsync(GetExternalReleasePDFRequest request) {
            return base.Channel.GetExternalReleasePDFAsync(request);
        }
        
        public SendXMLResponse SendXML(SendXMLRequest request) {
            return base.Channel.SendXML(request);
        }
        
        public System.Threading.Tasks.Task<SendXMLResponse> SendXMLAsync(SendXMLRequest request) {
            return base.Channel.SendXMLAsync(request);
        }
        
        public GetArticleQuantityPackageResponse GetArticleQuantityPackage(GetArticleQuantityPackageRequest request) {
            return base.Channel.GetArticleQuantityPackage(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityPackageResponse> GetArticleQuantityPackageAsync(GetArticleQuantityPackageRequest request) {
            return base.Channel.GetArticleQuantityPackageAsync(request);
        }
        
        public GetArticleQuantityPackageCountResponse GetArticleQuantityPackageCount(GetArticleQuantityPackageCountRequest request) {
            return base.Channel.GetArticleQuantityPackageCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityPackageCountResponse> GetArticleQuantityPackageCountAsync(GetArticleQuantityPackageCountRequest request) {
            return base.Channel.GetArticleQuantityPackageCountAsync(request);
        }
        
        public GetArticleQuantityOnWarehousePackageDiffResponse GetArticleQuantityOnWarehousePackageDiff(GetArticleQuantityOnWarehousePackageDiffRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageDiff(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityOnWarehousePackageDiffResponse> GetArticleQuantityOnWarehousePackageDiffAsync(GetArticleQuantityOnWarehousePackageDiffRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageDiffAsync(request);
        }
        
        public GetArticleQuantityOnWarehousePackageDiffCountResponse GetArticleQuantityOnWarehousePackageDiffCount(GetArticleQuantityOnWarehousePackageDiffCountRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageDiffCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityOnWarehousePackageDiffCountResponse> GetArticleQuantityOnWarehousePackageDiffCountAsync(GetArticleQuantityOnWarehousePackageDiffCountRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageDiffCountAsync(request);
        }
        
        public GetArticleQuantityPackageDiffCountResponse GetArticleQuantityPackageDiffCount(GetArticleQuantityPackageDiffCountRequest request) {
            return base.Channel.GetArticleQuantityPackageDiffCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityPackageDiffCountResponse> GetArticleQuantityPackageDiffCountAsync(GetArticleQuantityPackageDiffCountRequest request) {
            return base.Channel.GetArticleQuantityPackageDiffCountAsync(request);
        }
        
        public GetArticleQuantityPackageDiffResponse GetArticleQuantityPackageDiff(GetArticleQuantityPackageDiffRequest request) {
            return base.Channel.GetArticleQuantityPackageDiff(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityPackageDiffResponse> GetArticleQuantityPackageDiffAsync(GetArticleQuantityPackageDiffRequest request) {
            return base.Channel.GetArticleQuantityPackageDiffAsync(request);
        }
        
        public GetArticleQuantityOnWarehousePackageResponse GetArticleQuantityOnWarehousePackage(GetArticleQuantityOnWarehousePackageRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackage(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityOnWarehousePackageResponse> GetArticleQuantityOnWarehousePackageAsync(GetArticleQuantityOnWarehousePackageRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageAsync(request);
        }
        
        public GetArticleQuantityOnWarehousePackageCountResponse GetArticleQuantityOnWarehousePackageCount(GetArticleQuantityOnWarehousePackageCountRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleQuantityOnWarehousePackageCountResponse> GetArticleQuantityOnWarehousePackageCountAsync(GetArticleQuantityOnWarehousePackageCountRequest request) {
            return base.Channel.GetArticleQuantityOnWarehousePackageCountAsync(request);
        }
        
        public GetSalesOrderStatusResponse GetSalesOrderStatus(GetSalesOrderStatusRequest request) {
            return base.Channel.GetSalesOrderStatus(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesOrderStatusResponse> GetSalesOrderStatusAsync(GetSalesOrderStatusRequest request) {
            return base.Channel.GetSalesOrderStatusAsync(request);
        }
        
        public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        public System.Threading.Tasks.Task<GetInvoiceStatusResponse> GetInvoiceStatusAsync(GetInvoiceStatusRequest request) {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        public GetPromotionsResponse GetPromotions(GetPromotionsRequest request) {
            return base.Channel.GetPromotions(request);
        }
        
        public System.Threading.Tasks.Task<GetPromotionsResponse> GetPromotionsAsync(GetPromotionsRequest request) {
            return base.Channel.GetPromotionsAsync(request);
        }
        
        public GetArticlePriceListCountResponse GetArticlePriceListCount(GetArticlePriceListCountRequest request) {
            return base.Channel.GetArticlePriceListCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePriceListCountResponse> GetArticlePriceListCountAsync(GetArticlePriceListCountRequest request) {
            return base.Channel.GetArticlePriceListCountAsync(request);
        }
        
        public GetArticlePriceDiffListCountResponse GetArticlePriceDiffListCount(GetArticlePriceDiffListCountRequest request) {
            return base.Channel.GetArticlePriceDiffListCount(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePriceDiffListCountResponse> GetArticlePriceDiffListCountAsync(GetArticlePriceDiffListCountRequest request) {
            return base.Channel.GetArticlePriceDiffListCountAsync(request);
        }
        
        public GetArticlePriceListPackageResponse GetArticlePriceListPackage(GetArticlePriceListPackageRequest request) {
            return base.Channel.GetArticlePriceListPackage(request);
        }
        
        public System.Threading.Tasks.Task<GetArticlePriceListPackageResponse> GetArticlePriceListPackageAsync(GetArticlePriceListPackageRequest request) {
            return base.Channel.GetArticlePriceListPackageAsync(request);
        }
        
        public GetSalesInvoicePDFResponse GetSalesInvoicePDF(GetSalesInvoicePDFRequest request) {
            return base.Channel.GetSalesInvoicePDF(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesInvoicePDFResponse> GetSalesInvoicePDFAsync(GetSalesInvoicePDFRequest request) {
            return base.Channel.GetSalesInvoicePDFAsync(request);
        }
        
        public GetSalesInvoiceXmlResponse GetSalesInvoiceXml(GetSalesInvoiceXmlRequest request) {
            return base.Channel.GetSalesInvoiceXml(request);
        }
        
        public System.Threading.Tasks.Task<GetSalesInvoiceXmlResponse> GetSalesInvoiceXmlAsync(GetSalesInvoiceXmlRequest request) {
            return base.Channel.GetSalesInvoiceXmlAsync(request);
        }
        
        public GetProFormaInvoiceListResponse GetProFormaInvoiceList(GetProFormaInvoiceListRequest request) {
            return base.Channel.GetProFormaInvoiceList(request);
        }
        
        public System.Threading.Tasks.Task<GetProFormaInvoiceListResponse> GetProFormaInvoiceListAsync(GetProFormaInvoiceListRequest request) {
            return base.Channel.GetProFormaInvoiceListAsync(request);
        }
        
        public GetAttachIdFromProFormaResponse GetAttachIdFromProForma(GetAttachIdFromProFormaRequest request) {
            return base.Channel.GetAttachIdFromProForma(request);
        }
        
        public System.Threading.Tasks.Task<GetAttachIdFromProFormaResponse> GetAttachIdFromProFormaAsync(GetAttachIdFromProFormaRequest request) {
            return base.Channel.GetAttachIdFromProFormaAsync(request);
        }
        
        public GetArticleRelationshipResponse GetArticleRelationship(GetArticleRelationshipRequest request) {
            return base.Channel.GetArticleRelationship(request);
        }
        
        public System.Threading.Tasks.Task<GetArticleRelationshipResponse> GetArticleRelationshipAsync(GetArticleRelationshipRequest request) {
            return base.Channel.GetArticleRelationshipAsync(request);
        }
        
        public GetCustomerByCodeResponse GetCustomerByCode(GetCustomerByCodeRequest request) {
            return base.Channel.GetCustomerByCode(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerByCodeResponse> GetCustomerByCodeAsync(GetCustomerByCodeRequest request) {
            return base.Channel.GetCustomerByCodeAsync(request);
        }
        
        public GetCustomerIdResponse GetCustomerId(GetCustomerIdRequest request) {
            return base.Channel.GetCustomerId(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerIdResponse> GetCustomerIdAsync(GetCustomerIdRequest request) {
            return base.Channel.GetCustomerIdAsync(request);
        }
        
        public GetCustomerIdentifiersByParametersInOrderResponse GetCustomerIdentifiersByParametersInOrder(GetCustomerIdentifiersByParametersInOrderRequest request) {
            return base.Channel.GetCustomerIdentifiersByParametersInOrder(request);
        }
        
        public System.Threading.Tasks.Task<GetCustomerIdentifiersByParametersInOrderResponse> GetCustomerIdentifiersByParametersInOrderAsync(GetCustomerIdentifiersByParametersInOrderRequest request) {
            return base.Channel.GetCustomerIdentifiersByParametersInOrderAsync(request);
        }
    }
#pragma warning restore 1591
}

namespace MidaNo.ServiceReferenceTestingClient {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RalvoNex.Server.Services", ConfigurationName="ServiceReferenceTestingClient.ISOAPService")]
    public interface ISOAPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerListResponse GetCustomerList(MidaNo.ServiceReferenceTestingClient.GetCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerListResponse> GetCustomerListAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2Response")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerList2Response GetCustomerList2(MidaNo.ServiceReferenceTestingClient.GetCustomerList2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerList2Response")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerList2Response> GetCustomerList2Async(MidaNo.ServiceReferenceTestingClient.GetCustomerList2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListDiffPackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListDiffPackageCountRespo" +
            "nse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerListDiffPackageCountResponse GetCustomerListDiffPackageCount(MidaNo.ServiceReferenceTestingClient.GetCustomerListDiffPackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListDiffPackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerListDiffPackageCountRespo" +
            "nse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerListDiffPackageCountResponse> GetCustomerListDiffPackageCountAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerListDiffPackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerPackageResponse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerPackageResponse GetCustomerPackage(MidaNo.ServiceReferenceTestingClient.GetCustomerPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerPackageResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerPackageResponse> GetCustomerPackageAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetEmployeesListResponse GetEmployeesList(MidaNo.ServiceReferenceTestingClient.GetEmployeesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetEmployeesListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetEmployeesListResponse> GetEmployeesListAsync(MidaNo.ServiceReferenceTestingClient.GetEmployeesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPayment", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPaymentResponse")]
        MidaNo.ServiceReferenceTestingClient.SetSalesOrderPaymentResponse SetSalesOrderPayment(MidaNo.ServiceReferenceTestingClient.SetSalesOrderPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPayment", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetSalesOrderPaymentResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SetSalesOrderPaymentResponse> SetSalesOrderPaymentAsync(MidaNo.ServiceReferenceTestingClient.SetSalesOrderPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuid", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuidRespon" +
            "se")]
        MidaNo.ServiceReferenceTestingClient.GetInvoiceIdBySalesOrderGuidResponse GetInvoiceIdBySalesOrderGuid(MidaNo.ServiceReferenceTestingClient.GetInvoiceIdBySalesOrderGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuid", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceIdBySalesOrderGuidRespon" +
            "se")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetInvoiceIdBySalesOrderGuidResponse> GetInvoiceIdBySalesOrderGuidAsync(MidaNo.ServiceReferenceTestingClient.GetInvoiceIdBySalesOrderGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddWarehouse", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddWarehouseResponse")]
        MidaNo.ServiceReferenceTestingClient.AddWarehouseResponse AddWarehouse(MidaNo.ServiceReferenceTestingClient.AddWarehouseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddWarehouse", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddWarehouseResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddWarehouseResponse> AddWarehouseAsync(MidaNo.ServiceReferenceTestingClient.AddWarehouseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKB", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKBResponse")]
        MidaNo.ServiceReferenceTestingClient.AddDocumentKBResponse AddDocumentKB(MidaNo.ServiceReferenceTestingClient.AddDocumentKBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKB", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentKBResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddDocumentKBResponse> AddDocumentKBAsync(MidaNo.ServiceReferenceTestingClient.AddDocumentKBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestamp", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestampResponse")]
        MidaNo.ServiceReferenceTestingClient.GetServerTimestampResponse GetServerTimestamp(MidaNo.ServiceReferenceTestingClient.GetServerTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestamp", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetServerTimestampResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetServerTimestampResponse> GetServerTimestampAsync(MidaNo.ServiceReferenceTestingClient.GetServerTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetSalesOrderHeaderListResponse GetSalesOrderHeaderList(MidaNo.ServiceReferenceTestingClient.GetSalesOrderHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderHeaderListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesOrderHeaderListResponse> GetSalesOrderHeaderListAsync(MidaNo.ServiceReferenceTestingClient.GetSalesOrderHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceHeaderListResponse GetSalesInvoiceHeaderList(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceHeaderListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceHeaderListResponse> GetSalesInvoiceHeaderListAsync(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSettlementsFullList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSettlementsFullListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetSettlementsFullListResponse GetSettlementsFullList(MidaNo.ServiceReferenceTestingClient.GetSettlementsFullListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSettlementsFullList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSettlementsFullListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSettlementsFullListResponse> GetSettlementsFullListAsync(MidaNo.ServiceReferenceTestingClient.GetSettlementsFullListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetReceiptsHeaderListResponse GetReceiptsHeaderList(MidaNo.ServiceReferenceTestingClient.GetReceiptsHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsHeaderListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetReceiptsHeaderListResponse> GetReceiptsHeaderListAsync(MidaNo.ServiceReferenceTestingClient.GetReceiptsHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetSalesOrderListResponse GetSalesOrderList(MidaNo.ServiceReferenceTestingClient.GetSalesOrderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesOrderListResponse> GetSalesOrderListAsync(MidaNo.ServiceReferenceTestingClient.GetSalesOrderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList2", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList2Response")]
        MidaNo.ServiceReferenceTestingClient.GetSalesOrderList2Response GetSalesOrderList2(MidaNo.ServiceReferenceTestingClient.GetSalesOrderList2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList2", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderList2Response")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesOrderList2Response> GetSalesOrderList2Async(MidaNo.ServiceReferenceTestingClient.GetSalesOrderList2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceListResponse GetSalesInvoiceList(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceListResponse> GetSalesInvoiceListAsync(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsListResponse")]
        MidaNo.ServiceReferenceTestingClient.GetReceiptsListResponse GetReceiptsList(MidaNo.ServiceReferenceTestingClient.GetReceiptsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetReceiptsListResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetReceiptsListResponse> GetReceiptsListAsync(MidaNo.ServiceReferenceTestingClient.GetReceiptsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistory", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryResponse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryResponse GetCustomerHistory(MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistory", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryResponse> GetCustomerHistoryAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBalance", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBalanceResp" +
            "onse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryWithBalanceResponse GetCustomerHistoryWithBalance(MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryWithBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBalance", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerHistoryWithBalanceResp" +
            "onse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryWithBalanceResponse> GetCustomerHistoryWithBalanceAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerHistoryWithBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybill", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybillResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetSalesDocumentByWaybillResponse GetSalesDocumentByWaybill(MidaNo.ServiceReferenceTestingClient.GetSalesDocumentByWaybillRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybill", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesDocumentByWaybillResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesDocumentByWaybillResponse> GetSalesDocumentByWaybillAsync(MidaNo.ServiceReferenceTestingClient.GetSalesDocumentByWaybillRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetVersion", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetVersionResponse")]
        MidaNo.ServiceReferenceTestingClient.GetVersionResponse GetVersion(MidaNo.ServiceReferenceTestingClient.GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetVersion", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetVersionResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetVersionResponse> GetVersionAsync(MidaNo.ServiceReferenceTestingClient.GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetGroupCurrentVersion", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetGroupCurrentVersionResponse")]
        MidaNo.ServiceReferenceTestingClient.GetGroupCurrentVersionResponse GetGroupCurrentVersion(MidaNo.ServiceReferenceTestingClient.GetGroupCurrentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetGroupCurrentVersion", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetGroupCurrentVersionResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetGroupCurrentVersionResponse> GetGroupCurrentVersionAsync(MidaNo.ServiceReferenceTestingClient.GetGroupCurrentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetGroup", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetGroupResponse")]
        MidaNo.ServiceReferenceTestingClient.GetGroupResponse GetGroup(MidaNo.ServiceReferenceTestingClient.GetGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetGroup", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetGroupResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetGroupResponse> GetGroupAsync(MidaNo.ServiceReferenceTestingClient.GetGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SaveCustomer", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SaveCustomerResponse")]
        MidaNo.ServiceReferenceTestingClient.SaveCustomerResponse SaveCustomer(MidaNo.ServiceReferenceTestingClient.SaveCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SaveCustomer", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SaveCustomerResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SaveCustomerResponse> SaveCustomerAsync(MidaNo.ServiceReferenceTestingClient.SaveCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddArticleResponse")]
        MidaNo.ServiceReferenceTestingClient.AddArticleResponse AddArticle(MidaNo.ServiceReferenceTestingClient.AddArticleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddArticleResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddArticleResponse> AddArticleAsync(MidaNo.ServiceReferenceTestingClient.AddArticleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocumentResponse")]
        MidaNo.ServiceReferenceTestingClient.AddAttributeToDocumentResponse AddAttributeToDocument(MidaNo.ServiceReferenceTestingClient.AddAttributeToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToDocumentResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddAttributeToDocumentResponse> AddAttributeToDocumentAsync(MidaNo.ServiceReferenceTestingClient.AddAttributeToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAccount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAccount" +
            "Response")]
        MidaNo.ServiceReferenceTestingClient.AddOrEditCustomerBankAccountResponse AddOrEditCustomerBankAccount(MidaNo.ServiceReferenceTestingClient.AddOrEditCustomerBankAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAccount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddOrEditCustomerBankAccount" +
            "Response")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddOrEditCustomerBankAccountResponse> AddOrEditCustomerBankAccountAsync(MidaNo.ServiceReferenceTestingClient.AddOrEditCustomerBankAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProFormaResponse")]
        MidaNo.ServiceReferenceTestingClient.AddPhotoToProFormaResponse AddPhotoToProForma(MidaNo.ServiceReferenceTestingClient.AddPhotoToProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoToProFormaResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddPhotoToProFormaResponse> AddPhotoToProFormaAsync(MidaNo.ServiceReferenceTestingClient.AddPhotoToProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProFormaResponse")]
        MidaNo.ServiceReferenceTestingClient.AddPhotoListToProFormaResponse AddPhotoListToProForma(MidaNo.ServiceReferenceTestingClient.AddPhotoListToProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPhotoListToProFormaResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddPhotoListToProFormaResponse> AddPhotoListToProFormaAsync(MidaNo.ServiceReferenceTestingClient.AddPhotoListToProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddTask", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddTaskResponse")]
        MidaNo.ServiceReferenceTestingClient.AddTaskResponse AddTask(MidaNo.ServiceReferenceTestingClient.AddTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddTask", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddTaskResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddTaskResponse> AddTaskAsync(MidaNo.ServiceReferenceTestingClient.AddTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPrinting", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPrintingResponse")]
        MidaNo.ServiceReferenceTestingClient.AddPrintingResponse AddPrinting(MidaNo.ServiceReferenceTestingClient.AddPrintingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddPrinting", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddPrintingResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddPrintingResponse> AddPrintingAsync(MidaNo.ServiceReferenceTestingClient.AddPrintingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/EditArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/EditArticleResponse")]
        MidaNo.ServiceReferenceTestingClient.EditArticleResponse EditArticle(MidaNo.ServiceReferenceTestingClient.EditArticleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/EditArticle", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/EditArticleResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.EditArticleResponse> EditArticleAsync(MidaNo.ServiceReferenceTestingClient.EditArticleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoice", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceResponse")]
        MidaNo.ServiceReferenceTestingClient.AddInvoiceResponse AddInvoice(MidaNo.ServiceReferenceTestingClient.AddInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoice", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddInvoiceResponse> AddInvoiceAsync(MidaNo.ServiceReferenceTestingClient.AddInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistry", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistryResponse")]
        MidaNo.ServiceReferenceTestingClient.AddInvoiceToVatRegistryResponse AddInvoiceToVatRegistry(MidaNo.ServiceReferenceTestingClient.AddInvoiceToVatRegistryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistry", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddInvoiceToVatRegistryResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddInvoiceToVatRegistryResponse> AddInvoiceToVatRegistryAsync(MidaNo.ServiceReferenceTestingClient.AddInvoiceToVatRegistryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalRelaseIdByOrderId", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalRelaseIdByOrderIdResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetExternalRelaseIdByOrderIdResponse GetExternalRelaseIdByOrderId(MidaNo.ServiceReferenceTestingClient.GetExternalRelaseIdByOrderIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalRelaseIdByOrderId", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalRelaseIdByOrderIdResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetExternalRelaseIdByOrderIdResponse> GetExternalRelaseIdByOrderIdAsync(MidaNo.ServiceReferenceTestingClient.GetExternalRelaseIdByOrderIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateFA_PAFromRO", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateFA_PAFromROResponse")]
        MidaNo.ServiceReferenceTestingClient.GenerateFA_PAFromROResponse GenerateFA_PAFromRO(MidaNo.ServiceReferenceTestingClient.GenerateFA_PAFromRORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateFA_PAFromRO", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateFA_PAFromROResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GenerateFA_PAFromROResponse> GenerateFA_PAFromROAsync(MidaNo.ServiceReferenceTestingClient.GenerateFA_PAFromRORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/ConfirmDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/ConfirmDocumentResponse")]
        MidaNo.ServiceReferenceTestingClient.ConfirmDocumentResponse ConfirmDocument(MidaNo.ServiceReferenceTestingClient.ConfirmDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/ConfirmDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/ConfirmDocumentResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.ConfirmDocumentResponse> ConfirmDocumentAsync(MidaNo.ServiceReferenceTestingClient.ConfirmDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/PrintDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/PrintDocumentResponse")]
        MidaNo.ServiceReferenceTestingClient.PrintDocumentResponse PrintDocument(MidaNo.ServiceReferenceTestingClient.PrintDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/PrintDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/PrintDocumentResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.PrintDocumentResponse> PrintDocumentAsync(MidaNo.ServiceReferenceTestingClient.PrintDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/PrintPdf", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/PrintPdfResponse")]
        MidaNo.ServiceReferenceTestingClient.PrintPdfResponse PrintPdf(MidaNo.ServiceReferenceTestingClient.PrintPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/PrintPdf", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/PrintPdfResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.PrintPdfResponse> PrintPdfAsync(MidaNo.ServiceReferenceTestingClient.PrintPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateFAFromWZ", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateFAFromWZResponse")]
        MidaNo.ServiceReferenceTestingClient.GenerateFAFromWZResponse GenerateFAFromWZ(MidaNo.ServiceReferenceTestingClient.GenerateFAFromWZRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateFAFromWZ", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateFAFromWZResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GenerateFAFromWZResponse> GenerateFAFromWZAsync(MidaNo.ServiceReferenceTestingClient.GenerateFAFromWZRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GeneratePAFromWZ", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GeneratePAFromWZResponse")]
        MidaNo.ServiceReferenceTestingClient.GeneratePAFromWZResponse GeneratePAFromWZ(MidaNo.ServiceReferenceTestingClient.GeneratePAFromWZRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GeneratePAFromWZ", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GeneratePAFromWZResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GeneratePAFromWZResponse> GeneratePAFromWZAsync(MidaNo.ServiceReferenceTestingClient.GeneratePAFromWZRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateWZFromRO", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateWZFromROResponse")]
        MidaNo.ServiceReferenceTestingClient.GenerateWZFromROResponse GenerateWZFromRO(MidaNo.ServiceReferenceTestingClient.GenerateWZFromRORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateWZFromRO", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateWZFromROResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GenerateWZFromROResponse> GenerateWZFromROAsync(MidaNo.ServiceReferenceTestingClient.GenerateWZFromRORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationJSON", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationJSONResponse")]
        MidaNo.ServiceReferenceTestingClient.GetConfigurationJSONResponse GetConfigurationJSON(MidaNo.ServiceReferenceTestingClient.GetConfigurationJSONRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationJSON", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationJSONResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetConfigurationJSONResponse> GetConfigurationJSONAsync(MidaNo.ServiceReferenceTestingClient.GetConfigurationJSONRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetConfiguration", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationResponse")]
        MidaNo.ServiceReferenceTestingClient.GetConfigurationResponse GetConfiguration(MidaNo.ServiceReferenceTestingClient.GetConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetConfiguration", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetConfigurationResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetConfigurationResponse> GetConfigurationAsync(MidaNo.ServiceReferenceTestingClient.GetConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationJSON", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationJSONResponse")]
        MidaNo.ServiceReferenceTestingClient.SetConfigurationJSONResponse SetConfigurationJSON(MidaNo.ServiceReferenceTestingClient.SetConfigurationJSONRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationJSON", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationJSONResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SetConfigurationJSONResponse> SetConfigurationJSONAsync(MidaNo.ServiceReferenceTestingClient.SetConfigurationJSONRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetConfiguration", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationResponse")]
        MidaNo.ServiceReferenceTestingClient.SetConfigurationResponse SetConfiguration(MidaNo.ServiceReferenceTestingClient.SetConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetConfiguration", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetConfigurationResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SetConfigurationResponse> SetConfigurationAsync(MidaNo.ServiceReferenceTestingClient.SetConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSpecificConfigurationSett" +
            "ing", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSpecificConfigurationSettingRespo" +
            "nse")]
        MidaNo.ServiceReferenceTestingClient.GetSpecificConfigurationSettingResponse GetSpecificConfigurationSetting(MidaNo.ServiceReferenceTestingClient.GetSpecificConfigurationSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSpecificConfigurationSett" +
            "ing", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSpecificConfigurationSettingRespo" +
            "nse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSpecificConfigurationSettingResponse> GetSpecificConfigurationSettingAsync(MidaNo.ServiceReferenceTestingClient.GetSpecificConfigurationSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetSpecificConfigurationSet" +
            "ting", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetSpecificConfigurationSettingRespo" +
            "nse")]
        MidaNo.ServiceReferenceTestingClient.SetSpecificConfigurationSettingResponse SetSpecificConfigurationSetting(MidaNo.ServiceReferenceTestingClient.SetSpecificConfigurationSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetSpecificConfigurationSet" +
            "ting", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetSpecificConfigurationSettingRespo" +
            "nse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SetSpecificConfigurationSettingResponse> SetSpecificConfigurationSettingAsync(MidaNo.ServiceReferenceTestingClient.SetSpecificConfigurationSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCountResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePackageCountResponse GetArticlePackageCount(MidaNo.ServiceReferenceTestingClient.GetArticlePackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageCountResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePackageCountResponse> GetArticlePackageCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageFullCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageFullCountRespon" +
            "se")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePackageFullCountResponse GetArticlePackageFullCount(MidaNo.ServiceReferenceTestingClient.GetArticlePackageFullCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageFullCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageFullCountRespon" +
            "se")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePackageFullCountResponse> GetArticlePackageFullCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePackageFullCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePackageResponse GetArticlePackage(MidaNo.ServiceReferenceTestingClient.GetArticlePackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePackageResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePackageResponse> GetArticlePackageAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFile", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileResponse")]
        MidaNo.ServiceReferenceTestingClient.GetFileResponse GetFile(MidaNo.ServiceReferenceTestingClient.GetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFile", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetFileResponse> GetFileAsync(MidaNo.ServiceReferenceTestingClient.GetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToOrderResponse")]
        MidaNo.ServiceReferenceTestingClient.AddAttributeToOrderResponse AddAttributeToOrder(MidaNo.ServiceReferenceTestingClient.AddAttributeToOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddAttributeToOrderResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddAttributeToOrderResponse> AddAttributeToOrderAsync(MidaNo.ServiceReferenceTestingClient.AddAttributeToOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetWaybillOnOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetWaybillOnOrderResponse")]
        MidaNo.ServiceReferenceTestingClient.SetWaybillOnOrderResponse SetWaybillOnOrder(MidaNo.ServiceReferenceTestingClient.SetWaybillOnOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SetWaybillOnOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SetWaybillOnOrderResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SetWaybillOnOrderResponse> SetWaybillOnOrderAsync(MidaNo.ServiceReferenceTestingClient.SetWaybillOnOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFileById", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileByIdResponse")]
        MidaNo.ServiceReferenceTestingClient.GetFileByIdResponse GetFileById(MidaNo.ServiceReferenceTestingClient.GetFileByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetFileById", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetFileByIdResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetFileByIdResponse> GetFileByIdAsync(MidaNo.ServiceReferenceTestingClient.GetFileByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentResponse")]
        MidaNo.ServiceReferenceTestingClient.AddDocumentResponse AddDocument(MidaNo.ServiceReferenceTestingClient.AddDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/AddDocument", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/AddDocumentResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.AddDocumentResponse> AddDocumentAsync(MidaNo.ServiceReferenceTestingClient.AddDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatusResponse")]
        MidaNo.ServiceReferenceTestingClient.GetDocumentStatusResponse GetDocumentStatus(MidaNo.ServiceReferenceTestingClient.GetDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentStatusResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetDocumentStatusResponse> GetDocumentStatusAsync(MidaNo.ServiceReferenceTestingClient.GetDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeaderResponse")]
        MidaNo.ServiceReferenceTestingClient.GetDocumentHeaderResponse GetDocumentHeader(MidaNo.ServiceReferenceTestingClient.GetDocumentHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentHeaderResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetDocumentHeaderResponse> GetDocumentHeaderAsync(MidaNo.ServiceReferenceTestingClient.GetDocumentHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentAttributeList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentAttributeListResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetDocumentAttributeListResponse GetDocumentAttributeList(MidaNo.ServiceReferenceTestingClient.GetDocumentAttributeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentAttributeList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentAttributeListResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetDocumentAttributeListResponse> GetDocumentAttributeListAsync(MidaNo.ServiceReferenceTestingClient.GetDocumentAttributeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDFResponse")]
        MidaNo.ServiceReferenceTestingClient.GetDocumentPDFResponse GetDocumentPDF(MidaNo.ServiceReferenceTestingClient.GetDocumentPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetDocumentPDFResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetDocumentPDFResponse> GetDocumentPDFAsync(MidaNo.ServiceReferenceTestingClient.GetDocumentPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWhol" +
            "eWarehouse", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWhol" +
            "eWarehouseResponse")]
        MidaNo.ServiceReferenceTestingClient.GenerateExternalReleaseOnWholeWarehouseResponse GenerateExternalReleaseOnWholeWarehouse(MidaNo.ServiceReferenceTestingClient.GenerateExternalReleaseOnWholeWarehouseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWhol" +
            "eWarehouse", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GenerateExternalReleaseOnWhol" +
            "eWarehouseResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GenerateExternalReleaseOnWholeWarehouseResponse> GenerateExternalReleaseOnWholeWarehouseAsync(MidaNo.ServiceReferenceTestingClient.GenerateExternalReleaseOnWholeWarehouseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusResponse GetExternalReleaseStatus(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusResponse> GetExternalReleaseStatusAsync(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOr" +
            "derIdentifier", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOr" +
            "derIdentifierResponse")]
        MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusByOrderIdentifierResponse GetExternalReleaseStatusByOrderIdentifier(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusByOrderIdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOr" +
            "derIdentifier", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseStatusByOr" +
            "derIdentifierResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusByOrderIdentifierResponse> GetExternalReleaseStatusByOrderIdentifierAsync(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseStatusByOrderIdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeaderRespon" +
            "se")]
        MidaNo.ServiceReferenceTestingClient.GetExternalReleaseHeaderResponse GetExternalReleaseHeader(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeader", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleaseHeaderRespon" +
            "se")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetExternalReleaseHeaderResponse> GetExternalReleaseHeaderAsync(MidaNo.ServiceReferenceTestingClient.GetExternalReleaseHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDFResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetExternalReleasePDFResponse GetExternalReleasePDF(MidaNo.ServiceReferenceTestingClient.GetExternalReleasePDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetExternalReleasePDFResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetExternalReleasePDFResponse> GetExternalReleasePDFAsync(MidaNo.ServiceReferenceTestingClient.GetExternalReleasePDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SendXML", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SendXMLResponse")]
        MidaNo.ServiceReferenceTestingClient.SendXMLResponse SendXML(MidaNo.ServiceReferenceTestingClient.SendXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/SendXML", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/SendXMLResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.SendXMLResponse> SendXMLAsync(MidaNo.ServiceReferenceTestingClient.SendXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageRespons" +
            "e")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageResponse GetArticleQuantityPackage(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageRespons" +
            "e")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageResponse> GetArticleQuantityPackageAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCoun" +
            "t", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCountRespon" +
            "se")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageCountResponse GetArticleQuantityPackageCount(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCoun" +
            "t", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageCountRespon" +
            "se")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageCountResponse> GetArticleQuantityPackageCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiff", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffResponse")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffResponse GetArticleQuantityOnWarehousePackageDiff(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiff", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffResponse> GetArticleQuantityOnWarehousePackageDiffAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffCountResponse")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffCountResponse GetArticleQuantityOnWarehousePackageDiffCount(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageDiffCountResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffCountResponse> GetArticleQuantityOnWarehousePackageDiffCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageDiffCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "Count", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "CountResponse")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffCountResponse GetArticleQuantityPackageDiffCount(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "Count", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "CountResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffCountResponse> GetArticleQuantityPackageDiffCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "Response")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffResponse GetArticleQuantityPackageDiff(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityPackageDiff" +
            "Response")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffResponse> GetArticleQuantityPackageDiffAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityPackageDiffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageResponse")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageResponse GetArticleQuantityOnWarehousePackage(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageResponse> GetArticleQuantityOnWarehousePackageAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageCountResponse")]
        MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageCountResponse GetArticleQuantityOnWarehousePackageCount(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleQuantityOnWarehou" +
            "sePackageCountResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageCountResponse> GetArticleQuantityOnWarehousePackageCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticleQuantityOnWarehousePackageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatusResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetSalesOrderStatusResponse GetSalesOrderStatus(MidaNo.ServiceReferenceTestingClient.GetSalesOrderStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesOrderStatusResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesOrderStatusResponse> GetSalesOrderStatusAsync(MidaNo.ServiceReferenceTestingClient.GetSalesOrderStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatusResponse")]
        MidaNo.ServiceReferenceTestingClient.GetInvoiceStatusResponse GetInvoiceStatus(MidaNo.ServiceReferenceTestingClient.GetInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatus", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetInvoiceStatusResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetInvoiceStatusResponse> GetInvoiceStatusAsync(MidaNo.ServiceReferenceTestingClient.GetInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetPromotions", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetPromotionsResponse")]
        MidaNo.ServiceReferenceTestingClient.GetPromotionsResponse GetPromotions(MidaNo.ServiceReferenceTestingClient.GetPromotionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetPromotions", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetPromotionsResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetPromotionsResponse> GetPromotionsAsync(MidaNo.ServiceReferenceTestingClient.GetPromotionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCountRespon" +
            "se")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePriceListCountResponse GetArticlePriceListCount(MidaNo.ServiceReferenceTestingClient.GetArticlePriceListCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCount", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListCountRespon" +
            "se")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePriceListCountResponse> GetArticlePriceListCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePriceListCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceDiffListCount" +
            "", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceDiffListCount" +
            "Response")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePriceDiffListCountResponse GetArticlePriceDiffListCount(MidaNo.ServiceReferenceTestingClient.GetArticlePriceDiffListCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceDiffListCount" +
            "", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceDiffListCount" +
            "Response")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePriceDiffListCountResponse> GetArticlePriceDiffListCountAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePriceDiffListCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackageResp" +
            "onse")]
        MidaNo.ServiceReferenceTestingClient.GetArticlePriceListPackageResponse GetArticlePriceListPackage(MidaNo.ServiceReferenceTestingClient.GetArticlePriceListPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackage", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticlePriceListPackageResp" +
            "onse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticlePriceListPackageResponse> GetArticlePriceListPackageAsync(MidaNo.ServiceReferenceTestingClient.GetArticlePriceListPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDFResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetSalesInvoicePDFResponse GetSalesInvoicePDF(MidaNo.ServiceReferenceTestingClient.GetSalesInvoicePDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDF", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoicePDFResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesInvoicePDFResponse> GetSalesInvoicePDFAsync(MidaNo.ServiceReferenceTestingClient.GetSalesInvoicePDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXml", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXmlResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceXmlResponse GetSalesInvoiceXml(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXml", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetSalesInvoiceXmlResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceXmlResponse> GetSalesInvoiceXmlAsync(MidaNo.ServiceReferenceTestingClient.GetSalesInvoiceXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceListResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetProFormaInvoiceListResponse GetProFormaInvoiceList(MidaNo.ServiceReferenceTestingClient.GetProFormaInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceList", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetProFormaInvoiceListResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetProFormaInvoiceListResponse> GetProFormaInvoiceListAsync(MidaNo.ServiceReferenceTestingClient.GetProFormaInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProFormaRespo" +
            "nse")]
        MidaNo.ServiceReferenceTestingClient.GetAttachIdFromProFormaResponse GetAttachIdFromProForma(MidaNo.ServiceReferenceTestingClient.GetAttachIdFromProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProForma", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetAttachIdFromProFormaRespo" +
            "nse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetAttachIdFromProFormaResponse> GetAttachIdFromProFormaAsync(MidaNo.ServiceReferenceTestingClient.GetAttachIdFromProFormaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationship", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationshipResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetArticleRelationshipResponse GetArticleRelationship(MidaNo.ServiceReferenceTestingClient.GetArticleRelationshipRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationship", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetArticleRelationshipResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetArticleRelationshipResponse> GetArticleRelationshipAsync(MidaNo.ServiceReferenceTestingClient.GetArticleRelationshipRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCode", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCodeResponse" +
            "")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerByCodeResponse GetCustomerByCode(MidaNo.ServiceReferenceTestingClient.GetCustomerByCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCode", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerByCodeResponse" +
            "")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerByCodeResponse> GetCustomerByCodeAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerByCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerId", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdResponse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerIdResponse GetCustomerId(MidaNo.ServiceReferenceTestingClient.GetCustomerIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerId", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerIdResponse> GetCustomerIdAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdentifiersByPara" +
            "metersInOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdentifiersByPara" +
            "metersInOrderResponse")]
        MidaNo.ServiceReferenceTestingClient.GetCustomerIdentifiersByParametersInOrderResponse GetCustomerIdentifiersByParametersInOrder(MidaNo.ServiceReferenceTestingClient.GetCustomerIdentifiersByParametersInOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdentifiersByPara" +
            "metersInOrder", ReplyAction="http://RalvoNex.Server.Services/ISOAPService/GetCustomerIdentifiersByPara" +
            "metersInOrderResponse")]
        System.Threading.Tasks.Task<MidaNo.ServiceReferenceTestingClient.GetCustomerIdentifiersByParametersInOrderResponse> GetCustomerIdentifiersByParametersInOrderAsync(MidaNo.ServiceReferenceTestingClient.GetCustomerIdentifiersByParametersInOrderRequest request);
    }
}

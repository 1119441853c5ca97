/*
 * Declares the WCF SOAP contract for the service: configuration reads and writes, PDF printouts,
 * package-based downloads of articles, prices, quantities, promotions and customers, and
 * operations on orders, documents, cars and transits. Every operation except Hello takes a user
 * and password as its first two arguments. Most list data comes back as strings. Large sets are
 * exposed as a count call, some taking a sync date by ref, next to a call that takes a package
 * number.
 */
using RalroZa.Custom_Objects;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BraviNia.Services
{
    /// <summary>
    /// This namespace becomes the XML namespace of the WSDL and of every message, so changing it
    /// breaks clients built against the current contract. WCF needs each operation name in a
    /// contract to be unique, which is why variants carry suffixes such as 2 instead of being C#
    /// overloads.
    /// </summary>
    [ServiceContract(Namespace = "http://WelbelioXl_GalneVex.Server.Services")]

    public interface ISOAPService
    {
        /// <summary>
        /// Configuration is offered both as JSON text and as the serialized SettingsSOAP type, and
        /// each setter takes the same shape its getter returns.
        /// </summary>
        [OperationContract]
        string GetConfigurationJSON(string user, string password);

        [OperationContract]
        SettingsSOAP GetConfiguration(string user, string password);

        [OperationContract]
        int SetConfigurationJSON(string user, string password, string settingsJSON);

        [OperationContract]
        int SetConfiguration(string user, string password, SettingsSOAP settingsSOAP);

        /// <summary>
        /// A single setting is read or written by name, with its value carried as a string.
        /// </summary>
        [OperationContract]
        string GetSpecificConfigurationSetting(string user, string password, string settingName);

        [OperationContract]
        int SetSpecificConfigurationSetting(string user, string password, string settingName, string settingValue);

        [OperationContract]
        byte[] GetSalesInvoicePDF(string user, string password, int documentId);

        /// <summary>
        /// Defaults such as waitTimeOut = 10000 are C# defaults. They apply to code calling through
        /// this interface but are not published in the WSDL, so a generated SOAP client does not
        /// get 10000 from this declaration.
        /// </summary>
        [OperationContract]
        byte[] GetSalesInvoicePDF2(string user, string password, int orderId, int printId, int printFormatId, int printSourceId, int waitTimeOut = 10000);

        /// <summary>
        /// Generalizes the invoice PDF call with a documentType argument, keeping the same print,
        /// format and source identifiers.
        /// </summary>
        [OperationContract]
        byte[] GetPDFPrint(string user, string password, int documentId, int documentType, int printId, int printFormatId, int printSourceId, int waitTimeOut = 10000);

        /// <summary>
        /// A ref parameter is in/out in SOAP: the caller sends its last sync date and receives back
        /// whatever value the service assigns. The count is read next to GetPromotionPackage, which
        /// takes a package number.
        /// </summary>
        [OperationContract]
        int GetPromotionListDiffCount(string user, string password, ref Nullable<DateTime> lastSyncDate);

        [OperationContract]
        string GetPromotionPackage(string user, string password, int packageNumber);


        [OperationContract]
        ADocumentHeader GetSalesDocumentByWaybill(string user, string password, string waybill
            , CourierType courierType);


        [OperationContract]
        string GetTaxRateList(string user, string password);

        /// <summary>
        /// Every filter is nullable, so any of them can be left out. Parameter names become SOAP
        /// element names, so renaming one, spelling included, breaks existing callers.
        /// </summary>
        [OperationContract]
        string GetCorrectionList(string user, string password, int? top, int? salesOrderCustomerId
            , DateTime? correctionDateForm, DateTime? corectionDateTo, string salesOderXmlFileName);


        [OperationContract]
        string GetVersion(string user, string password);

        [OperationContract]
        int GetArticlePackageCount(string user, string password);


        /// <summary>
        /// Article packages have three counts (plain, diff since a ref sync date, and full), beside
        /// GetArticlePackage, which takes a package number.
        /// </summary>
        [OperationContract]
        int GetArticlePackageDiffCount(string user, string password, ref Nullable<DateTime> lastSyncDate);

        [OperationContract]
        int GetArticlePackageFullCount(string user, string password);

        [OperationContract]
        string GetArticlePackage(string user, string password, int packageNumber);


        [OperationContract]
        string GetArticleQuantityPackage(string user, string password, int packageNumber);

        [OperationContract]
        int GetArticleQuantityPackageCount(string user, string password);

        /// <summary>
        /// Unlike the Nullable&lt;DateTime&gt; sync dates of the article and promotion diff counts,
        /// this ref date is a plain DateTime, so the caller always sends a value.
        /// </summary>
        [OperationContract]
        int GetArticleQuantityPackageDiffCount(string user, string password, ref DateTime lastSyncDate, bool forceLoadFull = false);

        [OperationContract]
        string GetArticleQuantityPackageDiffPackage(string user, string password, int packageNumber);

        /// <summary>
        /// warehouseCodes is a list here but a single string in
        /// GetArticleQuantityOnWarehousePackageCount, so the two calls take their codes in
        /// different forms.
        /// </summary>
        [OperationContract]
        int GetArticleQuantityOnWarehousePackageDiffCount(string user, string password, ref DateTime lastSyncDate, bool forceLoadFull = false, List<string> warehouseCodes = null);

        [OperationContract]
        string GetArticleQuantityOnWarehousePackageDiffPackage(string user, string password, int packageNumber);

        [OperationContract]
        string GetArticleQuantityOnWarehousePackage(string user, string password, int packageNumber);

        [OperationContract]
        int GetArticleQuantityOnWarehousePackageCount(string user, string password, string warehouseCodes, bool quantityFromLastTwoDays = false); 


        /// <summary>
        /// The article codes arrive as XML bytes, which SOAP carries as base64 text.
        /// </summary>
        [OperationContract]
        string GetArticleRelationship(string user, string password, byte[] articleCodeListXML);


        [OperationContract]
        int GetArticlePriceListCount(string user, string password, string countryCode, bool isRetail);

        [OperationContract]
        int GetArticlePriceListDiffCount(string user, string password, string countryCode, bool isRetail, ref Nullable<DateTime> lastSyncDate);

        /// <summary>
        /// The data contract serializer sends the Dictionary as a sequence of key/value entries.
        /// This variant has no country and retail arguments, unlike GetArticlePriceListDiffCount.
        /// </summary>
        [OperationContract]
        int GetArticlePriceListDiffCount2(string user, string password, ref Nullable<DateTime> lastSyncDate, Dictionary<int, string> priceMappings);

        [OperationContract]
        string GetArticlePriceListPackage(string user, string password, string countryCode, bool isRetail, int packageNumber);


        /// <summary>
        /// Files can be fetched by name or by numeric id, and both return the raw bytes.
        /// </summary>
        [OperationContract]
        byte[] GetFile(string user, string password, string fileName);

        [OperationContract]
        byte[] GetFileById(string user, string password, int id);


        [OperationContract]
        string GetPaymentFormList(string user, string password);


        [OperationContract]
        string GetInternationalData(string user, string password);


        /// <summary>
        /// The byte[] message operations take a raw payload, sent as base64, and answer with a
        /// string.
        /// </summary>
        [OperationContract]
        string SendXML(string user, string password, byte[] message);


        [OperationContract]
        string GetSalesOrderStatus(string user, string password, string identifier);


        [OperationContract]
        string GetSalesOrderHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc);


        [OperationContract]
        string GetSalesOrderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc); 
            
        /// <summary>
        /// Both a nullable documentId and a guid are accepted. SetSalesOrderPayment2 keeps these
        /// arguments and adds an optional date and commission.
        /// </summary>
        [OperationContract]
        string SetSalesOrderPayment(string user, string password, int? documentId, string guid, int paymentFormId, decimal value, string currency);

        [OperationContract]
        string GetSettlementsFullList(string user, string password);

        [OperationContract]
        string AddDocumentKB(string user, string password, byte[] message);

        [OperationContract]
        string SetSalesOrderPayment2(string user, string password, int? documentId, string guid, int paymentFormId, decimal value, string currency, DateTime? date, decimal? commission);

        /// <summary>
        /// Unlike GetSalesOrderList, which returns a string, this returns typed ADocument objects
        /// that the serializer writes into the SOAP body.
        /// </summary>
        [OperationContract]
        List<ADocument> GetSalesOrderList2(string user, string password,  int? top, bool excludeAtomStore, DateTime? dateFrom, bool withAttribute);

        [OperationContract]
        string SetWaybillOnOrder(string user, string password, long OrderId, string Waybill, string AttributeCode);

        [OperationContract]
        string AddAttributeToOrder(string user, string password, long OrderId, string attributeValue, string attributeCode);

        [OperationContract]
        string GetCurrencyCoursesList(string user, string password);
        [OperationContract]
        string GetPromotions(string user, string password);

        [OperationContract]
        string GetCustomerUpdatedList(string user, string password, string groupString, bool subGroup);

        [OperationContract]
        string GetCustomerList(string user, string password, string groupString, bool subGroup, DateTime? updateDate);

        [OperationContract]
        string GetCustomerListByNIP(string user, string password, string nip);

        [OperationContract]
        string GetCustomerByCode(string user, string password, string code);

        [OperationContract]
        string GetCustomerById(string user, string password, int id);

        [OperationContract]
        string GetCustomerPackage(string user, string password, int packageNumber);

        /// <summary>
        /// Here the ref date is written DateTime?, which is the same type as the
        /// Nullable&lt;DateTime&gt; used in the other diff counts.
        /// </summary>
        [OperationContract]
        int GetCustomerListDiffPackageCount(string user, string password, ref DateTime? lastSyncDate);

        /// <summary>
        /// The parameter names are passed as an ordered list, and the result is a typed AResponse,
        /// not a string.
        /// </summary>
        [OperationContract]
        AResponse GetCustomerIdentifiersByParametersInOrder(string user, string password, string code, string nip, string email, List<string> parameterNamesOrderedList);

        
        /// <summary>
        /// An out parameter travels as an extra element of the SOAP response, so the caller gets
        /// the error text next to the returned value.
        /// </summary>
        [OperationContract]
        string GetGroupCurrentVersion(string user, string password, out string error);

        [OperationContract]
        List<AGroup> GetGroup(string user, string password, out string error);     
            
        [OperationContract]
        string SaveCustomer(string user, string password, byte[] message);  

        [OperationContract]
        string SaveCustomerShipmentAddress(string user, string password, byte[] message);      
        
        [OperationContract]
        string GetCustomerAddressListWithArchival(string user, string password, string customerCode, bool? isShipment);   
        
        [OperationContract]
        string GetCustomerAddressList(string user, string password, string customerCode, bool? isShipment);   

        [OperationContract]
        string GetCustomerShipmentAddress(string user, string password, string customerCode);       
        [OperationContract]
        string GetCustomerByEmail(string user, string password, string email);   


        /// <summary>
        /// Takes a whole ADocument as a typed object, unlike the byte[] based SendXML and
        /// AddDocumentKB.
        /// </summary>
        [OperationContract]
        AResponse AddDocument(string user, string password, ADocument document);  

        [OperationContract]
        AResponse GetDocumentStatus(string user, string password, string identifier, ADocumentTypes? documentType);  
        
        [OperationContract]
        AResponse GetExternalReleaseStatusByOrderIdentifier(string user, string password, string identifier);

        /// <summary>
        /// documentId, identifier and documentType are all nullable, so the caller can send
        /// whichever of them it has.
        /// </summary>
        [OperationContract]
        ADocumentHeader GetDocumentHeader(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType);  

        [OperationContract]
        List<AAttribute> GetDocumentAttributeList(string user, string password, int? documentId, string identifier, ADocumentTypes? documentType);

        [OperationContract]
        string SendSalesReportXML(string user, string password, byte[] message);

        [OperationContract]
        Car GetCarById(string user, string password, int carId);

        [OperationContract]
        Car[] GetCarsList(string user, string password);

        /// <summary>
        /// The batch form takes an array of cars and returns an array of CarResponse, beside
        /// SaveCar for a single car.
        /// </summary>
        [OperationContract]
        CarResponse[] SaveCars(string user, string password, Car[] car);

        [OperationContract]
        CarResponse SaveCar(string user, string password, Car car);

        [OperationContract]
        Transit GetCarTransitByID(string user, string password, int cardId);
        
        [OperationContract]
        Transit[] GetCarTransitsList(string user, string password, int? carId, DateTime? transitFrom, DateTime? transitTo);

        [OperationContract]
        Transit GetLastCarTransit(string user, string password, int carId);

        /// <summary>
        /// In a request/reply contract a void operation still returns an empty reply message, so
        /// the caller waits for it and learns of failures only through SOAP faults.
        /// </summary>
        [OperationContract]
        void DeleteCarTransit(string user, string password, int transitId);

        [OperationContract]
        TransitResponse AddCarTransit(string user, string password, Transit transit);

        /// <summary>
        /// Batch form of AddCarTransit, taking and returning arrays.
        /// </summary>
        [OperationContract]
        TransitResponse[] AddCarTransits(string user, string password, Transit[] transits);

        [OperationContract]
        KeyValue[] GetCarModelsDictionary(string user, string password);

        [OperationContract]
        Outgoings[] GetCarOutgoings(string user, string password, int carId);       
        
        [OperationContract]
        string GetSalesInvoiceHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc);


        [OperationContract]
        string GetSalesInvoiceList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc);



        [OperationContract]
        string GetReceiptsHeaderList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc);

        [OperationContract]
        string GetReceiptsList(string user, string password, int? top, int? customerId, DateTime? date, string sortBy, bool desc);

        [OperationContract]
        int GetInvoiceIdBySalesOrderGuid(string user, string password, string guid);

        [OperationContract]
        OperatorUserData[] AuthenticateUserByNT(string user, string password, string ntName, string ntSid);

        [OperationContract]
        string SaveArticle(string user, string password, byte[] message);

        [OperationContract]
        int AddTask(string user, string password, Task task);

        [OperationContract]
        int AddPrinting(string user, string password, Printing printing);

        /// <summary>
        /// Hello is the only operation without user and password arguments, so it can be called
        /// without credentials.
        /// </summary>
        [OperationContract]
        string Hello();

        [OperationContract]
        ADiscountList CalculateDiscountItem(string user, string password, ADiscountParam discountParam);

        [OperationContract]
        DateTime? GetServerTimestamp(string user, string password);

        /// <summary>
        /// The update package arrives as a byte array, and uninstallOldBefore is passed along with
        /// it.
        /// </summary>
        [OperationContract]
        AResponse UpdateWebservice(string user, string password, byte[] fileContent, bool uninstallOldBefore);

        [OperationContract]
        string GetWaybillFromOrder(string user, string password, long GidNumer);

        [OperationContract]
        List<PriceType> GetPriceTypes(string user, string password);

        [OperationContract]
        int ConfirmDocument(string user, string password, int docId);

        [OperationContract]
        int GetExternalRelaseIdByOrderId(string user, string password, int orderId);

        /// <summary>
        /// confirm, settlement and fiscal default to false only for C# callers of this interface. A
        /// SOAP client that generates its proxy from the WSDL does not get these defaults.
        /// </summary>
        [OperationContract]
        int GenerateFAFromWZ(string user, string password, int wzId, bool confirm = false, bool settlement = false, bool fiscal = false);
    }
}

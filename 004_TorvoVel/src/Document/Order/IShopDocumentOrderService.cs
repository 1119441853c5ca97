/*
 * Declares the shop side of orders. It reads orders by source file, id, number or site journal
 * entry, and lists orders and payments within date windows. It also writes back status, waybills,
 * sales documents and purchase documents. Reads by id and by number take a documentVersion string,
 * and several calls accept an optional GetDocumentOrderFilter.
 */
using TorvoVel.Document.Order;
using TorvoVel.Document.Order.Implementation;
using TorvoVel.Document.DocumentOrder.Models;
using TorvoVel.Enums;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Main;
using TorvoVel.Shop;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IShopDocumentOrderService
    {
        IDocumentOrder GetDocumentOrderBySourceFile(string documentOrderSoruceFile);
        IDocumentOrder GetDocumentOrderById(int documentOrderId, string documentVersion, GetDocumentOrderFilter getDocumentOrderFilter = null);
        IDocumentOrder GetDocumentOrderByNumber(string documentOrderNumber, string documentVersion);
        IDocumentOrder GetDocumentOrderBySiteJournalOrder(IShopErpIntegrationSiteJournalOrders siteJournalOrder);

        IGetDocumentOrderListResponse GetDocumentOrderList(int? top, List<string> statusCodeList, DateTime? lastModifcationDateBegin, DateTime? lastModificationDateEnd, bool orderByLastModificationDate, SortDirections? sortDirection, string sourceDirectory, bool? fillDocumentOrder, DateTime? createDateBegin, bool? netPrice = null, GetDocumentOrderFilter getDocumentOrderFilter = null);
        
        /// <summary>
        /// lastId and errorList are ref parameters, so the call can hand back to the caller the
        /// last id it reached and the errors it gathered. The caller can then pass lastId again on
        /// the next call. idsToRecheck defaults to null.
        /// </summary>
        List<IShopPaymentItem> GetPaymentList(int? top, List<string> statusCodeList,
            DateTime? lastModifcationDateBegin, DateTime? lastModificationDateEnd, bool orderByLastModificationDate,
            SortDirections? sortDirection, ref string lastId, ref List<PaymentImportException> errorList, List<string> idsToRecheck = null);

        List<IShopPaymentItem> GetPaymentList(IShopErpIntegrationSiteJournalOrders shopErpIntegrationSiteJournalOrders);

        void SetDocumentOrderStatus(int documentOrderId, string newStatus, bool? sendEmail, string documentOrderNumber);
        void SetDocumentOrderWaybill(OrderWaybillModel orderWaybillModel);
        void SetDocumentOrderWaybillByDocumentNumber(OrderWaybillModel orderWaybillModel);
        void AddSalesDocument(int documentOrderId, byte[] salesDocumentByteArray, string newDocumentOrderStatus);
        ISaveResult AddPurchaseDocument(IDocumentOrder documentPurchaseOrder);
    }
}

/*
 * Journal row for one shop order. The shop-side ids (ShopDocumentId, ShopCustomerId, ShopEventId)
 * are long?, and ErpDocumentId is a separate nullable id for the ERP side. Order processing and
 * payment processing each have their own state id, and error text and a stack trace can be kept
 * with the row.
 */
using System;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalOrders
    {
        int? Id { get; set; }
        int AccountId { get; set; }
        DateTime CreateDate { get; set; }
        long? ShopDocumentId { get; set; }
        string ShopDocumentNumber { get; set; }
        string ShopDocumentNumber2 { get; set; }
        string ShopDocumentVersion { get; set; }
        int? ShopDocumentStateId { get; set; }
        long? ShopCustomerId { get; set; }
        string ShopCustomerCode { get; set; }
        long? ShopEventId { get; set; }
        DateTime? ShopEventDate { get; set; }
        long? ErpDocumentId { get; set; }
        int ProcessingStateId { get; set; }
        string ProcessingErrorMessage { get; set; }
        string ProcessingErrorStackTrace { get; set; }
        int? ShopPaymentId { get; set; }
        string ShopPaymentNumber { get; set; }
        int PaymentProcessingStateId { get; set; }
        int? SellerId { get; set; }
    }
}

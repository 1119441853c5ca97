/*
 * Declares one shop payment with its link to an order, amount and currency, payment form, dates,
 * customer and source. Every id and the amount are nullable, so each can be left empty.
 */
using System;

namespace TorvoVel.Shop
{
    public interface IShopPaymentItem
    {
        int? Id { get; set; }
        string DocumentPaymentNumber { get; set; }
        int? DocumentOrderId { get; set; }
        string DocumentOrderNumber { get; set; }        
        decimal? Amount { get; set; }
        string CurrencyCode { get; set; }
        string PaymentFormName { get; set; }
        DateTime? DatePayment { get; set; }
        DateTime? DateLastModification { get; set; }
        int? CustomerId { get; set; }
        string CustomerCode { get; set; }
        string CustomerEmail { get; set; }
        string ForeginNumber { get; set; }
        string Description { get; set; }
        int? ShopPaymentId { get; set; }
        int? SourceId { get; set; }
    }
}

/*
 * Carries one shop payment record as plain settable properties: the amount and currency, the
 * paying customer by code, id and email, the order and payment document references, and the
 * payment and last-change timestamps. Every value-type member is nullable, so an unset field reads
 * as null and not as zero.
 */
namespace TorvoVel.Shop.Implementation
{
    public class ShopPaymentItem : IShopPaymentItem
    {
        public decimal? Amount { get; set; }

        public string CurrencyCode { get; set; }

        public string CustomerCode { get; set; }

        public int? CustomerId { get; set; }

        public string CustomerEmail { get; set; }

        public System.DateTime? DateLastModification { get; set; }

        public System.DateTime? DatePayment { get; set; }

        public System.Nullable<int> DocumentOrderId { get; set; }

        public string DocumentOrderNumber { get; set; }

        public System.Nullable<int> Id { get; set; }

        public string DocumentPaymentNumber { get; set; }

        public string PaymentFormName { get; set; }

        public string ForeginNumber { get; set; }

        public string Description { get; set; }

        public int? ShopPaymentId { get; set; }

        public int? SourceId { get; set; }
    }
}

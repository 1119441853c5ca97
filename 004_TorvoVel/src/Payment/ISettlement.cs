/*
 * Per-waybill settlement record with nullable shipping and transfer dates, a recipient, an
 * optional cash-on-delivery amount and references. It also carries its own result as ErrorMsg and
 * Success.
 */
using System;

namespace TorvoVel.Payment {
    public interface ISettlement {
        string Waybill  { get; set; }
        DateTime? ShippingDate  { get; set; }
        string Description  { get; set; }
        string Recipient  { get; set; }
        decimal? CodAmount  { get; set; }
        string References  { get; set; }
        DateTime? TransferDate  { get; set; }
        string KpNo  { get; set; }
        string ErrorMsg { get; set; }
        bool Success { get; set; }
    }
}

/*
 * A cost limit over a period with an optional end, plus amount and days after the payment term.
 */
using System;

namespace TorvoVel.Customer
{
    public interface ICostLimit
    {
        int? Id { get; set; }
        DateTime DateFrom { get; set; }
        DateTime? DateTo { get; set; }
        decimal Amount { get; set; }
        decimal AmountAfterPaymentTerm { get; set; }
        int DaysAfterPaymentTerm { get; set; }
    }
}

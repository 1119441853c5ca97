/*
 * Plain data holder for one cost limit: two decimal amounts, a required start date with an
 * optional end date, a day count and an optional Id.
 */
using System;

namespace TorvoVel.Customer.Implementation
{
    public class CostLimit: ICostLimit
    {
        public decimal Amount { get; set; }

        public decimal AmountAfterPaymentTerm { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public int DaysAfterPaymentTerm { get; set; }

        public int? Id { get; set; }
    }
}

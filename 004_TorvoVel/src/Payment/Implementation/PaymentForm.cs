/*
 * A named payment form with an optional id and optional number of payment days.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Payment.Implementation
{
    public class PaymentForm : IPaymentForm
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public int? PaymentDays { get; set; }

    }
}

/*
 * Payment form with a name, a nullable id and nullable payment days.
 */
namespace TorvoVel.Payment {
    public interface IPaymentForm {
        int? Id { get; set; }
        string Name { get; set; }
        int? PaymentDays { get; set; }
    }
}

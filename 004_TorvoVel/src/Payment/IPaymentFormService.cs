/*
 * Looks up a payment form either by its integer id or by its name.
 */
namespace TorvoVel.Payment {
    public interface IPaymentFormService {
        IPaymentForm GetPaymentFormById( int paymentFormId );
        IPaymentForm GetPaymentFormByName( string paymentFormName );
    }
}

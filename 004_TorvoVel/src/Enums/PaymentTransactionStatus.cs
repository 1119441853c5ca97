/*
 * Payment transaction status. Finished is 0, so it is the default value.
 */
namespace TorvoVel.Enums
{
    public enum PaymentTransactionStatus
    {
        Finished= 0,
        Canceled = 1,
        New = 2
    }
}

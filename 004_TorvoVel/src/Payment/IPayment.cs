/*
 * Contract for a payment that pairs a waybill string with a decimal amount.
 */
namespace TorvoVel.Payment {
    #region Using Statements
    #endregion

    public interface IPayment {

        #region Public Properties

        string Waybill { get; set; }
        decimal Amount { get; set; }

        #endregion Public Properties
    }
}

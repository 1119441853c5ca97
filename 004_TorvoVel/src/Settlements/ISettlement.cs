/*
 * Receivables settlement row: a document's date, number, total and unsettled value, with buyer and
 * payer customer codes. It also holds a settle type and payment and expected payment dates.
 */
using System;

namespace TorvoVel.Settlements {
    public interface ISettlement {

        string CustomerBuyerCode { get; set; }
        string CustomerPayerCode { get; set; }
        DateTime DocumentDate { get; set; }
        string DocumentNumber { get; set; }
        decimal ValueDocument { get; set; }
        decimal ValueNoSettled { get; set; }
        int SettleType { get; set; }
        DateTime PaymentDate { get; set; }
        DateTime PaymentDateExpected { get; set; }

    }
}

/*
 * Business object kinds numbered 1 to 7, with 0 as unset.
 */
namespace TorvoVel.Enums
{
    public enum ObjectType
    {
        Unset=0,
        SalesOrder=1,
        PurchaseOrder=2,
        SalesInvoice=3,
        SalesInvoiceExport=4,
        Receipt=5,
        Article=6,
        CashBankTransaction=7
    }

}

/*
 * Order direction: sales order is 0, and so the default, and purchase order is 1.
 */
namespace TorvoVel.Enums
{
    public enum DocumentOrderTypes
    {
        SalesOrder = 0,
        PurchaseOrder = 1
    }

}

/*
 * Sales order progress: from buffer, to accepted order, to accepted sale.
 */
namespace TorvoVel.Enums
{
    public enum SalesOrderRealizationStates
    {
        Unknown = 0,
        DocumentOrderBuffer = 1,
        DocumentOrderAccepted = 2,
        DocumentSalesAccepted = 3
    }
}

/*
 * Carries a sales order response as one document order, an int and a string.
 */
using TorvoVel.Document.Order;

namespace TorvoVel.Document.DocumentOrder
{
    public interface IGetSalesOrderResponse
    {
        IDocumentOrder DocumentOrderList { get; set; }

        int DocumentOrderIdList { get; set; }

        string DocumentOrderFileList { get; set; }
    }
}

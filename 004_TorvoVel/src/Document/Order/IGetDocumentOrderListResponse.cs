/*
 * Wraps a list of order responses with a read-only HasOrders flag.
 */
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IGetDocumentOrderListResponse
    {
        IList<IGetDocumentOrderResponse> GetDocumentOrderResponseList { get; set; }
        bool HasOrders { get; }
    }
}

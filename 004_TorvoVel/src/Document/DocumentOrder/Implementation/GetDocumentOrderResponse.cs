/*
 * Serializable result for one fetched order: the order, its id, the source file name and related
 * site journal order entries. GetDocumentOrderListResponse creates these with only the source file
 * set.
 */
using TorvoVel.Document.Order;
using TorvoVel.Integration.ShopErp;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentOrder.Implementation
{
    [System.Serializable]
    public class GetDocumentOrderResponse : TorvoVel.Document.Order.IGetDocumentOrderResponse
    {
        public IDocumentOrder DocumentOrder { get; set; }

        public int? DocumentOrderId { get; set; }

        public string DocumentOrderSourceFile { get; set; }

        public List<IShopErpIntegrationSiteJournalOrders> SiteJournalOrderList { get; set; }
    }
}

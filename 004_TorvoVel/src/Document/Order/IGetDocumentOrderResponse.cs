/*
 * Carries one order result: the order object, its nullable id, its source file name and the linked
 * site journal entries.
 */
using TorvoVel.Document.Order;
using TorvoVel.Integration.ShopErp;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IGetDocumentOrderResponse
    {
        IDocumentOrder DocumentOrder { get; set; }
        int? DocumentOrderId { get; set; }
        string DocumentOrderSourceFile { get; set; }

        List<IShopErpIntegrationSiteJournalOrders> SiteJournalOrderList { get; set; }
    }
}

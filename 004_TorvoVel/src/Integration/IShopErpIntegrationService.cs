/*
 * Contract for one shop-to-ERP integration. It exposes a shop service, an ERP service, a
 * connection string and account names, and one import or export method per data kind: orders,
 * articles, prices, stock, settlements, customers, promotions, payments, group and attribute
 * trees, and shipment definitions. Order import has two overloads. One fetches a shop order by id
 * and returns it as IDocumentOrder. The other takes an order that is already loaded, together with
 * its journal entries, and returns an int?.
 */
using TorvoVel.Article;
using TorvoVel.Document.Order;
using TorvoVel.Integration.ShopErp;
using TorvoVel.ERP;
using System.Collections.Generic;
using TorvoVel.Shop;
using System;

namespace TorvoVel.Integration
{
    public interface IShopErpIntegrationService
    {
        IShopService ShopService { get; set; }

        IErpService ErpService { get; set; }

        string ConnectionString { get; set; }

        string ExternalUsername { get; set; }

        string ShopConnectShortName { get; set; }

        void RefreshAuthorization();

        IDocumentOrder ImportDocumentOrder(int shopDocumentOrderId);

        /// <summary>
        /// The Get/Save pairs store a last-sync moment for orders and for payments. The getters
        /// return DateTime?, so callers must handle a missing value.
        /// </summary>
        DateTime? GetDocumentOrderLastSynchronizationDateTime();

        void SaveDocumentOrderLastSynchronizationDateTime(DateTime lastSynchronizationDateTime);

        DateTime? GetPaymentsLastSynchronizationDateTime();

        void SavePaymentsLastSynchronizationDateTime(DateTime lastSynchronizationDateTime);

        int? ImportDocumentOrder(IDocumentOrder shopDocumentOrder, List<IShopErpIntegrationSiteJournalOrders> siteJournalOrderList,
                                               IShopErpIntegrationSiteJournalOrders siteJournalOrders);

        void ImportDocumentOrders();

        void ImportArticleFromShop(bool syncArticleStock);

        void ImportArticlePriceFromShop();

        void ImportArticleStockFromShop();

        void ImportSettlementsFromShop();

        void ImportCustomerFromShop();

        void ImportArticlesPromotionsFromShop();

        void InstallErp();

        void ImportPayments();

        /// <summary>
        /// setShopStatus defaults to true when it is omitted.
        /// </summary>
        void MarkDocumentOrderAsLoaded(int? shopSalesOrderId, string shopSalesOrderSourceFile, List<IShopErpIntegrationSiteJournalOrders> siteJournalOrderList,
                                        IShopErpIntegrationSiteJournalOrders siteJournalOrder, IDocumentOrder erpDocumentOrder, bool setShopStatus = true);

        void CheckConfiguration();

        void ImportGroupTree();

        void ImportAttributeTree();

        void ImportArticlesDiscount();

        void ImportMapArticleFile();

        void SendNotificationArticlesAvability();

        void ImportServiceConditionsFromShop();

        void ImportSpecyficAttributesFromShopToxSaleApi();

        void ExportSalesReportToShop(DateTime? exportDate, bool forceSend);

        #region Import rodzaje dostawy

        void ImportShipmentDefinitionsFromShop();

        #endregion
    }
}

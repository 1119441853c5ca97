/*
 * Declares a shop connection: authorization, logging switches, API key handling, login and logout,
 * and order journal reads. A set of settable service properties gives access to article, stock,
 * price, customer, settlement, shipment and other work. Read-only flags state how article data is
 * grouped into requests and when stock is sent, so callers can read them but not set them.
 */
using TorvoVel.Article;
using TorvoVel.Authorization;
using TorvoVel.BinaryData;
using TorvoVel.Customer;
using TorvoVel.Document.Order;
using TorvoVel.Enums;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Promotions;
using TorvoVel.Settlements;
using TorvoVel.SalesReport;
using TorvoVel.Shipment;
using TorvoVel.Stocks;
using TorvoVel.Document.Order.Implementation;

namespace TorvoVel.Shop
{
    public interface IShopService
    {
        IAuthorization Authorization { get; set; }
        IAuthorizationService AuthorizationService { get; set; }
        /// <summary>
        /// Returns whether the exception counts as a system error, and reports through
        /// restartProcess whether processing should restart.
        /// </summary>
        bool IsSystemError(System.Exception ex, out bool restartProcess);

        IPromotionService PromotionService { get; set; }

        string LogDirectory { get; set; }

        bool LogData { get; set; }

        bool LogRequests { get; set; }

        bool LogErrorsOnly { get; set; }

        bool ArticleDescription_AddWelbelioFooter { get; }

        string GetApiKey();

        string GenerateNewApiKey();

        ShopApiKeyPolicyTypes ShopApiKeyPolicyType { get; }

        IShopDocumentOrderService ShopDocumentOrderService { get; set; }

        IArticleBinaryDataService ArticleBinaryDataService { get; set; }

        IArticleService ArticleService { get; set; }

        IArticleDiscountItemService ArticleDiscountItemService { get; set; }

        IShopDefaults ShopDefaults { get; set; }

        /// <summary>
        /// Getter-only, like the other Save_..._InOneRequest flags, so each implementation fixes
        /// its value.
        /// </summary>
        bool Save_IArticle_IArticleBinnaryData_IListIStock_InOneRequest { get; }

        bool Save_IArticle_IArticlePrice_InOneRequest { get; }

        bool Save_IArticle_IArticlePrice_IListIStock_InOneRequest { get; }

        bool Save_IArticle_IListIStock_InOneRequest { get; }

        bool Save_IArticle_IListIStock_WhenVariant_InOneRequest { get; }

        bool SendArticleStockOnEveryArticleChange { get; }

        IArticleStocksService ArticleStocksService { get; set; }

        IArticleAttriubteService ArticleAttriubteService { get; set; }

        ISalesReportService SalesReportService { get; set; }

        IArticleGroupService ArticleGroupService { get; set; }

        IBinaryDataService BinaryDataService { get; set; }

        IArticlePriceService ArticlePriceService { get; set; }

        IStocksService StocksService { get; set; }

        IShipmentService ShipmentService { get; set; }

        /// <summary>
        /// Takes the raw arguments, a connection string and an untyped configuration object, and
        /// returns a bool.
        /// </summary>
        bool RunCustomActions(
            string[] args,
            string connectionString,
            object configuration);

        void Login();

        void Logout();

        /// <summary>
        /// The filter is optional and defaults to null; the last event id and date are nullable.
        /// </summary>
        System.Collections.Generic.IList<IShopErpIntegrationSiteJournalOrders> GetSiteJournalOrdersList(int AccountId, long? lastShopEventId, System.DateTime? lastShopEventDate, System.DateTime? createDateTime, GetDocumentOrderFilter getDocumentOrderFilter = null);

        ICustomerService CustomerService { get; set; }
        ISettlementService SettlementService { get; set; }
        ITestService TestService { get; set; }

        bool Always_Send_BinaryData_Content_ToShopConnect { get; }
        bool GetFileContentFromERP { get; }
        WorkerMode WorkerMode { get; set; }

        bool ParametersSourceV2 { get; set; }
    }
}

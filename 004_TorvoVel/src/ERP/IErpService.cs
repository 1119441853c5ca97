/*
 * Gathers ERP-facing services behind one object. Each domain service, from promotions to exchange
 * rates, is a settable property, so a caller reaches documents, articles, stocks and customers
 * through a single IErpService. Connection, credential and database settings sit beside them as
 * plain properties, while Login, Logout and IsLogged cover the session.
 */
using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.BinaryData;
using TorvoVel.CashBankRegister;
using TorvoVel.Customer;
using TorvoVel.Database;
using TorvoVel.Document;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Document.DocumentStorage;
using TorvoVel.Document.DocumentTrade;
using TorvoVel.Document.Order;
using TorvoVel.ExchangeRate;
using TorvoVel.Log;
using TorvoVel.Offer.OfferStockPrice;
using TorvoVel.Promotions;
using TorvoVel.Stocks;
using TorvoVel.Stocktaking;

namespace TorvoVel.ERP
{
    public interface IErpService
    {
        #region zawiera obiekty obsługujące interfejsy wykonujące konkretne działanie na bazie danych
        IPromotionService PromotionService { get; set; }

        IRegisterReportService RegisterReportService { get; set; }
        TorvoVel.SalesReport.ISalesReportService SalesReportService { get; set; }
        ICountryService CountryService { get; set; }
        IDatabaseService DatabaseService { get; set; }
        IDocumentService DocumentService { get; set; }
        IDocumentOrderService DocumentOrderService { get; set; }
        IDocumentStorageService DocumentStorageService { get; set; }
        IDocumentTradeService DocumentTradeService { get; set; }
        ICustomerService CustomerService { get; set; }
        IOfferStockPriceService OfferStockPriceService { get; set; }
        IAttributeService AttributeService { get; set; }
        IArticleService ArticleService { get; set; }
        IArticlePriceService ArticlePriceService { get; set; }
        IArticleDiscountItemService ArticleDiscountItemService { get; set; }
        /// <summary>
        /// ArticleService and ArticleOfferService share the IArticleService type, so two separate
        /// instances of the same contract can be held side by side.
        /// </summary>
        IArticleService ArticleOfferService { get; set; }
        IArticleAttriubteService ArticleAttriubteService { get; set; }
        IArticleStocksService ArticleStocksService { get; set; }
        IArticleGroupService ArticleGroupService { get; set; }
        IStocksService StockService { get; set; }
        IArticleIdentificationStockService ArticleIdentificationStockService { get; set; }
        IStocktakingService StocktakingService { get; set; }
        IBinaryDataService BinaryDataService { get; set; }
        ICustomerAddressService CustomerAddressService { get; set; }
        ILogService LogService { get; set; }
        Skin.ISkinService SkinService { get; set; }
        IAttributeClassService AttributeClassService { get; set; }
        Settlements.ISettlementService SettlementService { get; set; }
        User.IUserOfferNotificationService UserOfferNotificationService { get; set; }
        IBinaryDataUrlService BinaryDataUrlService { get; set; }
        Shipment.IShipmentService ShipmentService { get; set; }
        IExchangeRateService ExchangeRateService { get; set; }

        #endregion

        #region umożliwiają pobranie i zapis pojedynczego dokumentu bez konieczności dodatkowego programowania poszczególnych operacji na bazie danych
        void Login();

        void Logout();


        /// <summary>
        /// IsLogged is read-only, so callers can inspect the session state but change it only
        /// through Login and Logout.
        /// </summary>
        bool IsLogged { get; }

        #endregion

        string ProgramId { get; set; }
        string ConnectionString { get; set; }
        string UserLogin { get; set; }
        string UserPassword { get; set; }
        string ErpDatabaseName{ get; set; }
        string DBDatabaseName{ get; set; }
        string DBServerName { get; set; }
        /// <summary>
        /// Nullable, so it has a third, unset state besides true and false.
        /// </summary>
        bool? DBIntegratedSecurity { get; set; }
        /// <summary>
        /// A non-nullable int, so it reads 0 until set.
        /// </summary>
        int DatabaseId { get; set; }
        string HaspServer { get; set; }
        bool BatchMode { get; set; }
        bool CreateOwnSession { get; set; }
        string ErpPath { get; set; }
    }
}

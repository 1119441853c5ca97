/*
 * Numbers the process modules with explicit values from 1 to 63. The sequence skips 43, 58, 60 and
 * 61, so the member count is smaller than the largest value. A number in one of those gaps casts
 * to no named member.
 */
namespace EvraNix.Service
{
    public enum EvraNixProcessModule
    {
        /// <summary>
        /// Starting at 1 leaves the default value 0 without a module.
        /// </summary>
        WorkerXL = 1,
        WorkerBase = 2,
        WorkerXLAllegro = 3,
        WorkerInpost = 4,
        WorkerPrinter = 5,
        WorkerXLGallaZo = 6,
        WorkerSiodemka = 7,
        WorkerXlIAIShop = 8,
        WorkerENPP = 9,
        WorkerXlAtomStore = 10,
        WorkerXlEbay = 11,
        WorkerOAllegro = 12,
        WorkerXlPrestaShop = 13,
        WorkerXLBraladex = 14,
        EvraNixDPDXL = 15,
        WorkerODHL = 16,
        WorkerOPrestaShop = 17,
        WorkerXLDocumentEmail = 18,
        WorkerXLDHLDE = 19,
        WorkerODHLDE = 20,
        WorkerOJWB = 21,
        WorkerOptima = 22,
        WorkerOptimaPrinter = 23,
        WorkerXLShoper = 24,
        WorkerXLSellavia = 25,
        WorkerXLAmazon = 26,
        WorkerXlHurtopon = 27,
        WorkerOShoper = 28,
        WorkerXlPlatformaOpon = 29,
        WorkerXlTyre24 = 30,
        WorkerXLGLS = 31,
        WorkerOSynemex = 32,
        WorkerXLRoyalMail = 33,
        WorkerXLDPDRomania = 34,
        /// <summary>
        /// This is 35 here but 22 in EvraNixExternalSystem; the two enums are numbered
        /// independently, so a value from one cannot be cast to the other.
        /// </summary>
        WelbelioXSales = 35,
        WorkerSms = 36,
        WorkerOPrajmTajm = 37,
        WorkerWelbelioShipment = 38,
        WorkerShopErpIntegration = 39,
        WorkerXLFenvelin = 40,
        Worker4Hero = 41,
        WorkerUPS = 42,
        /// <summary>
        /// Value 43 is skipped; no member uses it.
        /// </summary>
        Worker4HeroEllalix = 44,
        WorkerXLING = 45,
        WorkerOBridebex = 46,
        WorkerXSales = 47,
        WorkerWelbelioWMSERPXL = 48,
        WorkerXLSynenia = 49,
        WorkerXlGalnevex = 50,
        WelbelioXSalesRecommendation = 51,
        ElletorWorker = 52,
        FuturitiRabbitWorker = 53,

        WelbelioXSalesBrokerWorker = 54,

        SolrFeederWorker = 55,

        WelbelioXSaleImageConverter = 56,

        xSaleConnector = 57,

        /// <summary>
        /// Value 58 is skipped before this member.
        /// </summary>
        FuturitiConnector = 59,

        /// <summary>
        /// Values 60 and 61 have no member.
        /// </summary>
        WorkerXSalePriority = 62,

        WorkerXLAsaj = 63,
    }
}

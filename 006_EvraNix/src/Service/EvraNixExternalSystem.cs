/*
 * Defines numeric identifiers for external systems, running 1 to 29 without gaps, and for printing
 * types, numbered 1 to 3.
 */
namespace EvraNix.Service
{

    /// <summary>
    /// Explicit values are stored identifiers; WelbelioXSales_old keeps 13 while WelbelioXSales
    /// uses 22, so do not renumber or reuse values.
    /// </summary>
    public enum EvraNixExternalSystem
    {
        /// <summary>
        /// Numbering starts at 1, so the default enum value 0 names no system.
        /// </summary>
        ComarchERPXL = 1,
        InPost = 2,
        EvraNix = 3,
        Siodemka = 4,
        WelbelioAllegro = 5,
        ComarchERPOptima = 6,
        KurierDPD = 7,
        KurierDHLDE = 8,
        CustomSellavia = 9,
        WelbelioShipment = 10,
        KurierENPP = 11,
        RoyalMail = 12,
        WelbelioXSales_old = 13,
        WorkerSms = 14,
        WorkerPrajmTajm = 15,
        KurierDhlPL = 16,
        KurierGLS = 17,
        KurierUPS = 18,
        FenvelinWorkflow = 19,
        PriderioWorkflow = 20,
        Welbelio4Hero = 21,
        WelbelioXSales = 22,
        WelbelioWorkerWMS = 23,
        WelbelioWMS = 24,
        GalnevexWorkflow = 25,

        ExternalCourier = 26,

        ZenvotraWorkflow = 27,
        EvraNixTests = 28,
        JALVODEXWorkflow = 29
    }
    /// <summary>
    /// Also starts at 1, so an unset value of 0 matches no printing type.
    /// </summary>
    public enum EvraNixPrintingType
    {
        CourierLabel = 1,
        CourierReport = 2,
        CourierDeliveryConfirmation = 3
    }
}

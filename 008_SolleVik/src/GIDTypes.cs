namespace SolleVik
{
    /// <summary>
    /// Object types of the ERP (the GIDTyp numbers it gives its records). The descriptive names and
    /// the short document symbols stand for the same numbers.
    /// </summary>
    public enum GIDTypes
    {
        Unset = 0,

        Article = 16,
        TOWAR = 16,
        ArticleGroup = -16,
        Customer = 32,
        gtiCdnKontrahent = 32,
        CustomerContact = 32,
        KONTRAHENCI_OSOBA_UPOWAZNIONA = 32,
        CustomerGroup = -32,
        gtiCdnOpeKarty = 128,
        gtiCdnKntAdresy = 864,
        gtiCdnKntAdresyDodatkowe = 896,
        PRACOWNICY = 944,

        // Orders
        DocumentOrder = 960,
        OfferSale = 960,
        ZAM = 960,
        ZD = 960,

        // Trade documents
        DocumentTrade_PZ = 1489,
        PZ = 1489,
        WarehouseReceipt = 1605,
        DocumentTrade_PK = 1497,
        PurchaseInvoice = 1521,
        FVG = 1521,
        PurchaseInvoiceCorrection = 1529,
        FKZ = 1529,
        FBR = 1520,
        DocumentTrade_MMW = 1603,
        DocumentStorage_MMW = 1603,
        DocumentTrade_MMP = 1604,
        DocumentTrade_RW = 1616,
        DocumentStorage_RW = 1616,
        DocumentTrade_PW = 1617,
        PW = 1617,
        DocumentTrade_WZ = 2001,
        WZ = 2001,
        DocumentTrade_WZE = 2005,
        WZE = 2005,
        DocumentTrade_FS = 2033,
        VATInvoice = 2033,
        FS = 2033,
        PARAG = 2034,
        FBD = 2035,
        DocumentTrade_FE = 2037,
        FSE = 2037,
        VATInvoiceCorrection = 2041,
        FSK = 2041,
        FVK = 2041,
        HANDLOWE = 784,

        // Fixed asset documents
        AssetDocument_OT = 4100,
        AssetDocument_ZSA = 4101,
        AssetDocument_MW = 4102,
        AssetDocument_AM = 4103,
    }
}

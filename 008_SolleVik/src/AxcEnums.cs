namespace SolleVik
{
    // Values that go to the ERP's API or database are the numbers the ERP uses there.

    /// <summary>Close modes of trade documents (XLZamkniecieDokumentuInfo.Tryb).</summary>
    public enum AxcDocumentTradeCloseMode
    {
        Delete = -1,
        Close = 0,
        Buffer = 1,
        Buffor = 1,
    }

    /// <summary>Close modes of orders (XLZamkniecieDokumentuZamInfo.TrybZamkniecia).</summary>
    public enum AxcDocumentOrderCloseMode
    {
        Buffer = 0,
        Delete = 1,
        Confirm = 2,
        Close = 3,
        Open = 4,
    }

    /// <summary>Close modes of storage documents (XLZamkniecieDokumentuMagInfo.Tryb).</summary>
    public enum AxcDocumentStorageCloseMode
    {
        Close = 0,
        Buffor = 1,
    }

    /// <summary>Close modes of SAD documents (XLZamkniecieDokumentuSadInfo.Tryb).</summary>
    public enum AxcDocumentSADCloseMode
    {
        Delete = -1,
        Close = 0,
        Buffor = 1,
    }

    /// <summary>Close modes left to the ERP's document definition.</summary>
    public enum AxcDocumentCloseMode
    {
        AutoConfigured = 2,
        AutoNotStock = 3,
    }

    /// <summary>Open modes of documents (Tryb of the open structures).</summary>
    public enum AxcDocumentOpenMode
    {
        Edit = 2,
    }

    /// <summary>Order kinds as the ERP stores them (ZaN_ZamTyp); Welbelio is the ordinal 0 used when opening.</summary>
    public enum AxcDocumetOrderTypes
    {
        Welbelio = 0,
        PurchaseOrder = 1152,
        SalesOrder = 1280,
        Sales = 1280,
    }

    /// <summary>Order kinds for creating an order (XLDokumentZamNagInfo.Typ).</summary>
    public enum AxcNewDocumentOrderType
    {
        PurchaseOrder = 5,
        SalesOrder = 6,
    }

    /// <summary>Storage document kinds (MaN_GIDTyp).</summary>
    public enum AxcDocumentStorageTypes
    {
        WM = 1601,
        PM = 1605,
    }

    /// <summary>States of trade documents (TrN_Stan).</summary>
    public enum AxcDocumentTradeStates
    {
        Buffer = 1,
        Unsettled = 2,
        Confirmed = 3,
        Settled = 4,
        Booked = 5,
        Canceled = 6,
    }

    /// <summary>How storage documents are made for a trade document.</summary>
    public enum AxcRelatedStorageDocumentGenerateMode
    {
        None = 0,
        Configuration = 1,
        Skip = 2,
    }

    /// <summary>How a transfer (MMW) is made for a trade document.</summary>
    public enum AxcRelatedMMWDocumentGenerateMode
    {
        Configuration = 0,
        BufferWithoutMMP = 1,
        BufferWithMMP = 2,
        CloseWithoutMMP = 3,
        CloseWithMMP = 4,
    }

    /// <summary>Net or gross pricing of a document (0 net, 1 gross).</summary>
    public enum VATFlag
    {
        Net = 0,
        Netto = 0,
        Gross = 1,
        Brutto = 1,
    }

    /// <summary>VAT-7 declaration of a trade document (DeklaracjaVAT7); Config takes the document definition.</summary>
    public enum VAT7Declaration
    {
        No = 0,
        Yes = 1,
        Config = 2,
    }

    /// <summary>VAT-UE declaration of a trade document (DeklaracjaVATUE); Config takes the document definition.</summary>
    public enum VATUeDeclaration
    {
        No = 0,
        Yes = 1,
        Config = 2,
    }

    /// <summary>Order in which stock is taken for an item (SposobPobieraniaZMag).</summary>
    public enum WarehouseQueueDocumentTrade
    {
        Default = 0,
    }

    /// <summary>Whether an item needs a feature (CechaReq).</summary>
    public enum AxcDeliveryFeatureRequirement
    {
        NotRequired = 0,
        Required = 1,
    }

    /// <summary>Outcome of saving an object.</summary>
    public enum SaveResult
    {
        UnSet = 0,
        New = 1,
        Edited = 2,
    }

    /// <summary>Customer status (Knt_Status).</summary>
    public enum AxcCustomerStatuses
    {
        None = 0,
        UnsetOrDefault = 0,
        PodmiotGospodarczy = 1,
        OdbiorcaFinalny = 2,
    }

    /// <summary>Customer kind (Knt_Typ).</summary>
    public enum AxcCustomerSupplyType
    {
        UNDEFINED = 0,
    }

    /// <summary>
    /// Article kinds: the card kinds the ERP takes on creation (Twr_Typ) and Article, the GIDTyp of
    /// article cards, which the code also uses as the record type in SQL.
    /// </summary>
    public enum AxcArticleTypes
    {
        Towar = 1,
        Product = 2,
        Cost = 3,
        Service = 4,
        Article = 16,
    }

    /// <summary>Stock settling of an article (Twr_RozliczMag); 0 leaves the ERP's default.</summary>
    public enum AxcArticleServiceInventoryManagement
    {
        Default = 0,
        FIFO = 1,
        LIFO = 2,
        Average = 3,
    }

    /// <summary>Kind of an article code (TwK_TypKodu).</summary>
    public enum AxcEANType
    {
        EAN = 0,
        Internal = 1,
        Supplier = 2,
    }

    /// <summary>Kind of an article code row (TwK_Rodzaj).</summary>
    public enum AxcTwkRodzaj
    {
        Main = 1,
    }

    /// <summary>Customer class of an article's supplier row (TWD_KlasaKnt).</summary>
    public enum AxcTwdKlasyKnt
    {
        KSCDostawca = 8,
    }

    /// <summary>Result of moving an order to another warehouse.</summary>
    public enum ChangeOrderWarehouseResult
    {
        NotChanged = 0,
        ChangeSuccessful = 1,
    }

    /// <summary>Cash register kinds.</summary>
    public enum AxcRegisterTypes
    {
        KasaKP = 1,
        KasaUK = 2,
    }

    /// <summary>Ledger account kinds (Acc_Typ).</summary>
    public enum AxcAccountType
    {
        Balance = 0,
        OffBalance = 1,
        Result = 2,
    }

    /// <summary>What the code of a linked account names.</summary>
    public enum AccountLinkAcronimType
    {
        Customer = 1,
        Employee = 2,
    }

    /// <summary>Side of an opening balance amount (1 debit, 2 credit).</summary>
    public enum AxcAccountBalanceDirction
    {
        Debit = 1,
        Credit = 2,
    }

    /// <summary>Fixed asset kinds (Srt_Rodzaj).</summary>
    public enum AxcAssetType
    {
        FixedAsset = 1,
        Intangible = 2,
        LowValue = 3,
    }

    /// <summary>Depreciation methods of a fixed asset.</summary>
    public enum AxcDepreciationMethod
    {
        None = 0,
        StraightLineMethod = 1,
        DecliningBalance = 2,
        OneOff = 3,
    }

    /// <summary>Month from which depreciation is calculated.</summary>
    public enum AxcCalculationOfDepreciation
    {
        NextMonth = 0,
        SameMonth = 1,
    }

    /// <summary>VAT deduction on a fixed asset (Srt_OdliczeniaVAT).</summary>
    public enum AxcAssetVatDeduction
    {
        No = 0,
        Yes = 1,
        Conditional = 2,
    }

    /// <summary>
    /// Kinds of attribute classes (XLAtrKlasaNagInfo.Typ, see AxcAttributeClass.ClassTypeId). The
    /// loader (001) makes its classes for articles (TOWAR), cash entries (KP_KW) and documents as
    /// edit fields holding text.
    /// </summary>
    public enum AttributeClassTypes
    {
        Text = 1,
        TOWAR = Text,
        KP_KW = Text,
    }
}

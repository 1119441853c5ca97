using System;

namespace SolleVik
{
    /// <summary>
    /// Trade-document line item; nullable members can stay unset, separating "not given" from zero
    /// or false.
    /// </summary>
    public class AxcDocumentItemTrade : AxcDocumentItem
    {
        /// <summary>
        /// Symbol waluty
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Licznik przelicznika waluty w elemencie dokumentu.
        /// </summary>
        public int CurrencyRateNumerator { get; set; }

        /// <summary>
        /// Mianownik przelicznika waluty w elemencie dokumentu.
        /// </summary>
        public int CurrencyRateDenominator { get; set; }

        /// <summary>
        /// Specyfikuje numer przelicznika waluty dla tworzonego dokumentu. Jeżeli nie określony zostanie numer przelicznika, domyślnym przelicznikiem jest średni kurs NBP z daty faktury.
        /// </summary>
        public int? CurrencyRateNumber { get; set; }

        /// <summary>
        /// Lp pozycji korygowanej
        /// </summary>
        public int CorrectionSourceLp { get; set; }

        /// <summary>
        /// Typ korekty: 0 - brak korekty, 1 - ilościowo - wartościowo, 2 - ilościowo
        /// </summary>
        public int CorrectionType { get; set; }

        /// <summary>
        /// Stawka VAT korygowanej pozycji
        /// </summary>
        public string CorrectionVatType { get; set; }

        /// <summary>
        /// Cena pozycji dokumentu
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// Wartość pozycji dokumentu
        /// </summary>
        public decimal? Value { get; set; }

        /// <summary>
        /// Wartość ostateczna dokumentu
        /// </summary>
        public bool? FinalValue { get; set; }

        /// <summary>
        /// Kolejka wystawiania dokumentów magazynowych
        /// </summary>
        public WarehouseQueueDocumentTrade WarehouseQueue { get; set; }

        /// <summary>
        /// Grupa VAT
        /// </summary>
        public string VatGroup{ get; set; }

        /// <summary>
        /// Flaga wyliczania rabatu
        /// </summary>
        public int? CalculateDiscount { get; set; }

        /// <summary>
        /// Stawka VAT w elemencie dokumentu
        /// </summary>
        public decimal? VatRate { get; set; }

        /// <summary>
        /// Wskaźnik stawki VAT w elemencie dokumentu
        /// </summary>
        public int? VatFlag { get; set; }

        /// <summary>
        /// Nazwa towaru itemu pozycji.
        /// </summary>
        public string ArticleName { get; set; }

        /// <summary>
        /// Jeżeli item posiada przypisany sourceProxyGID istnieje możliwość przekazania sourceGID na pozycje wystawianego dokumentu handlowego.
        /// </summary>
        public AxcGID SourceSalesOrderItem { get; set; }
        /// <summary>
        /// Delivery GID and feature have no summary; unlike the storage item, the feature
        /// requirement here is a nullable enum rather than a bool.
        /// </summary>
        public AxcGID Delivery { get; set; }
        public string DeliveryFeature { get; set; }

        /// <summary>
        /// Wymagane cecha dostawy
        /// </summary>
        public AxcDeliveryFeatureRequirement? FeatureRequirement { get; set; }

        /// <summary>
        /// Przechowywanie do
        /// </summary>
        public DateTime? ValidBefore { get; set; }


        /// <summary>
        /// A new item never starts with a null WarehouseQueue; callers may still assign null
        /// afterwards.
        /// </summary>
        public AxcDocumentItemTrade()
        {
            // Default is shared from WarehouseQueueDocumentTrade, so if it is a reference type,
            // changing this item's queue in place could affect other items.
            WarehouseQueue = WarehouseQueueDocumentTrade.Default;
        }
    }
}

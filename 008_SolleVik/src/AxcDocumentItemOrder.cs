using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja pozycji dokumentu zamówienia
    /// </summary>
    [Serializable]
    public class AxcDocumentItemOrder
    {
        /// <summary>
        /// The backing fields add no logic, so they behave like auto-properties; null means the
        /// value was not given.
        /// </summary>
        private AxcArticle _article;
        private decimal? _quantity;
        private decimal? _price;
        private int? _pricePrecision;

        /// <summary>
        /// Identyfikatory pozycji
        /// </summary>
        public AxcGID GID { get; set; }

        /// <summary>
        /// Artykuł z pozycji
        /// </summary>
        public AxcArticle Article
        {
            get { return _article; }
            set { _article = value; }
        }

        /// <summary>
        /// Ilość sztuk w pozycji
        /// </summary>
        public decimal? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Cena pozycji
        /// </summary>
        public decimal? Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// Ilość miejsc po przecinku parametru Price
        /// </summary>
        public int? PricePrecision
        {
            get { return _pricePrecision; }
            set { _pricePrecision = value; }
        }

        /// <summary>
        /// Suma wartości pozycji w walucie
        /// </summary>
        public decimal? Value { get; set; }

        /// <summary>
        /// Opis pozycji
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Symbol waluty pozycji
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Licznik numeru kursu waluty pozycji
        /// </summary>
        public int CurrencyRateNumerator { get; set; }

        /// <summary>
        /// Mianownik numeru kursu waluty pozycji
        /// </summary>
        public int CurrencyRateDenominator { get; set; }

        /// <summary>
        /// Atrybuty pozycji zamówienia  (Ogólne - Tabela XLAtrybut)
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Data realizacji pozycji dokumentu
        /// </summary>
        public DateTime? RealizationDate { get; set; }

        /// <summary>
        /// Stawka VAT pozycji
        /// </summary>
        public AxcVatRate VatRate { get; set; }

        /// <summary>
        /// Jednastka artykułu z pozycji
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Tworzenie instancji nowej pozycji dokumentu zamówień
        /// </summary>
        public AxcDocumentItemOrder()
        {
            // Only Attributes is created; GID, VatRate and WarehouseGID stay null until set.
            Attributes = new List<AxcAttribute>();
        }

        /// <summary>
        /// Gid Magazynu, którego uży ta poyzycja dokumentu
        /// </summary>
        public AxcGID WarehouseGID { get; set; }

        /// <summary>
        /// Kod Magazynu, którego uży ta poyzycja dokumentu
        /// </summary>
        public string WarehouseCode { get; set; }
    }
}

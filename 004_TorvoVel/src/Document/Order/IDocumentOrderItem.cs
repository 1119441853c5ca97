using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.Vats;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    /// <summary>
    /// An order line, identified as an article through IArticleIdentification.
    /// </summary>
    public interface IDocumentOrderItem : IArticleIdentification
    {
        /// <summary>
        /// Null for lines not yet stored.
        /// </summary>
        int? Id { get; set; }

        string ItemDescription { get; set; }

        /// <summary>
        /// Domyślna jednostka
        /// </summary>
        string Unit { get; set; }

        /// <summary>
        /// Ilość zamówiona
        /// </summary>
        decimal? Quantity { get; set; }

        #region Modyfikacje przenoszone do ERP

        /// <summary>
        /// Jednostka alternatywna
        /// </summary>
        string AdditionalUnit { get; set; }

        /// <summary>
        /// Ilość w jednostce alternatywnej
        /// </summary>
        decimal? AdditionalUnitQuantity { get; set; }

        /// <summary>
        /// Specyfikuje iż należy dokonać weryfikacji jednostki domyślnej pozycji dokumentu
        /// względem jednostki domyślnej artykułu umieszczonej w bazie danych i dokonać odpowiedniego przliczenia
        /// </summary>
        bool ConvertToArticleSalesUnit { get; set; }

        /// <summary>
        /// Price fields are independent nullables; their consistency is not enforced here.
        /// </summary>
        decimal? PriceBeforeDiscount { get; set; }
        decimal? PriceDiscountPercent { get; set; }
        decimal? PriceNet { get; set; }
        decimal? Price { get; set; }
        decimal? Value { get; set; }

        /// <summary>
        /// Nie była ona od początku opisana a stosowana przez API
        /// </summary>
        string CurrencyCode { get; set; }

        /// <summary>
        /// Exchange rate held as an integer fraction, e.g. numerator 4 and denominator 1 give a
        /// rate of 4.
        /// </summary>
        int? CurrencyRateNumerator { get; set; }
        int? CurrencyRateDenominator { get; set; }

        IVatRate VatRate { get; set; }

        decimal? PriceGross { get; set; }

        #endregion

        /// <summary>
        /// Attributes belonging to the line, separate from the order's own list.
        /// </summary>
        List<IAttribute> AttributeList { get; set; }

        /// <summary>
        /// A line warehouse that can differ from the order header's.
        /// </summary>
        string WarehouseCode { get; set; }
        int? WarehouseId { get; set; }
        /// <summary>
        /// Ilość pozostała do realizacji zamówienia
        /// </summary>
        decimal? UnrealizedQuantity { get; set; }
    }
}

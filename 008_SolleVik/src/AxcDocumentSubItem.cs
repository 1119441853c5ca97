using System;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja podpozycji dokumentu
    /// </summary>
    [Serializable]
    public class AxcDocumentSubItem
    {
        /// <summary>
        /// Czy ilość transferowana do podpozycji dokumentu będzie wymagana i zweryfikowana po stronie XL. Jeżeli false, XL nie nałoży tych ograniczeń.
        /// </summary>
        public bool QuantityRequired { get; set; }

        /// <summary>
        /// Manualne pobranie bazowego GID podpozycji dokumentu
        /// </summary>
        public AxcGID SubItemGid { get; set; }

        /// <summary>
        /// Manualne pobranie bazowego GID po pozycji, do której należy podpozycja
        /// </summary>
        public AxcGID DocumentItemGid { get; set; }

        /// <summary>
        /// Ilość podpozycji dokumentu
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Id pozycji zmówienia sprzedaży. Ten parametr nie jest potrzebny - XL automatycznie go znajdzie. Może być null.
        /// </summary>
        public AxcGID SourceSalesOrderItemGid { get; set; }

        /// <summary>
        /// Tworzenie instancji nowej podpozycji dokumentu
        /// </summary>
        public AxcDocumentSubItem()
        {
            // Quantity checks in XL are on by default; a caller must set false explicitly to turn
            // them off.
            QuantityRequired = true;
        }
    }
}

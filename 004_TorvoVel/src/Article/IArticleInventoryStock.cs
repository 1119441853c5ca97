using System;

namespace TorvoVel.Article
{
    /// <summary>
    /// Stan magazynowy artykułu
    /// </summary>
    public interface IArticleInventoryStock
    {
        /// <summary>
        /// Identyfikator odbiorcy (host / identyfikacja)
        /// </summary>
        string GroupReceiverId { get; set; }

        /// <summary>
        /// Grupa artykułów magazynowych (ham)
        /// </summary>
        int ArticleGroupId { get; set; }

        /// <summary>
        /// Numer referencyjny transakcji (pole: z transakcji, warto 867-04)
        /// </summary>
        string TransactionReferenceNumber { get; set; }

        /// <summary>
        /// Data operacji (pole: z transakcji, warto 867-04 - w formacie ISO 8601 RRRRMMDD)
        /// </summary>
        DateTime InventoryDate { get; set; }

        /// <summary>
        /// Identyfikator artykułu (ham1)
        /// </summary>
        string ArticleIdentifier { get; set; }

        /// <summary>
        /// Numer katalogowy odbiorcy (ham)
        /// </summary>
        string BuyerPartNumber { get; set; }

        /// <summary>
        /// Numer katalogowy odbiorcy (in)
        /// </summary>
        string VersionReleaseCode { get; set; }

        /// <summary>
        /// Ilości na stanie + IQ019
        /// </summary>
        decimal OnHandQuantity { get; set; }

        /// <summary>
        /// Kwota zwrotu + IQ006 RMA
        /// </summary>
        decimal RMAQuantity { get; set; }

        /// <summary>
        /// Całkowita ilość dostępna + IQ003 IN TRANSIT
        /// </summary>
        decimal InTransitQuantity { get; set; }

        /// <summary>
        /// ile zamówiliśmy(na magazynie)  + IQ023 ON ORDER
        /// </summary>
        decimal OnOrderQuantity { get; set; }
    }

}

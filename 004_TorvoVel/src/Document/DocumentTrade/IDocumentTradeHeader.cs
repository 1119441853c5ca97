using TorvoVel.Document.DocumentStorage;
using TorvoVel.Document.Order;
using TorvoVel.Main;
using System;
using System.ComponentModel;

namespace TorvoVel.Document.DocumentTrade
{
    /// <summary>
    /// Header fields of a trade document; every date and warehouse id is nullable.
    /// </summary>
    public interface IDocumentTradeHeader : IDocument
    {
        #region Atrybuty własne

        /// <summary>
        /// Typ dokumentu
        /// </summary>        
        int? DocumentTypeId { get; set; }

        /// <summary>
        /// Data dokumentu
        /// </summary>
        DateTime? DocumentDate { get; set; }
        
        /// <summary>
        /// Data sprzedaży
        /// </summary>
        DateTime? SaleDate { get; set; }

        /// <summary>
        /// Data składowania
        /// </summary>
        DateTime? StorageDate { get; set; }

        /// <summary>
        /// Opis dokumentu
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Numer dokumentu obcego
        /// </summary>
        string ForeignNumber { get; set; }

        /// <summary>
        /// Symbol magazynu rozchodowego
        /// </summary>
        string SourceWarehouseCode { get; set; }

        /// <summary>
        /// Identyfikator magazynu rozchodowego
        /// </summary>
        int? SourceWarehouseId { get; set; }

        /// <summary>
        /// Symbol magazynu przychodowego
        /// </summary>
        string DestinationWarehouseCode { get; set; }

        /// <summary>
        /// Identyfikator magazynu przychodowego
        /// </summary>
        int? DestinationWarehouseId { get; set; }

        #endregion
    }
}

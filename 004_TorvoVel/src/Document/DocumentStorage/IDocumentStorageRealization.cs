/*
 * Describes one scan recorded against a document storage record, as returned by
 * GetDocumentStorageRealizations. It records the scanning user, the scanned text and its date, a
 * status id, the item, article and lot it relates to, the locations involved and the quantities.
 * DocumentStorageId, DocumentStorageItemId and ArticleId are nullable, so a scan record can carry
 * no document, item or article.
 */
using System;
using System.Drawing;
using TorvoVel.Main;
using TorvoVel.Stocks.Warehouse;
using static System.Drawing.Color;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageRealization
    {
        int Id { get; set; }
        int? DocumentStorageId { get; set; }
        int? DocumentStorageItemId { get; set; }
        int? ArticleId { get; set; }
        int ScanStatusId { get; set; }
        int? SourceWarehouseLocationId { get; set; }
        int? DestinationWarehouseLocationId { get; set; }
        int UserId { get; set; }
        string ScanText { get; set; }
        DateTime ScanDate { get; set; }
        decimal? Quantity { get; set; }
        /// <summary>
        /// PackingNumber is an int here, while IDocumentStorageItem.PackingNumber is a string.
        /// </summary>
        int PackingNumber { get; set; }
        decimal? QuantityRealized { get; set; }
        decimal? QuantityCollected { get; set; }
        string ArticleCode { get; set; }
        string ArticleEAN { get; set; }
        string ArticleName { get; set; }
        string ArticleUnitCode { get; set; }

        bool? ArticleLotEnabled { get; set; }
        int? ArticleLotId { get; set; }
        DateTime? ArticleLotExpirationDate { get; set; }
        string ArticleLotSerialNumber { get; set; }
        decimal? ScanQuantity { get; set; }

        string SourceWarehouseLocation { get; set; }
        string DestinationWarehouseLocation { get; set; }
        string SourceWarehouseLocationBackgroundColor { get; set; }
        string DestinationWarehouseLocationBackgroundColor { get; set; }
        string Description { get; set; }

        /// <summary>
        /// ExecutionScanId and ParentScanId are nullable ids of other scans.
        /// IDocumentStorageRealizationFilter can select on both, and for ParentScanId it can also
        /// select on being null.
        /// </summary>
        int? ExecutionScanId { get; set; }
        int? ParentScanId { get; set; }

        int? GroupedItemId { get; set; }
    }
}

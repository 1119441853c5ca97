/*
 * Holds one realization record, a single scan against a storage document: who scanned, when, what
 * text, how much, and between which locations. It also keeps copies of article, lot and location
 * names. Every member is an automatic property with no logic. DocumentStorageRealizationView
 * extends it with lookup names and display strings.
 */
using System;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    public class DocumentStorageRealization : IDocumentStorageRealization
    {
        public int Id { get; set; }
        public int? DocumentStorageId { get; set; }
        public int? DocumentStorageTypeId { get; set; }
        public int? DocumentStorageItemId { get; set; }
        public int? ArticleId { get; set; }
        public int ScanStatusId { get; set; }
        public int? SourceWarehouseLocationId { get; set; }
        public int? DestinationWarehouseLocationId { get; set; }
        public int UserId { get; set; }
        public string ScanText { get; set; }
        public DateTime ScanDate { get; set; }
        public decimal? Quantity { get; set; }
        /// <summary>
        /// PackingNumber is an int here, while DocumentStorageItem keeps it as a string.
        /// </summary>
        public int PackingNumber { get; set; }
        public decimal? QuantityRealized { get; set; }
        public string ArticleCode { get; set; }
        public string ArticleEAN { get; set; }
        public string ArticleName { get; set; }
        public string ArticleUnitCode { get; set; }
        public decimal? QuantityCollected { get; set; }
        /// <summary>
        /// Kept apart from Quantity; the view shows it after "S:" only when it is positive.
        /// </summary>
        public decimal? ScanQuantity { get; set; }
        public string SourceWarehouseLocation { get; set; }
        public string DestinationWarehouseLocation { get; set; }
        public string SourceWarehouseLocationBackgroundColor { get; set; }
        public string DestinationWarehouseLocationBackgroundColor { get; set; }
        public bool? ArticleLotEnabled { get; set; }
        public int? ArticleLotId { get; set; }
        public DateTime? ArticleLotExpirationDate { get; set; }
        public string ArticleLotSerialNumber { get; set; }
        public string Description { get; set; }
        public int? ParentScanId { get; set; }
        public int? ExecutionScanId { get; set; }
        public int? GroupedItemId { get; set; }
    }
}

/*
 * Parameter bag for one scan on a storage document: the scan text, user, document, source and
 * destination locations, quantity, article, lot and packing number, plus mode switches and flags.
 * The parameterless constructor leaves every member at zero, null or false.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    public class DocumentStorageScanParam : IDocumentStorageScanParam
    {
        public int DocumentStorageId { get; set; }
        public int DocumentStorageTypeId { get; set; }
        /// <summary>
        /// No list is created here, so DocumentIdList is null until a caller assigns one.
        /// </summary>
        public List<Tuple<int, int>> DocumentIdList { get; set; }
        public string ScanText { get; set; }
        public int UserId { get; set; }
        public int PackingNumber { get; set; }
        public int? SourceWarehouseLocationId { get; set; }
        public int? DestinationWarehouseLocationId { get; set; }
        public decimal? Quantity { get; set; }
        public int? DocumentStorageItemId { get; set; }
        public bool ReturnDestinationWarehouseLocationId { get; set; }
        public int? UserScanMode { get; set; }
        public int? ArticleId { get; set; }
        public int? StackMode { get; set; }
        public int? ContextWarehouseId { get; set; }
        public int? ArticleLotId { get; set; }
        public bool ForceCodeProcedure { get; set; }
        public int? ExecutionScanId { get; set; }
        public bool ShowResult { get; set; }

        public DocumentStorageScanParam() { }
    }
}

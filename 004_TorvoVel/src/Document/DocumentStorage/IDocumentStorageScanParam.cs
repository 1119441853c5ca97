/*
 * Bundles the inputs of one scan against a document storage record. These are the target document
 * and its type id, the scanned text, the scanning user, the packing number, the source and
 * destination locations, a quantity, and an optional item, article, lot and mode settings.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Enums;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageScanParam
    {
        int DocumentStorageId { get; set; }
        int DocumentStorageTypeId { get; set; }

        /// <summary>
        /// Holds pairs of ints, giving a form that can name several documents besides the single
        /// DocumentStorageId.
        /// </summary>
        List<Tuple<int,int>> DocumentIdList { get; set; } 

        string ScanText { get; set; }

        int UserId { get; set; }

        int PackingNumber { get; set; }

        int? SourceWarehouseLocationId { get; set; }
        int? DestinationWarehouseLocationId { get; set; }
        decimal? Quantity { get; set; }

        int? DocumentStorageItemId { get; set; }
        /// <summary>
        /// ReturnDestinationWarehouseLocationId, ForceCodeProcedure and ShowResult are non-nullable
        /// bools and default to false, unlike the nullable mode fields UserScanMode and StackMode.
        /// </summary>
        bool ReturnDestinationWarehouseLocationId { get; set; }
        int? UserScanMode { get; set; }
        int? ArticleId { get; set; }
        int? StackMode { get; set; }
        int? ContextWarehouseId { get; set; }
        int? ArticleLotId { get; set; }

        bool ForceCodeProcedure { get; set; }
        int? ExecutionScanId { get; set; }

        bool ShowResult { get; set; }
    }
}

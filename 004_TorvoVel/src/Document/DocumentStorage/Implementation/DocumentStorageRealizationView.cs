/*
 * Extends a realization record with document, user, status and lot lookups, and builds the text
 * shown for it. The quantity text follows the same rules as DocumentStorageItem.QuantityDisplay.
 * It then adds the scanned amount and the article code. Lot, status and document texts are
 * assembled from the lookup fields, each part only when it has a value.
 */
using System;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    public class DocumentStorageRealizationView : DocumentStorageRealization, IDocumentStorageRealizationView
    {
        public string DocumentNumber { get; set; }
        public string ScanStatusIdDescription { get; set; }
        public string UserName { get; set; }

        public string LotSerialNumber { get; set; }
        public DateTime? LotProductionDate { get; set; }
        public string LotNumber { get; set; }
        public DateTime? LotCreateDate { get; set; }
        public DateTime? LotExpirationDate { get; set; }

        /// <summary>
        /// Fixed day-first pattern with milliseconds, independent of the current culture.
        /// </summary>
        public string ScanDateDisplay => ScanDate.ToString("dd.MM.yyyy HH:mm:ss.fff");

        public string LocalizationDisplay => string.IsNullOrWhiteSpace(SourceWarehouseLocation) && string.IsNullOrWhiteSpace(DestinationWarehouseLocation) ? "" : SourceWarehouseLocation + " → " + DestinationWarehouseLocation;

        public string QuantityDisplay
        {
            get
            {
                // Records without an article show no quantity at all.
                if (ArticleId==null)
                    return "";


                // Quantity is nullable here, so a missing plan is shown as 0 when there is no
                // differing realization.
                string quantityDisplay =
                    (
                        QuantityRealized != null && QuantityRealized != Quantity
                      ? string.Format("{0:0.####}/{1:0.####}", QuantityRealized ?? 0, Quantity)
                      : (Quantity ?? 0).ToString("0.####")
                    )
                    +
                        (
                          QuantityCollected > 0 && (QuantityCollected != Quantity || QuantityCollected != QuantityRealized)
                          ? " (" + (QuantityCollected == Quantity ? "P" : QuantityCollected.Value.ToString("0.####")) + ")"
                          : ""
                        )
                    ;
                // Example: plan 10, nothing realized or collected, ScanQuantity 2 and code "X"
                // gives "10 S:2 - X".
                if (ScanQuantity>0)
                    quantityDisplay = string.Format("{0} S:{1:0.####}", quantityDisplay, ScanQuantity ?? 0);


                if (!string.IsNullOrWhiteSpace(ArticleCode))
                    quantityDisplay += " - " + ArticleCode;

                return quantityDisplay;
            }
        }


        public string ArticleLotDisplay
        {
            get
            {
                var lotDisplay = "";
                // No lot id means no lot text, even if the lot lookup fields hold values.
                if (ArticleLotId == null)
                    return lotDisplay;

                // Each part ends with a space, so the result keeps a trailing space, for example
                // "LOT: L1 SN: S9 ".
                if (!string.IsNullOrWhiteSpace(LotNumber)) lotDisplay = lotDisplay + "LOT: " + LotNumber + " ";
                if (!string.IsNullOrWhiteSpace(LotSerialNumber)) lotDisplay = lotDisplay + "SN: " + LotSerialNumber + " ";
                if (LotExpirationDate != null) lotDisplay = String.Format("{0}EXP: {1:dd.MM.yyyy} ", lotDisplay, LotExpirationDate.Value);
                if (LotProductionDate != null) lotDisplay = String.Format("{0}PD: {1:dd.MM.yyyy} ", lotDisplay, LotProductionDate.Value);
                return lotDisplay;
            }
        }

        public string StatusDisplay => string.Format("{0} ({1})",ScanStatusIdDescription, ScanStatusId);

        public string DocumentNumberDisplay => string.Format("{0} ({1})", DocumentNumber, DocumentStorageId);
    }
}

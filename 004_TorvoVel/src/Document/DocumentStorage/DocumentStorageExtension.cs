/*
 * Extension helpers for storage documents. Two of them store a warehouse as a physical id plus an
 * optional virtual id, and one filters documents by that same pair. Three classify MP documents,
 * either from the process type id or from the localization masks on the first item's source and
 * destination. The rest list items whose quantity isn't fully realized and set payment data while
 * returning the document for chaining.
 */
using TorvoVel.Article;
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Enums;
using TorvoVel.Stocks.Warehouse;

namespace TorvoVel.Document.DocumentStorage
{
    public static class DocumentStorageExtension
    {
     
        /// <summary>
        /// A virtual warehouse puts its own id in the virtual field and its parent id in the
        /// physical field. A physical warehouse clears the virtual field, so a virtual id left by
        /// an earlier call can't stay paired with a new physical id.
        /// </summary>
        public static void SetSourceWarehouse(this IDocumentStorage document, IWarehouse warehouse)
        {
            if (warehouse == null) throw new ArgumentNullException("warehouse");

            if (warehouse.IsVirtual)
            {
                document.SourceVirtualWarehouseId = warehouse.Id;
                document.SourceWarehouseId = warehouse.ParentWarehouseId;
            }
            else
            {
                document.SourceWarehouseId = warehouse.Id;
                document.SourceVirtualWarehouseId = null;
            }
        }

        /// <summary>
        /// Uses the same physical and virtual split as SetSourceWarehouse, writing to the
        /// destination fields.
        /// </summary>
        public static void SetDestinationWarehouse(this IDocumentStorage document, IWarehouse warehouse)
        {
            if (warehouse == null) throw new ArgumentNullException("warehouse");

            if (warehouse.IsVirtual)
            {
                document.DestinationVirtualWarehouseId = warehouse.Id;
                document.DestinationWarehouseId = warehouse.ParentWarehouseId;
            }
            else
            {
                document.DestinationWarehouseId = warehouse.Id;
                document.DestinationVirtualWarehouseId = null;
            }
        }

        /// <summary>
        /// A set process type id decides the result by itself. Only when it is null is the first
        /// item's masks checked: the source must include HighRackField and the destination
        /// AssemblingField, and a null mask counts as false.
        /// </summary>
        public static bool IsHighRackAssemblingMP(this IDocumentStorage document)
        {
            if (document == null || document.DocumentStorageType != DocumentStorageTypes.MP || document.DocumentItems == null || document.DocumentItems.Count == 0)
                return false;

            if (document.DocumentProcessTypeId.HasValue)
                return document.DocumentProcessTypeId.Value == (int)DocumentProcessTypes.Assembling;
            
            var item = document.DocumentItems.FirstOrDefault();
            if(item.SourceWarehouseLocation == null || item.DestinationWarehouseLocationId == null)
                return false;

            return (item.SourceWarehouseLocalizationMask?.HasFlag(LocalizationFieldType.HighRackField) ?? false)
                && (item.DestinationWarehouseLocalizationMask?.HasFlag(LocalizationFieldType.AssemblingField) ?? false);
        }

        /// <summary>
        /// Unlike IsHighRackAssemblingMP, this ignores the process type id and needs DeliveryField
        /// on the first item's source mask.
        /// </summary>
        public static bool IsSupplyAssemblingMP(this IDocumentStorage document)
        {
            if (document == null || document.DocumentStorageType != DocumentStorageTypes.MP || document.DocumentItems == null || document.DocumentItems.Count == 0)
                return false;

            var item = document.DocumentItems.FirstOrDefault();
            if (item.SourceWarehouseLocation == null || item.DestinationWarehouseLocationId == null)
                return false;

            return (item.SourceWarehouseLocalizationMask?.HasFlag(LocalizationFieldType.DeliveryField) ?? false) 
                && (item.DestinationWarehouseLocalizationMask?.HasFlag(LocalizationFieldType.AssemblingField) ?? false);
        }

        

        /// <summary>
        /// Compares only the physical warehouse ids. Two different virtual warehouses under the
        /// same parent still count as internal.
        /// </summary>
        public static bool IsInternalMP(this IDocumentStorage document)
        {
            return document != null && document.DocumentStorageType == DocumentStorageTypes.MP && document.SourceWarehouseId != null && document.DestinationWarehouseId != null
                        && document.SourceWarehouseId == document.DestinationWarehouseId;
        }


        /// <summary>
        /// Any item whose Quantity differs from QuantityRealized is returned, including items
        /// realized above the ordered quantity. The result is lazy, so it reflects the items as
        /// they are when it is enumerated.
        /// </summary>
        public static IEnumerable<IDocumentStorageItem> GetItemsNotRealized(this IDocumentStorage document)
        {
            if (document == null) return Enumerable.Empty<IDocumentStorageItem>();

            return document.DocumentItems.Where(x => x.Quantity != x.QuantityRealized);
        }

        /// <summary>
        /// Null input yields null, not an empty sequence. A physical warehouse matches on the
        /// physical id alone, so documents that point at its virtual sub-warehouses are included
        /// too.
        /// </summary>
        public static IEnumerable<IDocumentStorage> GetDocumentsBySourceWarehouse(this IEnumerable<IDocumentStorage> documents, IWarehouse warehouse)
        {
            if (documents == null || warehouse == null) return null;
            if (warehouse.IsVirtual)
                return documents.Where(d => d.SourceWarehouseId == warehouse.ParentWarehouseId && d.SourceVirtualWarehouseId == warehouse.Id);
            else
                return documents.Where(d => d.SourceWarehouseId == warehouse.Id);
        }

        /// <summary>
        /// A null document passes through unchanged, so the call can sit inside a chain.
        /// </summary>
        public static IDocumentStorage SetPaymentMethod(this IDocumentStorage document, string paymentMethod, DateTime? paymentTerm)
        {
            if (document != null)
            {
                document.PaymentName = paymentMethod;
                document.PaymentTerm = paymentTerm;
            }
            return document;
        }
    }
}

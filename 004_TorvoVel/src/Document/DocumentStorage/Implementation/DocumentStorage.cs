/*
 * Storage document entity that adds an item list and an attribute list to the shared header. All
 * item counters, percentages and display strings are computed on every read from DocumentItems,
 * AttributeList and Shipment, so nothing has to be kept in sync. The KnownType attributes let
 * serializers resolve the concrete types behind the interface-typed members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorvoVel.Attribute;
using TorvoVel.Attribute.Implementation;
using TorvoVel.Enums;
using TorvoVel.Stocks.Implementation.Warehouse;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    [KnownType(typeof(DocumentStorageItem))]
    [KnownType(typeof(Attribute.Implementation.Attribute))]
    [KnownType(typeof(Warehouse))]
    [KnownType(typeof(DocumentStorageShipment))]
    [Serializable]
    public class DocumentStorage : DocumentStorageHeader, IDocumentStorage, ICloneable
    {
        private List<IDocumentStorageItem> _documentItems;

        #region constructors

        /// <summary>
        /// Both lists start empty so DocumentItemsAdd and the counters work on a new instance.
        /// </summary>
        public DocumentStorage()
        {
            DocumentItems = new List<IDocumentStorageItem>();
            AttributeList = new List<IAttribute>();
        }

        #endregion constructors

        #region public properties

        public List<IAttribute> AttributeList { get; set; }

        /// <summary>
        /// Joins, one per line, the codes of attributes whose ValueDisplay is not blank.
        /// </summary>
        public string AttributeCodeListDisplay
        {
            get
            {
                return AttributeList == null ? "" : string.Join(Environment.NewLine,
                    AttributeList.Where(a => !string.IsNullOrWhiteSpace(a.ValueDisplay)).Select(a => string.Format("{0}", a.Code, a.ValueDisplay) ).ToArray());
            }
        }

        /// <summary>
        /// Builds lines such as "COLOR=Red" and skips attributes with a blank ValueDisplay.
        /// </summary>
        public string AttributeListDisplay
        {
            get
            {
                return AttributeList == null ? "" : string.Join(Environment.NewLine,
                    AttributeList.Where(a => !string.IsNullOrWhiteSpace(a.ValueDisplay)).Select(a => string.Format("{0}={1}", a.Code, a.ValueDisplay)).ToArray());
            }
        }

        /// <summary>
        /// A missing first or last name becomes an empty string in the concatenation, so the result
        /// can start or end with a space.
        /// </summary>
        public string ShipmentContactDisplay
        {
            get
            {
                return Shipment == null ? "" : Shipment.ContactFirstName+" "+ Shipment.ContactLastName;
            }
        }

        public string ShipmentEmailDisplay
        {
            get
            {
                return Shipment == null ? "" : Shipment.Email;
            }
        }

        public string ShipmentAddressDisplay
        {
            get
            {
                return Shipment == null ? "" : Shipment.City;
            }
        }

        /// <summary>
        /// Returns an empty string only when the list is null. When the list exists but has no
        /// attribute with this code, the result is null.
        /// </summary>
        public string ShipmentTargetPointDisplay
        {
            get
            {
                return AttributeList == null ? "" : AttributeList.FirstOrDefault(x => x.Code == "PUNKT ODBIORU")?.Value;
            }
        }

        /// <summary>
        /// The attribute value wins even if it is empty. Shipment's ERP delivery name is used only
        /// when the attribute or its value is null.
        /// </summary>
        public string ShipmentDeliveryNameDisplay
        {
            get
            {
                var atrDeliveryName = AttributeList?.FirstOrDefault(x => x.Code == "SPOSÓB DOSTAWY")?.Value;
                if (atrDeliveryName == null)
                {
                    atrDeliveryName = Shipment == null ? string.Empty : Shipment.ErpDeliveryName;
                }
                return atrDeliveryName;
            }
        }

        /// <summary>
        /// Always derived from the item list; the setter discards assignments.
        /// </summary>
        public override int DocumentItemsCount
        {
            get { return DocumentItems?.Count() ?? 0; }
            set { }
        }

        public string DocumentItemsRealizationCountDisplay
        {
            get { return string.Format("{0}/{1}", DocumentItemsRealizedCount, DocumentItemsCount); }
        }

        /// <summary>
        /// Example: 3 of 8 items realized gives 300/8 = 37.5, and Math.Round's default to-even
        /// rounding gives 38. Both zero cases short-circuit, so there is no division by zero.
        /// </summary>
        public int DocumentItemsRealizationPercent
        {
            get { return (DocumentItemsCount == 0 || DocumentItemsRealizedCount == 0) ? 0 : (int)Math.Round((double)(100 * DocumentItemsRealizedCount) / (double)DocumentItemsCount); }
        }

        public int DocumentItemsCollectedPercent
        {
            get { return (DocumentItemsCount == 0 || DocumentItemsCollectedCount == 0) ? 0 : (int)Math.Round((double)(100 * DocumentItemsCollectedCount) / (double)DocumentItemsCount); }
        }

        public int DocumentItemsRealizedCount
        {
            get
            {
                return DocumentItems?.Count(a => a.ItemRealizationState == DocumentStorageItemRealizationStates.DocumentStorageItemRealized) ?? 0;
            }
        }

        /// <summary>
        /// An item counts only if its positive quantity is collected exactly. Over-collected or
        /// partly collected items are excluded.
        /// </summary>
        public int DocumentItemsCollectedCount
        {
            get
            {
                return DocumentItems?.Count(a => a.QuantityCollected > 0 && a.Quantity > 0 && a.QuantityCollected == a.Quantity) ?? 0;
            }
        }

        public bool IsAnyItemHasLotEnabled
        {
            get
            {
                return DocumentItems?.Any(x => x.ArticleLotEnabled) ?? false;
            }
        }

        /// <summary>
        /// A document deleted in the ERP is treated as canceled too.
        /// </summary>
        public bool IsCanceled
        {
            get { return DocumentStorageRealizationState == DocumentStorageRealizationStates.DocumentStorageCanceled || DocumentStorageRealizationState == DocumentStorageRealizationStates.DeletedInErp; }
        }

        /// <summary>
        /// ToList materializes the filtered items before they are changed, so the filter is not
        /// re-run while quantities are being reset.
        /// </summary>
        public void ResetItemRealization(Func<IDocumentStorageItem, bool> filter)
        {
            if (DocumentItems == null) return;

            DocumentItems.Where(filter).ToList().ForEach(x => x.QuantityRealized = 0);
        }

        public List<IDocumentStorageItem> DocumentItems
        {
            get => _documentItems;
            set => _documentItems = value;
        }

        /// <summary>
        /// Needs DocumentItems to be non-null; the constructor ensures this, but the setter can
        /// replace it. The entity is marked modified so the added item is persisted.
        /// </summary>
        public void DocumentItemsAdd(IDocumentStorageItem documentStorageItem)
        {
            DocumentItems.Add(documentStorageItem);
            SetEntityState(EntityStateType.Modified, "DocumentItems");
        }

        /// <summary>
        /// A shallow copy: the clone and the original share the same item and attribute lists.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion public properties
    }
}

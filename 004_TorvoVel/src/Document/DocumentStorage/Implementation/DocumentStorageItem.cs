/*
 * Represents one line of a storage document: the article, how much of it is planned, collected and
 * realized, lot details, and where it moves from and to. Three values are derived from the stored
 * data on every read: the realization state, the quantity text and the location text, and
 * ItemHtmlDisplay combines these into one HTML line. All instances share one static HTML template.
 * Location setters report a change of WarehouseLocationDisplay along with their own property, so
 * change tracking sees the derived text change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using TorvoVel.Article;
using TorvoVel.Article.Implementation;
using TorvoVel.Attribute;
using TorvoVel.Enums;
using TorvoVel.Main.Implementation;
using TorvoVel.Main.Extensions;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    /// <summary>
    /// Marked serializable, with ArticleLotFeatureDefinition registered as a known type. The lot
    /// feature list is typed by interface, so a data-contract serializer needs that concrete type
    /// named.
    /// </summary>
    [Serializable]
    [KnownType(typeof(ArticleLotFeatureDefinition))]
    public class DocumentStorageItem : WelbelioBusinessObject, IDocumentStorageItem
    {
        /// <summary>
        /// Placeholders in braces are swapped for item values in ItemHtmlDisplay. Any placeholder
        /// the item has no value for ends up as an empty string.
        /// </summary>
        private static readonly string ItemHtmlDisplayStringFormatDefault = "{QuantityDisplay} {ArticleUnitCode} - <b>{ArticleCode}</b> - {ArticleName500} {ArticleLotCaption} <b>{ArticleLotSerialNumber} {ArticleLotExpirationDate} {ArticleLotNumber} {ArticleLotProductionDate}</b> {ArticleLotFeatures}";
        /// <summary>
        /// Static, so a single call to SetItemHtmlDisplayStringFormat changes the display of every
        /// item in the process.
        /// </summary>
        private static string _itemHtmlDisplayStringFormat;

        /// <summary>
        /// The OptionalField fields let data serialized without them still deserialize; those
        /// fields are then left at their default values.
        /// </summary>
        [OptionalField] private string _articleLotNumber;
        [OptionalField] private DateTime? _articleLotProductionDate;
        [OptionalField] private string _articleLotUdi;
        [OptionalField]  private string _articleLotFeatureString;

        /// <summary>
        /// Public backing field. Assigning it directly skips the property setter, so
        /// _articleLotFeatureString is not rebuilt and the displayed features stay as they were.
        /// </summary>
        [OptionalField] public List<IArticleLotFeatureDefinition> _articleLotFeatureDefinitionsWithValues;

        /// <summary>
        /// Read back only when both QuantityRealized and QuantityCollected are null; otherwise
        /// ItemRealizationState computes the state from the quantities.
        /// </summary>
        private DocumentStorageItemRealizationStates _itemRealizationState;

        private string _sourceWarehouseLocation;
        private string _destinationWarehouseLocation;

        public const string SuggestCaption = "Sugerowana: ";

        public static void SetItemHtmlDisplayStringFormat(string documentHtmlDisplayStringFormat)
        {
            // A null or whitespace argument resets the shared template to the built-in default
            // rather than storing the blank value.
            _itemHtmlDisplayStringFormat = !string.IsNullOrWhiteSpace(documentHtmlDisplayStringFormat) ? documentHtmlDisplayStringFormat : ItemHtmlDisplayStringFormatDefault;
        }

        private static string GetItemHtmlDisplayStringFormat()
        {
            // Falls back to the default if no template has been set yet, so ItemHtmlDisplay always
            // has a template to fill.
            return string.IsNullOrWhiteSpace(_itemHtmlDisplayStringFormat) ? ItemHtmlDisplayStringFormatDefault : _itemHtmlDisplayStringFormat;
        }

        private string suggestedDestinationWarehouseLocation;

        [OptionalField] public string _sourceWarehouseLocationBackgroundColor;

        [OptionalField] public string _destinationWarehouseLocationBackgroundColor;

        [OptionalField] private LocalizationFieldType? _sourceWarehouseLocalizationMask;

        [OptionalField] private LocalizationFieldType? _destinationWarehouseLocalizationMask;

        [OptionalField] public List<IAttribute> _attributeList;

        [OptionalField] public int? _articleLotId;

        [OptionalField] public DateTime? _articleLotExpirationDate;

        [OptionalField] public string _articleLotSerialNumber;

        [OptionalField] public bool _articleLotEnabled;

        [OptionalField] public int? _sourceWarehouseLocationScanId;

        [OptionalField] public int? _destinationWarehouseLocationScanId;

        [OptionalField] public DateTime? _lastUpdateDate;

        [OptionalField] public int? _groupedItemId;

        [OptionalField] public int? _splitItemId;

        [OptionalField] public decimal _quantityOrigin;

        [OptionalField] public bool? _isArchive;

        [OptionalField] private bool? _packingField;

        [OptionalField] private int? _warehouseLocalizationExternalId;

        [OptionalField] private string _articleUnitCode;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DocumentStorageItem()
        {
        }

        /// <summary>
        /// Constructor initializing with some base parameters.
        /// </summary>
        public DocumentStorageItem(IDocumentStorageItem documentStorageItem)
        {
            this.CopyParameters(documentStorageItem);
        }

        /// <summary>
        /// Copies identity, quantity, location id, lot id, grouping and parent location fields from
        /// another item. Id, ArticleName, the location name strings, the colors and most lot
        /// details are not copied. It is virtual so derived items can copy more.
        /// </summary>
        public virtual void CopyParameters(IDocumentStorageItem documentStorageItem)
        {
            DocumentStorageId = documentStorageItem.DocumentStorageId;
            ForeignId = documentStorageItem.ForeignId;
            OrderForeignId = documentStorageItem.OrderForeignId;
            ArticleId = documentStorageItem.ArticleId;
            ArticleEAN = documentStorageItem.ArticleEAN;
            ArticleCode = documentStorageItem.ArticleCode;
            Quantity = documentStorageItem.Quantity;
            QuantityCollected = documentStorageItem.QuantityCollected;
            QuantityRealized = documentStorageItem.QuantityRealized;
            SourceWarehouseLocationId = documentStorageItem.SourceWarehouseLocationId;
            DestinationWarehouseLocationId = documentStorageItem.DestinationWarehouseLocationId;
            // The description and parent addresses are overwritten only when the source value is
            // non-blank, so a blank source leaves this item's existing text in place.
            if (!string.IsNullOrWhiteSpace(documentStorageItem.ItemDescription))
                ItemDescription = string.Copy(documentStorageItem.ItemDescription);
            PackingNumber = documentStorageItem.PackingNumber;
            // Reads the source's state, which may be derived from its quantities, and stores it in
            // _itemRealizationState. The quantities were copied just above, so this item derives
            // the same state anyway unless both are null.
            ItemRealizationState = documentStorageItem.ItemRealizationState;
            ItemRealizationPlannedOrder = documentStorageItem.ItemRealizationPlannedOrder;
            SourceWarehouseLocationScanId = documentStorageItem.SourceWarehouseLocationScanId;
            DestinationWarehouseLocationScanId = documentStorageItem.DestinationWarehouseLocationScanId;
            LastUpdateDate = documentStorageItem.LastUpdateDate;
            IsArchive = documentStorageItem.IsArchive;
            GroupedItemId = documentStorageItem.GroupedItemId;
            ForeignBatchId = documentStorageItem.ForeignBatchId;
            ArticleLotId = documentStorageItem.ArticleLotId;
            QuantityOrigin = documentStorageItem.QuantityOrigin;
            SplitedItemId = documentStorageItem.SplitedItemId;
            ArticleUnitCode = documentStorageItem.ArticleUnitCode;
            DestinationParentLocalizationId = documentStorageItem.DestinationParentLocalizationId;
            SourceParentLocalizationId = documentStorageItem.SourceParentLocalizationId;
            if (!string.IsNullOrWhiteSpace(documentStorageItem.DestinationParentLocalizationFullAddress))
                DestinationParentLocalizationFullAddress = string.Copy(documentStorageItem.DestinationParentLocalizationFullAddress);
            if (!string.IsNullOrWhiteSpace(documentStorageItem.SourceParentLocalizationFullAddress))
                SourceParentLocalizationFullAddress = string.Copy(documentStorageItem.SourceParentLocalizationFullAddress);
        }

        public int? Id { get; set; }

        public int DocumentStorageId { get; set; }

        public int ForeignId { get; set; }

        public int? OrderForeignId { get; set; }

        public int ArticleId { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// Null quantities count as zero. Example: Quantity 10, collected 6, realized 4 gives
        /// 10-6-4 = 0, so IsQuantityToTake is false.
        /// </summary>
        private decimal QuantityToTake => Quantity - (QuantityCollected ?? 0) - (QuantityRealized ?? 0);

        public bool IsQuantityToTake => QuantityToTake > 0;

        public decimal? QuantityCollected { get; set; }

        public decimal? QuantityRealized { get; set; }

        /// <summary>
        /// Shows "realized/planned" when a realization differs from the plan, otherwise just the
        /// plan, with up to four decimals. A collected amount follows in brackets, or "P" when it
        /// equals the plan. Examples: 10 planned, 4 realized, 6 collected gives "4/10 (6)".
        /// Realized null and 10 collected gives "10 (P)", because 10 != null is true. With all
        /// three at 10 the bracket is dropped and the result is "10".
        /// </summary>
        public string QuantityDisplay =>
            (QuantityRealized != null && QuantityRealized != Quantity
                 ? string.Format("{0:0.####}/{1:0.####}", QuantityRealized ?? 0, Quantity)
                 : Quantity.ToString("0.####")) +
            (QuantityCollected > 0 && (QuantityCollected != Quantity || QuantityCollected != QuantityRealized)
                 ? " (" + (QuantityCollected == Quantity ? "P" : QuantityCollected.Value.ToString("0.####")) + ")"
                 : "");


        public int? SourceWarehouseLocationId { get; set; }

        public int? DestinationWarehouseLocationId { get; set; }

        public string ItemDescription { get; set; }

        public string PackingNumber { get; set; }

        public string ArticleCode { get; set; }

        public string ArticleName { get; set; }

        public string ArticleEAN { get; set; }

        public int? ArticleForeignId { get; set; }

        public string ItemHtmlDisplay
        {
            get
            {
                // The comparison is case-insensitive through ToUpper, and two nulls also count as
                // equal. It matters only when the template prints the code, so that the same text
                // does not appear twice.
                bool articleCodeEqualArticleName =
                        ArticleCode?.ToUpper() == ArticleName?.ToUpper()
                        && GetItemHtmlDisplayStringFormat().Contains("{ArticleCode}")
                    ;

                // Fills the shared template one placeholder at a time. string.Replace removes a
                // placeholder whose replacement is null. Dates use the current culture's short
                // date format.
                return
                    GetItemHtmlDisplayStringFormat()
                    .Replace("{ArticleCode}", ArticleCode)
                    .Replace("{ArticleName}", articleCodeEqualArticleName ? "" : ArticleName)
                    .Replace("{ArticleName500}", articleCodeEqualArticleName ? "" : ArticleName.Truncate(500, "…"))
                    .Replace("{QuantityDisplay}", QuantityDisplay)
                    .Replace("{ItemDescription}", ItemDescription)
                    .Replace("{ItemDescriptionSingleLine}", ItemDescription.ToSingleLine())
                    .Replace("{ItemDescription500}", ItemDescription.Truncate(500, "…"))
                    .Replace("{WarehouseLocationDisplay}", WarehouseLocationDisplay)
                    .Replace("{ArticleEan}", this.ArticleEAN)
                    .Replace("{ArticleLotCaption}", (ArticleLotEnabled==false && ArticleLotId==null) ? string.Empty : ArticleLotCaption)
                    .Replace("{ArticleLotSerialNumber}", ArticleLotSerialNumber)
                    .Replace("{ArticleLotExpirationDate}", ArticleLotExpirationDate?.ToShortDateString())
                    .Replace("{ArticleLotNumber}", ArticleLotNumber)
                    .Replace("{ArticleLotProductionDate}", ArticleLotProductionDate?.ToShortDateString())
                    .Replace("{ArticleLotFeatures}", _articleLotFeatureString)
                    .Replace("{ArticleUnitCode}", _articleUnitCode)
                    .Replace("  ", " ")
                    .Trim()
                    ;
            }
        }

        /// <summary>
        /// The caption text depends only on whether ArticleLotUdi holds a non-blank value.
        /// </summary>
        private string ArticleLotCaption => string.IsNullOrWhiteSpace(ArticleLotUdi) ? "<br>Cechy" : "<br>Cechy UDI";

        public DateTime? ArticleLotProductionDate
        {
            get { return _articleLotProductionDate; }
            set { _articleLotProductionDate = value; }
        }

        public string ArticleLotNumber
        {
            get { return _articleLotNumber; }
            set { _articleLotNumber = value; }
        }

        public string ArticleLotUdi
        {
            get { return _articleLotUdi; }
            set { _articleLotUdi = value; }
        }

        public List<IArticleLotFeatureDefinition> ArticleLotFeatureDefinitionsWithValues
        {
            get { return _articleLotFeatureDefinitionsWithValues; }
            set
            {
                _articleLotFeatureDefinitionsWithValues = value;
                // Rebuilds the cached features text: features sorted by Code, only those with
                // IsDisplayed, each written as "<b>Code</b> - Value", joined with ", ". The value
                // must not be null, since OrderBy is called on it directly.
                _articleLotFeatureString = string.Join(", ",
                    value.OrderBy(a => a.Code)
                    .Where(x => x.IsDisplayed)
                    .Select(x => "<b>" + x.Code + "</b> - " + x.Value))
                    ;
            }
        }

        public DocumentStorageItemRealizationStates ItemRealizationState
        {
            get
            {
                // Realized quantity takes priority. It gives Realized when it reaches the plan,
                // PartlyRealized when it is positive, and when it is zero or less the collected
                // quantity decides. Example with a plan of 10: realized 0 and collected 3 gives
                // PartlyCollected, and realized 4 gives PartlyRealized whatever was collected. A
                // plan of 0 with realized 0 counts as Realized.
                if (QuantityRealized != null)
                {
                    if (QuantityRealized >= Quantity)
                    {
                        return DocumentStorageItemRealizationStates.DocumentStorageItemRealized;
                    }

                    if (QuantityRealized <= 0)
                    {
                        if (QuantityCollected >= Quantity)
                        {
                            return DocumentStorageItemRealizationStates.DocumentStorageItemCollected;
                        }

                        if (QuantityCollected > 0)
                        {
                            return DocumentStorageItemRealizationStates.DocumentStorageItemPartlyCollected;
                        }

                        return DocumentStorageItemRealizationStates.DocumentStorageItemUnrealized;
                    }

                    return DocumentStorageItemRealizationStates.DocumentStorageItemPartlyRealized;
                }

                if (QuantityCollected != null)
                {
                    if (QuantityCollected >= Quantity)
                    {
                        return DocumentStorageItemRealizationStates.DocumentStorageItemCollected;
                    }

                    if (QuantityCollected <= 0)
                    {
                        return DocumentStorageItemRealizationStates.DocumentStorageItemUnrealized;
                    }

                    return DocumentStorageItemRealizationStates.DocumentStorageItemPartlyCollected;
                }

                // Only when neither quantity has been recorded does the last assigned state apply.
                return _itemRealizationState;
            }
            set { _itemRealizationState = value; }
        }

        public int? ItemRealizationStateId
        {
            get { return (int)ItemRealizationState; }
            // The getter never returns null. The setter needs a value, because value.Value throws
            // on null.
            set { ItemRealizationState = (DocumentStorageItemRealizationStates)value.Value; }
        }

        public string WarehouseLocationDisplay
        {
            get
            {
                // Gives "source → destination", each followed by its parent address in brackets
                // when one exists, and an empty string when both names are blank. Example: source
                // "A1", destination "B2" with parent "H3" gives "A1 → B2 (H3)".
                string locationDisplayString = string.IsNullOrWhiteSpace(SourceWarehouseLocation) && string.IsNullOrWhiteSpace(DestinationWarehouseLocation) ? "" :
                    string.Format("{0} → {1}",
                        !string.IsNullOrWhiteSpace(SourceParentLocalizationFullAddress) ? $"{SourceWarehouseLocation} ({SourceParentLocalizationFullAddress})" : SourceWarehouseLocation,
                        !string.IsNullOrWhiteSpace(DestinationParentLocalizationFullAddress) ? $"{DestinationWarehouseLocation} ({DestinationParentLocalizationFullAddress})" : DestinationWarehouseLocation
                    );
                // The suggested destination is shown, after SuggestCaption, only when no actual
                // source or destination location is present.
                if (
                    string.IsNullOrWhiteSpace(locationDisplayString)
                    && !string.IsNullOrWhiteSpace(SuggestedDestinationWarehouseLocation)
                )
                {
                    return SuggestCaption + SuggestedDestinationWarehouseLocation;
                }

                return locationDisplayString;
            }
        }

        public bool? IsVisible { get; set; }
        public int? ItemRealizationPlannedOrder { get; set; }

        public byte[] Thumbnail { get; set; }
        public int? SuggestedDestinationWarehouseLocationId { get; set; }

        public string DestinationWarehouseLocation
        {
            get { return _destinationWarehouseLocation; }
            set
            {
                _destinationWarehouseLocation = value;

                // WarehouseLocationDisplay is derived from this value, so it is flagged Modified
                // as well, to keep its display current.
                this.SetEntityState(EntityStateType.Modified, nameof(DestinationWarehouseLocation));
                this.SetEntityState(EntityStateType.Modified, nameof(WarehouseLocationDisplay));
            }
        }

        public string SuggestedDestinationWarehouseLocation
        {
            get { return suggestedDestinationWarehouseLocation; }
            set
            {
                suggestedDestinationWarehouseLocation = value;

                this.SetEntityState(EntityStateType.Modified, nameof(SuggestedDestinationWarehouseLocation));
                this.SetEntityState(EntityStateType.Modified, nameof(WarehouseLocationDisplay));
            }
        }

        public string SourceWarehouseLocation
        {
            get { return _sourceWarehouseLocation; }
            set
            {
                _sourceWarehouseLocation = value;

                this.SetEntityState(EntityStateType.Modified, nameof(SourceWarehouseLocation));
                this.SetEntityState(EntityStateType.Modified, nameof(WarehouseLocationDisplay));
            }
        }

        public int? ForeignBatchId { get; set; }

        public string SourceWarehouseLocationBackgroundColor
        {
            get { return _sourceWarehouseLocationBackgroundColor; }
            set { _sourceWarehouseLocationBackgroundColor = value; }
        }

        public string DestinationWarehouseLocationBackgroundColor
        {
            get { return _destinationWarehouseLocationBackgroundColor; }
            set { _destinationWarehouseLocationBackgroundColor = value; }
        }

        public System.Drawing.Color? SystemSourceWarehouseLocationBackgroundColor
        {
            get
            {
                // Only values starting with "#" are parsed by ColorTranslator.FromHtml, for
                // example "#FF0000". Blank values and other formats give null.
                if (string.IsNullOrWhiteSpace(SourceWarehouseLocationBackgroundColor) ||
                    !SourceWarehouseLocationBackgroundColor.StartsWith("#"))
                {
                    return null;
                }
                return System.Drawing.ColorTranslator.FromHtml(SourceWarehouseLocationBackgroundColor);
            }
        }

        public System.Drawing.Color? SystemDestinationWarehouseLocationBackgroundColor
        {
            get
            {
                if (string.IsNullOrWhiteSpace(DestinationWarehouseLocationBackgroundColor) ||
                    !DestinationWarehouseLocationBackgroundColor.StartsWith("#"))
                {
                    return null;
                }
                return System.Drawing.ColorTranslator.FromHtml(DestinationWarehouseLocationBackgroundColor);
            }
        }

        public List<IAttribute> AttributeList
        {
            get { return _attributeList; }
            set { _attributeList = value; }
        }

        public LocalizationFieldType? SourceWarehouseLocalizationMask
        {
            get { return _sourceWarehouseLocalizationMask; }
            set { _sourceWarehouseLocalizationMask = value; }
        }

        public LocalizationFieldType? DestinationWarehouseLocalizationMask
        {
            get { return _destinationWarehouseLocalizationMask; }
            set { _destinationWarehouseLocalizationMask = value; }
        }

        public int? ArticleLotId
        {
            get { return _articleLotId; }
            set { _articleLotId = value; }
        }

        public DateTime? ArticleLotExpirationDate
        {
            get { return _articleLotExpirationDate; }
            set { _articleLotExpirationDate = value; }
        }

        public string ArticleLotSerialNumber
        {
            get { return _articleLotSerialNumber; }
            set { _articleLotSerialNumber = value; }
        }

        public bool ArticleLotEnabled
        {
            get { return _articleLotEnabled; }
            set { _articleLotEnabled = value; }
        }

        public int? SourceWarehouseLocationScanId
        {
            get { return _sourceWarehouseLocationScanId; }
            set { _sourceWarehouseLocationScanId = value; }
        }

        public int? DestinationWarehouseLocationScanId
        {
            get { return _destinationWarehouseLocationScanId; }
            set { _destinationWarehouseLocationScanId = value; }
        }

        public DateTime? LastUpdateDate
        {
            get { return _lastUpdateDate; }
            set { _lastUpdateDate = value; }
        }

        public int? GroupedItemId
        {
            get { return _groupedItemId; }
            set { _groupedItemId = value; }
        }

        public int? SplitedItemId
        {
            get { return _splitItemId; }
            set { _splitItemId = value; }
        }

        public decimal QuantityOrigin
        {
            get { return _quantityOrigin; }
            set { _quantityOrigin = value; }
        }

        public bool? IsArchive
        {
            get { return _isArchive; }
            set { _isArchive = value; }
        }

        public bool? PackingField
        {
            get { return _packingField; }
            set { _packingField = value; }
        }

        public int? WarehouseLocalizationExternalId
        {
            get { return _warehouseLocalizationExternalId; }
            set { _warehouseLocalizationExternalId = value; }
        }

        public string ArticleUnitCode
        {
            get { return _articleUnitCode; }
            set { _articleUnitCode = value; }
        }

        /// <summary>
        /// Parent localization fields add the address shown in brackets by
        /// WarehouseLocationDisplay.
        /// </summary>
        [OptionalField] private int? _sourceParentLocalizationId;
        public int? SourceParentLocalizationId
        {
            get { return _sourceParentLocalizationId; }
            set { _sourceParentLocalizationId = value; }
        }

        [OptionalField] private string _sourceParentLocalizationFullAddress;
        public string SourceParentLocalizationFullAddress
        {
            get { return _sourceParentLocalizationFullAddress; }
            set { _sourceParentLocalizationFullAddress = value; }
        }

        [OptionalField] private int? _destinationParentLocalizationId;
        public int? DestinationParentLocalizationId
        {
            get { return _destinationParentLocalizationId; }
            set { _destinationParentLocalizationId = value; }
        }

        [OptionalField] private string _destinationParentLocalizationFullAddress;
        public string DestinationParentLocalizationFullAddress
        {
            get { return _destinationParentLocalizationFullAddress; }
            set { _destinationParentLocalizationFullAddress = value; }
        }
    }
}

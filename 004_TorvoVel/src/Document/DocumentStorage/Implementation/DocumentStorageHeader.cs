/*
 * Builds the header of a storage document and renders it for display, on top of the shared
 * Document base. A few static members (customer-code configuration, current warehouse and source
 * ids, an HTML template) are shared by every instance and should be set before any display
 * property is read. DocumentHtmlDisplay fills the template from the other display properties:
 * DocuemntNumberDisplay, WarehouseCodeDisplay, CustomerCodeDisplay and UserDisplay. Some setters
 * also mark the entity as modified through SetEntityState, naming the property that changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorvoVel.Document.Implementation;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;
using TorvoVel.Main.Extensions;
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Implementation.Warehouse;
using TorvoVel.Stocks.Warehouse;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    /// <summary>
    /// KnownType lets a data-contract serializer write the concrete Warehouse and
    /// DocumentStorageShipment objects held behind the IWarehouse and IDocumentStorageShipment
    /// properties.
    /// </summary>
    [Serializable, KnownType(typeof(Warehouse)), KnownType(typeof(DocumentStorageShipment))]
    public class DocumentStorageHeader : Document.Implementation.Document, IDocumentStorageHeader
    {
        #region Object members
        /// <summary>
        /// Shared by all instances and keyed by DocumentStorageTypeId, with key 0 as the fallback;
        /// values 1 and 2 choose what CustomerCodeDisplay shows. When null or empty,
        /// CustomerCodeDisplay returns an empty string.
        /// </summary>
        public static Dictionary<int, int> CustomerCodeConfiguration;

        /// <summary>
        /// Shared by all instances; compared with Warehouse.Id in WarehouseCodeDisplay, so a header
        /// in this warehouse hides its warehouse code.
        /// </summary>
        public static int? CurrentWarehouseId;

        /// <summary>
        /// Shared by all instances; compared with SourceId in WarehouseCodeDisplay once the
        /// warehouse matches.
        /// </summary>
        public static int? CurrentSourceId;

        /// <summary>
        /// Set only through SetDocumentHtmlDisplayStringFormat; read through
        /// GetDocumentHtmlDisplayStringFormat, which falls back to the default while this is unset.
        /// </summary>
        private static string _documentHtmlDisplayStringFormat;

        public virtual int DocumentItemsCount { get; set; }

        public int? AssignedUserId { get; set; }

        public string AssignedUserLogin { get; set; }

        public int? CustomerId { get; set; }

        public string Description { get; set; }

        public int? DestinationWarehouseId { get; set; }

        public string DocuemntNumberDisplay
        {
            get
            {
                // A stored DocumentNumber always wins. With no number and an Unset type, this
                // falls through and returns null.
                if (DocumentNumber == null && this.DocumentStorageType != DocumentStorageTypes.Unset)
                {
                    // Starts from the enum name of the storage type.
                    string documentDisplay = DocumentStorageType.ToString();
                    // Three type pairings show the foreign type name instead, e.g. PM with foreign
                    // PW. A null ForeignType never matches, so the storage type name stays.
                    if (DocumentStorageType == DocumentStorageTypes.PM && ForeignType == WmsForeignDocumentTypes.PW ||
                        DocumentStorageType == DocumentStorageTypes.WM && ForeignType == WmsForeignDocumentTypes.RW ||
                        DocumentStorageType == DocumentStorageTypes.INA && ForeignType == WmsForeignDocumentTypes.INC)
                        documentDisplay = ForeignType.ToString();

                    // A positive Id is appended, so PM with foreign PW and Id 15 gives "PW-15". A
                    // null or non-positive Id gives just "PW".
                    return Id.GetValueOrDefault() > 0 ? string.Format("{0}-{1}", documentDisplay, Id) : documentDisplay;
                }
                
                return DocumentNumber;
            }
        }

        public DateTime? DocumentDate { get; set; }

        public string CustomerCodeDisplay
        {
            get
            {
                // With no configuration, nothing is shown and no lookup is made.
                if (CustomerCodeConfiguration == null || !CustomerCodeConfiguration.Any()) return string.Empty;

                // DocumentStorageTypeId always has a value, because its getter casts the enum. A
                // missing key leaves selectionSetting at 0.
                CustomerCodeConfiguration.TryGetValue(DocumentStorageTypeId.GetValueOrDefault(), out int selectionSetting);
                // Both a missing key and an explicit 0 fall back to the key 0 entry. For example,
                // {0:2, 5:1} gives CustomerCode for type id 5 and CustomerName for type id 7.
                if (selectionSetting == 0) CustomerCodeConfiguration.TryGetValue(0, out selectionSetting);

                // Only 1 and 2 produce text. Any other value, including a missing fallback, yields
                // an empty string.
                switch (selectionSetting)
                {
                    case 1:
                        return CustomerCode;
                    case 2:
                        return CustomerName;
                }

                return string.Empty;
            }
        }

        public string WarehouseCodeDisplay
        {
            get
            {
                // A null Warehouse gives a null Id, which equals a null CurrentWarehouseId but
                // differs from any set value. In that case the method returns null.
                if (Warehouse?.Id != CurrentWarehouseId)
                {
                    // The code is followed by the warehouse's source name in parentheses when that
                    // name is not blank, e.g. "W1 (S1)"; otherwise the code is returned alone.
                    return !string.IsNullOrWhiteSpace(Warehouse?.SourceName) ? Warehouse?.Code + " (" + Warehouse?.SourceName + ")" : Warehouse?.Code;
                }
                // Reached only when the warehouse matches the current one. A different source then
                // shows just the header's own SourceName in parentheses.
                if (SourceId != CurrentSourceId)
                {
                    return "(" + SourceName + ")";
                }
                
                return string.Empty;
            }
        }

        /// <summary>
        /// Blank input resets the template to the default instead of storing it. The change affects
        /// every instance's DocumentHtmlDisplay.
        /// </summary>
        public static void SetDocumentHtmlDisplayStringFormat(string documentHtmlDisplayStringFormat)
        {
            _documentHtmlDisplayStringFormat = !string.IsNullOrWhiteSpace(documentHtmlDisplayStringFormat) ? documentHtmlDisplayStringFormat : DocumentHtmlDisplayStringFormatDefault;
        }

        private static string GetDocumentHtmlDisplayStringFormat()
        {
            // Also covers the case where SetDocumentHtmlDisplayStringFormat was never called.
            return string.IsNullOrWhiteSpace(_documentHtmlDisplayStringFormat) ? DocumentHtmlDisplayStringFormatDefault : _documentHtmlDisplayStringFormat;
        }

        /// <summary>
        /// Uses only DocumentNumber, WarehouseCode, Description and CustomerCode placeholders, with
        /// line breaks between them.
        /// </summary>
        private static readonly string DocumentHtmlDisplayStringFormatDefault = "<b><size=+1.75>{DocumentNumber}</size></b><br>{WarehouseCode}<br>{Description}<br>{CustomerCode}";

        public string DocumentHtmlDisplay
        {
            get
            {
                // States not listed below leave the number without a color tag.
                string documentNumber = DocuemntNumberDisplay;

                // Each verification state wraps the number in its own color tag; the tag values
                // are kept exactly as written.
                switch (VerificationState)
                {
                    case DocumentStorageVerificationsStates.ForVerification:
                    case DocumentStorageVerificationsStates.VerificationInProgress:
                        documentNumber = "<color=#FFFFA500>" + DocuemntNumberDisplay + "</color>";
                        break;
                    case DocumentStorageVerificationsStates.VerificationIncorret:
                        documentNumber = "<color=#FFFF0000>" + DocuemntNumberDisplay + "</color>";
                        break;
                    case DocumentStorageVerificationsStates.VerificationOK:
                        documentNumber = "<color=#FF90EE90>" + DocuemntNumberDisplay + "</color>";
                        break;
                }

                // Each placeholder is replaced in sequence by plain string replacement, and a null
                // value simply removes the placeholder. Text inserted by an earlier call is
                // scanned by every later call, so a value containing "{Description}" would itself
                // be replaced. Ids and counts use the invariant culture, while dates use the
                // current culture's short date format.
                return GetDocumentHtmlDisplayStringFormat()
                    .Replace("{Id}", Id?.ToString(System.Globalization.CultureInfo.InvariantCulture))
                    .Replace("{EAN}", EAN)
                    .Replace("{DocumentStorageType}", DocumentStorageType.ToString())
                    .Replace("{DocumentStorageRealizationState}", DocumentStorageRealizationState.GetStringValue())
                    .Replace("{ShipmentWaybill}", ShipmentWaybill)
                    .Replace("{ShipmentDisplay}", ShipmentDisplay)
                    .Replace("{OrderForeignNumber}", OrderForeignNumber)
                    .Replace("{OrderErpNumber}", OrderErpNumber)
                    .Replace("{LockUserLogin}", LockUserLogin)
                    .Replace("{RealizingUserLogin}", RealizingUserLogin)
                    .Replace("{FGUID}", FGUID)
                    .Replace("{StorageDateBegin}", StorageDateBegin?.ToShortDateString())
                    .Replace("{ForeignType}", ForeignType.ToString())
                    .Replace("{UserDisplay}", UserDisplay)
                    .Replace("{ForeignNumber}", ForeignNumber)
                    .Replace("{DocumentNumber}", documentNumber)
                    .Replace("{WarehouseCode}", WarehouseCodeDisplay)
                    .Replace("{Description}", Description)
                    .Replace("{DescriptionSingleLine}", Description?.ToSingleLine())
                    .Replace("{Description500}", Description?.Truncate(500, "…"))
                    .Replace("{CustomerCode}", CustomerCodeDisplay)
                    .Replace("{PercentageOfRealization}", PercentageOfRealizationDisplay)
                    .Replace("{StorageDate}", StorageDate?.ToShortDateString())
                    .Replace("{DocumentItemsCount}", DocumentItemsCount.ToString(System.Globalization.CultureInfo.InvariantCulture))
                    .Replace("{DocumentDate}", DocumentDate?.ToShortDateString())
                    .Replace("{ShipmentName}", ShipmentName)
                    .Replace("{AssignedUserLogin}", AssignedUserLogin)
                    .Replace("{DeliveryAddress}", DeliveryAddress)
                    ;
            }
        }

        /// <summary>
        /// Backed by an optional serialized field, so data without it deserializes to null.
        /// </summary>
        public string OrderErpNumber { get => _orderErpNumber; set => _orderErpNumber = value; }

        public string DocumentStorageRealizationStateDisplay { get => DocumentStorageRealizationState.GetStringValue(); }

        public int? DocumentStorageRealizationStateId
        {
            // The getter always returns a value because it casts the enum.
            get { return (int)DocumentStorageRealizationState; }
            // Assigning null throws InvalidOperationException from Value, unlike
            // RealizationTypeId, which maps null to 0.
            set { DocumentStorageRealizationState = (DocumentStorageRealizationStates)value.Value; }
        }

        public DocumentStorageTypes DocumentStorageType { get; set; }

        public int? DocumentStorageTypeId
        {
            get { return (int)DocumentStorageType; }
            // Assigning null throws InvalidOperationException. Any integer, including one that
            // matches no enum member, is accepted by the cast.
            set { DocumentStorageType = (DocumentStorageTypes)value.Value; }
        }

        public string EAN { get; set; }

        public int? ForeignId { get; set; }

        public string ForeignNumber { get; set; }

        public int? OrderForeignId { get; set; }

        public string OrderForeignNumber { get; set; }

        public int? RealizingUserId { get; set; }

        public string RealizingUserLogin { get; set; }


        public string UserDisplay => GetUserDisplay();

        /// <summary>
        /// Picks the first non-blank login in this order: lock user, then realizing user. Otherwise
        /// it returns the assigned login, which may be null or blank.
        /// </summary>
        private string GetUserDisplay()
        {
            if (!string.IsNullOrWhiteSpace(LockUserLogin))
            {
                return LockUserLogin;
            }
            if (!string.IsNullOrWhiteSpace(RealizingUserLogin))
            {
                return RealizingUserLogin;
            }
            
            return AssignedUserLogin;
        }

        public string ShipmentDisplay
        {
            // Null parts format as empty strings, so a missing name still leaves a leading space,
            // e.g. " W1".
            get { return string.Format("{0} {1}", ShipmentName, ShipmentWaybill); }
        }

        public string ShipmentName { get; set; }

        public string ShipmentReturnWaybill { get; set; }

        public int? SourceWarehouseId { get; set; }

        public DateTime? StorageDate { get; set; }

        public DateTime? StorageDateBegin { get; set; }

        public bool UserFunctionRequired { get; set; }

        private string _customerCode;

        public string CustomerCode
        {
            get { return _customerCode; }
            set
            {
                _customerCode = value;
                // Writing CustomerCode marks the entity modified under this name, while
                // CustomerName's setter does not.
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "CustomerCode");
            }
        }
        /// <summary>
        /// OptionalField lets serialized data that lacks this field deserialize, leaving it at its
        /// default; the same holds for every field marked this way below.
        /// </summary>
        [OptionalField] private string _customerName;

        public string CustomerName { get => _customerName; set => _customerName = value; }

        public int? RealizationTypeId
        {
            get { return (int)RealizationType; }
            // A null assignment becomes the enum's 0 value rather than throwing.
            set { RealizationType = (DocumentStorageRealizationTypes)value.GetValueOrDefault(); }
        }

        public string RealizationTypeDisplay { get => RealizationType.GetStringValue(); }

        private string _destinationWarehouseCode;
        private DocumentStorageRealizationStates _documentStorageRealizationState;

        public DocumentStorageRealizationStates DocumentStorageRealizationState
        {
            get => _documentStorageRealizationState;
            set
            {
                _documentStorageRealizationState = value;
                // Every assignment marks the entity modified, even when the value is unchanged;
                // the other SetEntityState setters behave the same way.
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "DocumentStorageRealizationState");
            }
        }

        private string _sourceWarehouseCode;

        public string SourceWarehouseCode
        {
            get { return _sourceWarehouseCode; }
            set
            {
                _sourceWarehouseCode = value;
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "SourceWarehouseCode");
            }
        }

        public string DestinationWarehouseCode
        {
            get => _destinationWarehouseCode;
            set
            {
                _destinationWarehouseCode = value;
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "DestinationWarehouseCode");
            }
        }

        private DocumentStorageRealizationTypes _realizationType;
        public DocumentStorageRealizationTypes RealizationType
        {
            get => _realizationType;
            set
            {
                _realizationType = value;
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "RealizationType");
            }
        }

        public int? SourceDocumentStorageId { get; set; }

        public int? SourceDocumentStorageTypeId { get; set; }

        public int? UserFunctionMask { get; set; }
        public int? LockUserId { get; set; }

        public string LockUserLogin { get; set; }

        public DateTime? LockDate { get; set; }

        /// <summary>
        /// A header counts as locked only by LockUserId; LockUserLogin and LockDate are not
        /// checked.
        /// </summary>
        public bool IsLocked => LockUserId.HasValue;

        public decimal PercentageOfRealization { get; set; }

        /// <summary>
        /// Values above zero show up to two decimals in the current culture, e.g. 40 gives "40 %"
        /// and 12.5 gives "12.5 %". Zero or negative values give an empty string.
        /// </summary>
        public string PercentageOfRealizationDisplay => PercentageOfRealization > 0 ? string.Format("{0} %", PercentageOfRealization.ToString("0.##")) : ""; 

        /// <summary>
        /// True only for the three types GMP, GPM and GWM.
        /// </summary>
        public bool IsGroupedDocument => DocumentStorageType == DocumentStorageTypes.GMP || DocumentStorageType == DocumentStorageTypes.GPM || DocumentStorageType == DocumentStorageTypes.GWM;
        [OptionalField] private int? _sourceVirtualWarehouseId;

        /// <summary>
        /// Source virtual warehouse
        /// </summary>
        public int? SourceVirtualWarehouseId { get => _sourceVirtualWarehouseId; set => _sourceVirtualWarehouseId = value; }
        [OptionalField] private string _sourceVirtualWarehouseCode;

        /// <summary>
        /// Source virtual warehouse
        /// </summary>
        public string SourceVirtualWarehouseCode { get => _sourceVirtualWarehouseCode; set => _sourceVirtualWarehouseCode = value; }
        [OptionalField] private int? _destinationVirtualWarehouseId;

        /// <summary>
        /// Destination virtual warehouse
        /// </summary>
        public int? DestinationVirtualWarehouseId { get => _destinationVirtualWarehouseId; set => _destinationVirtualWarehouseId = value; }

        [OptionalField] private string _destinationVirtualWarehouseCode;

        /// <summary>
        /// Destination virtual warehouse
        /// </summary>
        public string DestinationVirtualWarehouseCode { get => _destinationVirtualWarehouseCode; set => _destinationVirtualWarehouseCode = value; }
        [OptionalField] private int? _documentCenterId;

        /// <summary>
        /// Document center
        /// </summary>
        public int? DocumentCenterId { get => _documentCenterId; set => _documentCenterId = value; }
        [OptionalField] private DocumentStorageVerificationsStates _verificationState;

        /// <summary>
        /// Verificaaction status
        /// </summary>
        public DocumentStorageVerificationsStates VerificationState { get => _verificationState; set => _verificationState = value; }

        /// <summary>
        /// Verificaction status id
        /// </summary>
        public int VerificationStateId { get => (int)VerificationState; set => VerificationState = (DocumentStorageVerificationsStates)value; }
        [OptionalField] private DateTime? _verificationDateCreate;


        /// <summary>
        /// Verificaction date created
        /// </summary>
        public DateTime? VerificationDateCreate { get => _verificationDateCreate; set => _verificationDateCreate = value; }
        [OptionalField] private DateTime? _verificationDateBegin;

        /// <summary>
        /// Verificaction begin date
        /// </summary>
        public DateTime? VerificationDateBegin { get => _verificationDateBegin; set => _verificationDateBegin = value; }
        [OptionalField] private DateTime? _verificationDateCompleted;

        /// <summary>
        /// Verificaction completed date
        /// </summary>
        public DateTime? VerificationDateCompleted { get => _verificationDateCompleted; set => _verificationDateCompleted = value; }
        [OptionalField] private decimal? _verificationIncorrectItemQuantity;

        /// <summary>
        /// Verificaction incorrec item quantity
        /// </summary>
        public decimal? VerificationIncorrectItemQuantity { get => _verificationIncorrectItemQuantity; set => _verificationIncorrectItemQuantity = value; }
        [OptionalField] private DateTime? _lastUpdateDate;

        /// <summary>
        /// Last update date
        /// </summary>
        public DateTime? LastUpdateDate { get => _lastUpdateDate; set => _lastUpdateDate = value; }
        [OptionalField] private bool? _fullRealization;

        /// <summary>
        /// Full realization
        /// </summary>
        public bool? FullRealization { get => _fullRealization; set => _fullRealization = value; }
        [OptionalField] private string _stackTrace;

        /// <summary>
        /// Domain stack trace
        /// </summary>
        public string StackTrace { get => _stackTrace; set
            {
                _stackTrace = value;
                // Values longer than 4000 characters are cut to their first 4000; null and shorter
                // values are stored as given.
                if (value?.Length > 4000) _stackTrace = value.Substring(0, 4000);
            } }
        [OptionalField] private int? _sourceId;

        /// <summary>
        /// Source id
        /// </summary>
        public int? SourceId { get => _sourceId; set => _sourceId = value; }
        [OptionalField] private string _sourceName;

        /// <summary>
        /// Source name
        /// </summary>
        public string SourceName { get => _sourceName; set => _sourceName = value; }
        /// <summary>
        /// Typed as an interface; the KnownType on the class covers the concrete Warehouse when
        /// serializing.
        /// </summary>
        [OptionalField] private IWarehouse _warehouse;

        /// <summary>
        /// Warehouse
        /// </summary>
        public IWarehouse Warehouse { get => _warehouse; set => _warehouse = value; }

        [OptionalField] private WmsForeignDocumentTypes? _foreignType;
        public WmsForeignDocumentTypes? ForeignType
        {
            get => _foreignType;
            set
            {
                _foreignType = value;
                // Assigning through ForeignTypeId also reaches this setter and marks the entity
                // modified.
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "ForeignType");
            }
        }

        [OptionalField] private int? _foreignTypeId;

        /// <summary>
        /// Foreign type id
        /// </summary>
        public int? ForeignTypeId
        {
            // Null maps to null in both directions, and any integer is cast to the enum without a
            // range check.
            get => ForeignType != null ? (int?)ForeignType : null;
            set => ForeignType = value != null ? (WmsForeignDocumentTypes?)value : null;
        }
        /// <summary>
        /// Read by neither ShipmentName nor ShipmentDisplay, which come from their own properties.
        /// </summary>
        [OptionalField] private IDocumentStorageShipment _shipment;

        /// <summary>
        /// DocumentStorage Shipment
        /// </summary>
        public IDocumentStorageShipment Shipment { get => _shipment; set => _shipment = value; }

        [OptionalField]
        public int? _stocktakingStateId;

        /// <summary>
        /// Stocktaking state id
        /// </summary>
        public int? StocktakingStateId { get => _stocktakingStateId; set => _stocktakingStateId = value; }
        /// <summary>
        /// Backing field for OrderErpNumber, which is declared earlier in the class.
        /// </summary>
        [OptionalField] private string _orderErpNumber;

        [OptionalField] private string _paymentName;
        /// <summary>
        /// Payment name
        /// </summary>
        public string PaymentName { get => _paymentName; set => _paymentName = value; }
        [OptionalField] private DateTime? _paymentTerm;

        /// <summary>
        /// Payment term
        /// </summary>
        public DateTime? PaymentTerm { get => _paymentTerm; set => _paymentTerm = value; }
        [OptionalField] private int? _mobileLocalizationId;

        /// <summary>
        /// Mobile localization id
        /// </summary>
        public int? MobileLocalizationId { get => _mobileLocalizationId; set => _mobileLocalizationId = value; }
        [OptionalField] private int? _mobileDestinationLocationId;

        /// <summary>
        /// Destination location id
        /// </summary>
        public int? MobileDestinationLocationId { get => _mobileDestinationLocationId; set => _mobileDestinationLocationId = value; }
        [OptionalField] private int? _mobileDestinationLocationScanId;

        /// <summary>
        /// Destination location scan id
        /// </summary>
        public int? MobileDestinationLocationScanId { get => _mobileDestinationLocationScanId; set => _mobileDestinationLocationScanId = value; }

        [OptionalField] private DocumentProcessTypes? _documentProcessType;

        /// <summary>
        /// documentProcessType id
        /// </summary>
        public int? DocumentProcessTypeId
        {
            // The getter reads the field directly, but the setter goes through DocumentProcessType
            // so that it marks the entity modified.
            get => (int?)_documentProcessType;
            set => DocumentProcessType = (DocumentProcessTypes?)value;
        }
        /// <summary>
        /// DocumentProcessType
        /// </summary>
        public DocumentProcessTypes? DocumentProcessType
        {
            get => _documentProcessType;
            set
            {
                _documentProcessType = value;
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified, "DocumentProcessType");
            }
        }
        /// <summary>
        /// Fills the {DeliveryAddress} placeholder in DocumentHtmlDisplay.
        /// </summary>
        [OptionalField] private string _deliveryAddress;


        /// <summary>
        /// Delivery address
        /// </summary>
        public string DeliveryAddress { get => _deliveryAddress; set => _deliveryAddress = value; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentStorageHeader()
        {
        }

        #endregion
    }
}

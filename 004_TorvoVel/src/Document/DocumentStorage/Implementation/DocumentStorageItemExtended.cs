/*
 * Serializable extended view of a storage document, adding header, warehouse, user, lock,
 * verification, shipment, payment and mobile location data to DocumentStorageItem. Fields marked
 * OptionalField let serialized data that lacks them still load, with default values. Several
 * properties are derived rather than stored. Integer ids mirror enum properties, display strings
 * come from enum string values, the lock flag comes from LockUserId and grouping comes from the
 * document type. StackTrace is capped at 8000 characters, and setting DocumentProcessType marks
 * the entity as modified.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Article;
using TorvoVel.Enums;
using TorvoVel.Enums.Extensions;
using TorvoVel.Main;
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Implementation.Warehouse;
using TorvoVel.Stocks.Warehouse;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    /// <summary>
    /// KnownType registers the concrete Warehouse type, so the interface-typed Warehouse property
    /// can be handled by data contract serialization.
    /// </summary>
    [Serializable]
    [KnownType(typeof(Warehouse))]
    public class DocumentStorageItemExtended : DocumentStorageItem, IDocumentStorageItemExtended
    {
        private DocumentStorageRealizationStates _documentStorageRealizationState;
        private bool _isSelected;

        /// <summary>
        /// OptionalField lets formatter-based deserialization accept data without this field; the
        /// field then keeps its default value, here the enum's zero value.
        /// </summary>
        [OptionalField]
        private DocumentStorageVerificationsStates _verificationState;

        [OptionalField]
        private DateTime? _verificationDateCreate;

        [OptionalField]
        private DateTime? _verificationDateBegin;

        [OptionalField]
        private DateTime? _verificationDateCompleted;

        [OptionalField]
        private decimal? _verificationIncorrectItemQuantity;

        [OptionalField]
        private bool? _fullRealization;

        /// <summary>
        /// Unlike its nullable neighbours, this decimal falls back to 0 when absent from the
        /// serialized data.
        /// </summary>
        [OptionalField]
        private decimal percentageOfRealization;

        [OptionalField]
        private string _stackTrace;

        [OptionalField]
        private WmsForeignDocumentTypes? _foreignType;

        [OptionalField]
        private int? _foreignTypeId;

        [OptionalField]
        private IDocumentStorageShipment _shipment;

        [OptionalField]
        private int? _stocktakingStateId;

        [OptionalField]
        private string _orderErpNumber;

        [OptionalField]
        private string _paymentName;

        [OptionalField]
        private DateTime? _paymentTerm;

        [OptionalField]
        private int? _mobileLocalizationId;

        [OptionalField]
        private int? _mobileDestinationLocationId;

        [OptionalField]
        private int? _mobileDestinationLocationScanId;

        [OptionalField]
        private DocumentProcessTypes? _documentProcessType;

        [OptionalField]
        private string _deliveryAddress;

        /// <summary>
        /// Liczba pozycji dokumentu
        /// </summary>
        public int DocumentItemsCount { get; set; }

        public string ArticleEan { get; set; }

        public List<string> ArticleVariationFieldNameList { get; set; }

        public Dictionary<string, string> ArticleVariationList { get; set; }

        public int? AssignedUserId { get; set; }

        public string AssignedUserLogin { get; set; }

        public string CustomerCode { get; set; }

        public int? CustomerId { get; set; }

        public string Description { get; set; }

        public string DestinationWarehouseCode { get; set; }

        public int? DestinationWarehouseId { get; set; }

        public DateTime? DocumentDate { get; set; }

        public string DocumentNumber { get; set; }

        public DocumentStorageRealizationStates DocumentStorageRealizationState
        {
            get { return _documentStorageRealizationState; }
            set { _documentStorageRealizationState = value; }
        }

        /// <summary>
        /// Integer view of DocumentStorageRealizationState. The getter always returns a value
        /// despite the nullable type. Assigning null throws InvalidOperationException from the
        /// cast, and an integer with no matching enum member is stored as it is.
        /// </summary>
        public int? DocumentStorageRealizationStateId
        {
            get { return (int) DocumentStorageRealizationState; }
            set { DocumentStorageRealizationState = (DocumentStorageRealizationStates) value; }
        }

        public DocumentStorageTypes DocumentStorageType { get; set; }

        public int? DocumentStorageTypeId { get; set; }

        public string EAN { get; set; }

        public string ForeignNumber { get; set; }

        public int? OrderForeignId { get; set; }

        public string OrderForeignNumber { get; set; }

        public DocumentStorageRealizationTypes RealizationType { get; set; }

        /// <summary>
        /// Text comes from the enum's string value through GetStringValue, so it follows the
        /// current state without being stored.
        /// </summary>
        public string DocumentStorageRealizationStateDisplay
        {
            get { return DocumentStorageRealizationState.GetStringValue(); }
        }

        public int? RealizationTypeId { get; set; }

        public int? RealizingUserId { get; set; }

        public string RealizingUserLogin { get; set; }

        /// <summary>
        /// Picks the first non-blank login in the order lock user, realizing user, assigned user.
        /// For example, with no lock and a blank realizing login it returns AssignedUserLogin,
        /// which may itself be null.
        /// </summary>
        public string UserDisplay => !string.IsNullOrWhiteSpace(LockUserLogin) ? LockUserLogin
            : !string.IsNullOrWhiteSpace(RealizingUserLogin) ? RealizingUserLogin : AssignedUserLogin;

        public string RealizationTypeDisplay { get => RealizationType.GetStringValue(); }

        public string ShipmentDisplay { get; set; }

        public string ShipmentName { get; set; }

        public string ShipmentWaybill { get; set; }

        public string ShipmentReturnWaybill { get; set; }

        public string SourceWarehouseCode { get; set; }

        public int? SourceWarehouseId { get; set; }

        public DateTime? StorageDate { get; set; }

        public DateTime? StorageDateBegin { get; set; }

        public bool UserFunctionRequired { get; set; }

        /// <summary>
        /// Explicit interface implementations: ArticleId and the header ForeignId are reachable
        /// only through those interface types, not on the class itself.
        /// </summary>
        long? IArticleIdentification.ArticleId { get; set; }

        int? IDocumentStorageHeader.ForeignId { get; set; }

        public int? SourceDocumentStorageId { get; set; }

        public int? SourceDocumentStorageTypeId { get; set; }

        public int? UserFunctionMask { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public int? LockUserId { get; set; }
        public string LockUserLogin { get; set; }
        public DateTime? LockDate { get; set; }

        /// <summary>
        /// Locked means only that a lock user id is present; LockUserLogin and LockDate are not
        /// consulted.
        /// </summary>
        public bool IsLocked
        {
            get { return LockUserId.HasValue; }
        }

        public bool IsChecked { get; set; }

        public int? ForeignBatchId { get; set; }

        public string FGUID { get; set; }

        /// <summary>
        /// Only the three types GMP, GPM and GWM count as grouped; every other type returns false.
        /// </summary>
        public bool IsGroupedDocument
        {
            get
            {
                return DocumentStorageType == DocumentStorageTypes.GMP || DocumentStorageType == DocumentStorageTypes.GPM ||
                       DocumentStorageType == DocumentStorageTypes.GWM;
            }
        }

        public int? SourceVirtualWarehouseId { get; set; }
        public string SourceVirtualWarehouseCode { get; set; }
        public int? DestinationVirtualWarehouseId { get; set; }
        public string DestinationVirtualWarehouseCode { get; set; }
        public int? DocumentCenterId { get; set; }

        public DocumentStorageVerificationsStates VerificationState
        {
            get => _verificationState;
            set => _verificationState = value;
        }

        /// <summary>
        /// Integer mirror of VerificationState. Because it is non-nullable, no null case arises,
        /// and undefined integers are stored unchanged.
        /// </summary>
        public int VerificationStateId
        {
            get => (int)VerificationState;
            set => VerificationState = (DocumentStorageVerificationsStates)value;
        }

        public DateTime? VerificationDateCreate
        {
            get => _verificationDateCreate;
            set => _verificationDateCreate = value;
        }

        public DateTime? VerificationDateBegin
        {
            get => _verificationDateBegin;
            set => _verificationDateBegin = value;
        }

        public DateTime? VerificationDateCompleted
        {
            get => _verificationDateCompleted;
            set => _verificationDateCompleted = value;
        }

        public decimal? VerificationIncorrectItemQuantity
        {
            get => _verificationIncorrectItemQuantity;
            set => _verificationIncorrectItemQuantity = value;
        }

        public string Waybill
        {
            get; set;
        }

        public bool? FullRealization
        {
            get => _fullRealization;
            set => _fullRealization = value;
        }

        public decimal PercentageOfRealization
        {
            get => percentageOfRealization;
            set => percentageOfRealization = value;
        }

        /// <summary>
        /// Values longer than 8000 characters are cut to their first 8000; for example, a
        /// 9500-character trace keeps characters 0 to 7999. Null, empty and whitespace values are
        /// stored unchanged.
        /// </summary>
        public string StackTrace
        {
            get => _stackTrace;
            set
            {
                _stackTrace = value;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 8000)
                        _stackTrace = value.Substring(0, 8000);
                }
            }
        }

        public int? SourceId { get; set; }

        public Stocks.Warehouse.IWarehouse Warehouse { get; set; }

        public WmsForeignDocumentTypes? ForeignType
        {
            get => _foreignType;
            set => _foreignType = value;
        }

        public int? ForeignTypeId
        {
            get => _foreignTypeId;
            set => _foreignTypeId = value;
        }

        public IDocumentStorageShipment Shipment
        {
            get => _shipment;
            set => _shipment = value;
        }

        public int? StocktakingStateId
        {
            get => _stocktakingStateId;
            set => _stocktakingStateId = value;
        }

        public string DocumentHtmlDisplay { get; }

        public string OrderErpNumber
        {
            get => _orderErpNumber;
            set => _orderErpNumber = value;
        }

        public string PaymentName
        {
            get => _paymentName;
            set => _paymentName = value;
        }

        public DateTime? PaymentTerm
        {
            get => _paymentTerm;
            set => _paymentTerm = value;
        }

        public int? MobileLocalizationId
        {
            get => _mobileLocalizationId;
            set => _mobileLocalizationId = value;
        }

        public int? MobileDestinationLocationId
        {
            get => _mobileDestinationLocationId;
            set => _mobileDestinationLocationId = value;
        }

        public int? MobileDestinationLocationScanId
        {
            get => _mobileDestinationLocationScanId;
            set => _mobileDestinationLocationScanId = value;
        }

        /// <summary>
        /// Nullable integer view of DocumentProcessType, where null maps to null both ways. The
        /// setter goes through DocumentProcessType, so it also marks the entity as modified.
        /// </summary>
        public int? DocumentProcessTypeId
        {
            get => (int?) _documentProcessType;
            set => DocumentProcessType = (DocumentProcessTypes?) value;
        }

        public DocumentProcessTypes? DocumentProcessType
        {
            get => _documentProcessType;
            set
            {
                _documentProcessType = value;
                // This setter, reached directly or through DocumentProcessTypeId, is the only one
                // in the class that calls SetEntityState. It does so even when the new value
                // equals the old one.
                SetEntityState(WelbelioBusinessObject.EntityStateType.Modified,
                    nameof(DocumentProcessType));
            }
        }

        public string DeliveryAddress
        {
            get => _deliveryAddress;
            set => _deliveryAddress = value;
        }
    }
}

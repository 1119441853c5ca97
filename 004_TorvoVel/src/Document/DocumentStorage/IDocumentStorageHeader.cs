/*
 * Describes the header of a document storage record as read back through
 * IDocumentStorageRepository.GetDocumentStorageHeaders, and it extends IDocument and
 * IWelbelioBusinessObject. Several facts appear twice, as an enum property and as an int id:
 * DocumentStorageType and DocumentStorageTypeId, RealizationType and RealizationTypeId,
 * VerificationState and VerificationStateId, ForeignType and ForeignTypeId, and
 * DocumentProcessType and DocumentProcessTypeId. Related warehouses and users likewise appear as
 * an id next to a code or login. Get-only members such as IsLocked, UserDisplay, ShipmentDisplay
 * and DocumentHtmlDisplay cannot be assigned through this interface.
 */
using System;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.Stocks.Warehouse;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageHeader : IDocument, IWelbelioBusinessObject
    {
        int DocumentItemsCount { get; set; }

        // expanders
        string ForeignNumber { get; set; }
        string CustomerCode { get; set; }
        string OrderForeignNumber { get; set; }

        int? ForeignId { get; set; }
        DocumentStorageTypes DocumentStorageType { get; set; }
        int? DocumentStorageTypeId { get; set; }
        string DocumentStorageRealizationStateDisplay { get; }
        int? DocumentStorageRealizationStateId { get; set; }
        /// <summary>
        /// This is a non-nullable enum next to the nullable DocumentStorageRealizationStateId
        /// above, so reading it always yields some state even where the id is null.
        /// </summary>
        DocumentStorageRealizationStates DocumentStorageRealizationState { get; set; }
        int? CustomerId { get; set; }
        string SourceWarehouseCode { get; set; }
        int? SourceWarehouseId { get; set; }
        string DestinationWarehouseCode { get; set; }
        int? DestinationWarehouseId { get; set; }
        DateTime? DocumentDate { get; set; }
        DateTime? StorageDateBegin { get; set; }
        DateTime? StorageDate { get; set; }
        string Description { get; set; }

        bool UserFunctionRequired { get; set; }
        int? UserFunctionMask { get; set; }
        int? AssignedUserId { get; set; }
        string AssignedUserLogin { get; set; }
        int? RealizingUserId { get; set; }
        string RealizingUserLogin { get; set; }
        string EAN { get; set; }
        string ShipmentReturnWaybill { get; set; }
        string ShipmentName { get; set; }

        #region calculated fields
        string ShipmentDisplay { get; }

        string UserDisplay { get; }
        #endregion

        int? RealizationTypeId { get; set; }
        DocumentStorageRealizationTypes RealizationType { get; set; }
        string RealizationTypeDisplay { get; }

        //Grouping items
        int? SourceDocumentStorageId { get; set; }
        int? SourceDocumentStorageTypeId { get; set; }

        //Item Numberring
        int? OrderForeignId { get; set; }

        //Lock
        int? LockUserId { get; set; }
        string LockUserLogin { get; set; }
        DateTime? LockDate { get; set; }
        /// <summary>
        /// IsLocked has no setter here, and the lock is recorded through LockUserId, LockUserLogin
        /// and LockDate.
        /// </summary>
        bool IsLocked { get; }

        //Grouping
        bool IsGroupedDocument { get; }

        // Magazyn wirtualny
        int? SourceVirtualWarehouseId { get; set; }
        string SourceVirtualWarehouseCode { get; set; }
        int? DestinationVirtualWarehouseId { get; set; }
        string DestinationVirtualWarehouseCode { get; set; }

        // Przekazanie wewnętrzne
        int? DocumentCenterId { get; set; }

        //Weryfikacja
        DocumentStorageVerificationsStates VerificationState { get; set; }
        /// <summary>
        /// VerificationStateId is a non-nullable int, unlike the other enum id mirrors in this
        /// header, which are all int?. So it cannot express a missing value.
        /// </summary>
        int VerificationStateId { get; set; }
        DateTime? VerificationDateCreate { get; set; }
        DateTime? VerificationDateBegin { get; set; }
        DateTime? VerificationDateCompleted { get; set; }
        decimal? VerificationIncorrectItemQuantity { get; set; }

        // WMS Full realization state
        bool? FullRealization { get; set; }

        DateTime? LastUpdateDate { get; set; }

        /// <summary>
        /// A non-nullable decimal, so this header always reports some percentage and never a
        /// missing one.
        /// </summary>
        decimal PercentageOfRealization { get; set; }

        string StackTrace { get; set; }

        int? SourceId { get; set; }

        // Magazyn
        IWarehouse Warehouse { get; set; }

        /// <summary>
        /// ForeignType and ForeignTypeId are both nullable, so either can express that no foreign
        /// type is set.
        /// </summary>
        WmsForeignDocumentTypes? ForeignType { get; set; }
        int? ForeignTypeId { get; set; }

        IDocumentStorageShipment Shipment { get; set; }

        int? StocktakingStateId { get; set; }

        string DocumentHtmlDisplay { get; }
        string OrderErpNumber { get; set; }
        string PaymentName { get; set; }
        DateTime? PaymentTerm { get; set; }
        int? MobileLocalizationId { get; set; }
        int? MobileDestinationLocationId { get; set; }
        int? MobileDestinationLocationScanId { get; set; }
        int? DocumentProcessTypeId { get; set; }
        /// <summary>
        /// DocumentProcessType is a nullable enum that mirrors the nullable DocumentProcessTypeId
        /// above.
        /// </summary>
        DocumentProcessTypes? DocumentProcessType { get; set; }
        string DeliveryAddress { get; set; }
    }
}

/*
 * Describes one line of a document storage record. DocumentStorageId links it to its header, and
 * it is read through IDocumentStorageRepository.GetDocumentStorageItems or
 * GetDocumentStorageItemById. Each item carries the article, a requested Quantity with collected
 * and realized quantities, source, destination and suggested destination locations, lot and
 * serialization data, and a per-item realization state. Get-only members such as IsQuantityToTake,
 * QuantityDisplay, WarehouseLocationDisplay and ItemHtmlDisplay are read-only through this
 * interface.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.Enums;
using TorvoVel.Main;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageItem : IWelbelioBusinessObject
    {
        /// <summary>
        /// Id is nullable while DocumentStorageId and ForeignId are not, and
        /// GetDocumentStorageItemById likewise takes a nullable id.
        /// </summary>
        int? Id { get; set; }
        int DocumentStorageId { get; set; }
        int ForeignId { get; set; }
        int? OrderForeignId { get; set; }
        int ArticleId { get; set; }
        string ArticleCode { get; set; }
        string ArticleName { get; set; }
        string ArticleEAN { get; set; }
        int? ArticleForeignId { get; set; }
        decimal Quantity { get; set; }
        bool IsQuantityToTake { get; }

        /// <summary>
        /// The collected and realized quantities are nullable, unlike Quantity and QuantityOrigin,
        /// which always hold a value.
        /// </summary>
        decimal? QuantityCollected { get; set; }
        decimal? QuantityRealized { get; set; }
        string QuantityDisplay { get; }

        int? SourceWarehouseLocationId { get; set; }
        int? DestinationWarehouseLocationId { get; set; }
        int? SuggestedDestinationWarehouseLocationId { get; set; }
        string ItemDescription { get; set; }

        string PackingNumber { get; set; }

        DocumentStorageItemRealizationStates ItemRealizationState { get; set; }
        int? ItemRealizationStateId { get; set; }

        string SourceWarehouseLocation { get; set; }
        string SourceWarehouseLocationBackgroundColor { get; set; }
        LocalizationFieldType? SourceWarehouseLocalizationMask { get; set; }

        string DestinationWarehouseLocation { get; set; }
        string DestinationWarehouseLocationBackgroundColor { get; set; }
        LocalizationFieldType? DestinationWarehouseLocalizationMask { get; set; }

        string SuggestedDestinationWarehouseLocation { get; set; }
        string WarehouseLocationDisplay { get; }

        int? ItemRealizationPlannedOrder { get; set; }
        bool? IsVisible { get; set; }

        // zdjęcie towaru
        byte[] Thumbnail { get; set; }

        string ItemHtmlDisplay { get; }
        int? ForeignBatchId { get; set; }

        List<IAttribute> AttributeList { get; set; }

        int? ArticleLotId{ get; set; }
        DateTime? ArticleLotExpirationDate { get; set; }
        string ArticleLotSerialNumber { get; set; }
        bool ArticleLotEnabled { get; set; }

        int? DestinationWarehouseLocationScanId { get; set; }
        int? SourceWarehouseLocationScanId { get; set; }

        DateTime? LastUpdateDate { get; set; }

        int? GroupedItemId { get; set; }

        /// <summary>
        /// This property is write-only and has no getter. Code holding only this interface can
        /// assign lot feature definitions but cannot read them back through it.
        /// </summary>
        List<IArticleLotFeatureDefinition> ArticleLotFeatureDefinitionsWithValues { set; }

        int? SplitedItemId { get; set; }

        /// <summary>
        /// QuantityOrigin is a non-nullable decimal kept apart from Quantity, so each item holds
        /// both figures.
        /// </summary>
        decimal QuantityOrigin { get; set; }

        // Archiwizacja
        bool? IsArchive { get; set; }

        bool? PackingField { get; set; }

        
        int? WarehouseLocalizationExternalId { get; set; }
        string ArticleUnitCode { get; set; }

        // Serializacja
        DateTime? ArticleLotProductionDate { get; set; }
        string ArticleLotNumber { get; set; }
        string ArticleLotUdi { get; set; }

        int? SourceParentLocalizationId { get; set; }
        string SourceParentLocalizationFullAddress { get; set; }

        int? DestinationParentLocalizationId { get; set; }
        string DestinationParentLocalizationFullAddress { get; set; }
    }
}

/*
 * Describes a scan record shaped for display. It adds names and descriptions such as
 * DocumentNumber, UserName and ScanStatusIdDescription, along with lot details, to the ids that
 * IDocumentStorageRealization holds. Members such as ScanDateDisplay, LocalizationDisplay,
 * QuantityDisplay, ArticleLotDisplay, StatusDisplay and DocumentNumberDisplay are get-only. No
 * method of IDocumentStorageRepository returns this type.
 */
using System;
using System.Drawing;
using TorvoVel.Main;
using TorvoVel.Stocks.Warehouse;
using static System.Drawing.Color;
 
namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageRealizationView
    {
        int Id { get; set; }
        int? DocumentStorageId { get; set; }
        string DocumentNumber { get; set; }
        int? DocumentStorageItemId { get; set; }
        int? ArticleId { get; set; }
        string ArticleCode { get; set; }
        int? ArticleLotId { get; set; }
        string ScanText { get; set; }
        DateTime ScanDate { get; set; }
        int ScanStatusId { get; set; }
        string ScanStatusIdDescription { get; set; }
        decimal? Quantity { get; set; }
        int? SourceWarehouseLocationId { get; set; }
        string SourceWarehouseLocation { get; set; }
        int? DestinationWarehouseLocationId { get; set; }
        string DestinationWarehouseLocation { get; set; }
        int UserId { get; set; }
        string UserName { get; set; }
        int PackingNumber { get; set; }
        decimal? QuantityRealized { get; set; }
        decimal? QuantityCollected { get; set; }
        decimal? ScanQuantity { get; set; }
        int? ParentScanId { get; set; }
        int? ExecutionScanId { get; set; }

        /// <summary>
        /// The lot fields here are prefixed Lot rather than ArticleLot as in
        /// IDocumentStorageRealization. They add a production date, a lot number and a create date.
        /// </summary>
        string LotSerialNumber { get; set; }
        DateTime? LotProductionDate { get; set; }
        string LotNumber { get; set; }
        DateTime? LotCreateDate { get; set; }
        DateTime? LotExpirationDate { get; set; }

        string ScanDateDisplay { get; }
        string LocalizationDisplay { get; }
        string QuantityDisplay { get; }

        string ArticleLotDisplay { get; }

        string StatusDisplay { get; }

        string DocumentNumberDisplay { get; }
    }
}

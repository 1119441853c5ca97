/*
 * Serializable stock entry: a quantity and availability for one article or variant code at a
 * warehouse, optionally with a virtual warehouse, warehouse localization, region and lot. Most
 * members are plain properties. WarehouseDisplay picks which warehouse code to show, depending on
 * whether a virtual warehouse id is set.
 */
using System;
using System.Runtime.Serialization;
using TorvoVel.Enums;

namespace TorvoVel.Article.Implementation
{
    using Main.Implementation;

    [Serializable]
    public class Stock : Stocks.IStock
    {
        #region IStock
        public AvailabilityTypes? AvailabilityType { get; set; }

        public string Code { get; set; }

        public decimal Quantity { get; set; }

        public string UnitCode { get; set; }

        public string WarehouseCode { get; set; }

        #endregion IStock

        #region IStockIdentification 

        public int Id { get; set; }

        public long? ArticleId { get; set; }

        public string VariantArticleCode { get; set; }

        public int WarehouseId { get; set; }

        /// <summary>
        /// Fields marked OptionalField may be missing from a serialized stream, which then
        /// deserializes with them at null or false.
        /// </summary>
        [OptionalField]
        private int? _virtualWarehouseId;
        [OptionalField]
        private string _virtualWarehouseCode;

        public int? VirtualWarehouseId { get => _virtualWarehouseId; set => _virtualWarehouseId = value; }

        public string VirtualWarehouseCode { get => _virtualWarehouseCode; set => _virtualWarehouseCode = value; }

        public int? WarehouseLocalizationId { get; set; }

        public string WarehouseLocalization { get; set; }

        [OptionalField]
        public string _warehouseLocalizationBackgroundColor;

        public string WarehouseLocalizationBackgroundColor { get => _warehouseLocalizationBackgroundColor; set => _warehouseLocalizationBackgroundColor = value; }

        [OptionalField]
        private bool _isPackingLocalization;

        public bool IsPackingLocalization { get => _isPackingLocalization; set => _isPackingLocalization = value; }

        [OptionalField]
        private bool _isDeliveryLocalization;

        public bool IsDeliveryLocalization { get => _isDeliveryLocalization; set => _isDeliveryLocalization = value; }

        [OptionalField]
        private bool _isAssemblingField;

        public bool IsAssemblingField { get => _isAssemblingField; set => _isAssemblingField = value; }

        [OptionalField]
        private bool _isHighRackField;

        public bool IsHighRackField { get => _isHighRackField; set => _isHighRackField = value; }

        /// <summary>
        /// Non-nullable dates default to DateTime.MinValue when never assigned, while
        /// LastSynchronization can stay null.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public DateTime LastUpdate { get; set; }

        public DateTime? LastSynchronization { get; set; }

        public int? DocumentStorageId { get; set; }
        /// <summary>
        /// A warehouse counts as virtual just by having a VirtualWarehouseId, whatever
        /// VirtualWarehouseCode holds.
        /// </summary>
        private bool IsWarehouseVirtual => VirtualWarehouseId != null;

        /// <summary>
        /// For a virtual warehouse this returns its code, or an empty string when that code is
        /// null; otherwise it returns WarehouseCode, which may itself be null. Example:
        /// VirtualWarehouseId 3 with no code gives "".
        /// </summary>
        public string WarehouseDisplay => IsWarehouseVirtual ? VirtualWarehouseCode ?? "" : WarehouseCode;

        [OptionalField]
        private int? _articleLotId;
        public int? ArticleLotId { get => _articleLotId; set => _articleLotId = value; }

        [OptionalField]
        private int? _warehouseRegionId;

        public int? WarehouseRegionId { get => _warehouseRegionId; set => _warehouseRegionId = value; }
        #endregion IStockIdentification 
    }
}

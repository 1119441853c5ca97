/*
 * Describes a warehouse localization. It holds a code, up to four address parts and a full
 * address, and its region, warehouse and optional parent localization. It also carries a set of
 * bool field-type flags, an int localization mask, and the quantity and stock lying there.
 */
using System.Collections.Generic;
using TorvoVel.Main;

namespace TorvoVel.Stocks.Warehouse
{
    public interface IWarehouseLocalization : IWelbelioBusinessObject
    {
        string Code { get; set; }

        int? Id { get; set; }

        int? WarehouseRegionId { get; set; }

        string Address1 { get; set; }

        string Address2 { get; set; }

        string Address3 { get; set; }

        string Address4 { get; set; }

        int? ForeignId { get; set; }

        string Description { get; set; }

        bool IsActive { get; set; }

        string FullAddress { get; set; }

        IWarehouseRegion Region { get; set; }

        IWarehouse Warehouse { get; set; }
        
        /// <summary>
        /// Quantity is nullable and sits beside the Stock list. IWarehouseLocalizationFilter has a
        /// FillQuantity criterion with its own flag.
        /// </summary>
        decimal? Quantity { get; set; }

        int? SuggestionTypeId { get; set; }

        int? SuggestionOrder { get; set; }

        bool DeliveryField { get; set; }

        bool PackingField { get; set; }

        bool PickupField { get; set; }
        
        bool AssemblingField { get; set; }

        bool HighRackField { get; set; }
        
        bool IgnoredField { get; set; }

        List<IStock> Stock { get; set; }

        string BackgroundColor { get; set; }
        
        int LocalizationMask { get; set; }
        
        bool MobileField { get; set; }
        
        int? ParentLocalizationId { get; set; }

        string ParentLocalizationFullAddress { get; set; }

        /// <summary>
        /// LocalizationAddressDisplay is get-only, so implementers derive it rather than have
        /// callers set it; FullAddress and ParentLocalizationFullAddress are both settable.
        /// </summary>
        string LocalizationAddressDisplay { get; }

        bool CartField { get; set; }
        
        bool PriorityReleaseField { get; set; }
    }
}

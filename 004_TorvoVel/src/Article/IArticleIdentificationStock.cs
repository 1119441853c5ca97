/*
 * Combines article identification with IStock data, adding a warehouse id, location field flags,
 * the parent location and a read-only display string for the warehouse location.
 */
using TorvoVel.Stocks;

namespace TorvoVel.Article
{
    public interface IArticleIdentificationStock : IArticleIdentification, IStock
    {
        int? WarehouseWarehouseRegionWarehouseId { get; set; }
        bool? PackingField { get; set; }
        bool? DeliveryField { get; set; }
        bool? AssemblingField { get; set; }
        bool? HighRackField { get; set; }

        string ParentLocalization { get; set; }
        string WarehouseLocalizationDisplay { get; }
    }
}

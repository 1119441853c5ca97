/*
 * Integer quantity of one article at one warehouse and optional location, where the location is
 * given by its id and its full address text.
 */
namespace TorvoVel.Article
{
    public interface IArticleIdentificationStockLot
    {
        int ArticleId { get; set; }
        string ArticleCode { get; set; }

        int WarehouseId { get; set; }
        int? WarehouseLocalizationId { get; set; }
        string WarehouseLocalizationFullAddress { get; set; }

        int Quantity { get; set; }
    }
}

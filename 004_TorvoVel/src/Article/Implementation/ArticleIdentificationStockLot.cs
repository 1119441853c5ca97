/*
 * Plain record of an article's integer stock quantity in one warehouse, with an optional
 * localization id and its full address.
 */
namespace TorvoVel.Article.Implementation
{
    public class ArticleIdentificationStockLot : IArticleIdentificationStockLot
    {
        public int ArticleId { get; set; }
        public string ArticleCode { get; set; }
        public int WarehouseId { get; set; }
        public int? WarehouseLocalizationId { get; set; }
        public string WarehouseLocalizationFullAddress { get; set; }
        public int Quantity { get; set; }
    }
}

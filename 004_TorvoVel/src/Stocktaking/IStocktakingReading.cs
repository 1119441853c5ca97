/*
 * One stocktaking reading: a quantity of an article, given by id and code, at a localization, tied
 * to a sheet and a state.
 */
namespace TorvoVel.Stocktaking
{
    public interface IStocktakingReading
    {
        int StocktakingSheetId { get; set; }
        int WarehouseLocalizationId { get; set; }
        int ArticleId { get; set; }
        string ArticleCode { get; set; }
        decimal Quantity { get; set; }
        int StocktakingStateId { get; set; }
    }
}

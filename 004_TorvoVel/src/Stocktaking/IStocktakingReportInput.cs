/*
 * Parameters for GetStocktakingReport: a non-nullable DocumentStorageId, optional localization,
 * article and user criteria, a nullable TopResult count, and one nullable bool OrderBy member per
 * sortable column.
 */
using TorvoVel.Enums;

namespace TorvoVel.Stocktaking
{
    public interface IStocktakingReportInput
    {
        int DocumentStorageId { get; set; }

        string LocalizationEan { get; set; }

        int? LocalizationId { get; set; }

        int? ArticleId { get; set; }

        string ArticleCode { get; set; }

        string ArticleEan { get; set; }

        string User { get; set; }

        int? UserId { get; set; }

        int? TopResult { get; set; }

        /// <summary>
        /// StockState is bool?, so null, true and false are three distinct inputs.
        /// </summary>
        bool? StockState { get; set; }

        bool? LocalizationEanOrderBy { get; set; }

        bool? LoginOrderBy { get; set; }

        bool? ArticleCodeOrderBy { get; set; }

        bool? ArticleEanOrderBy { get; set; }

        bool? DifferenceOrderBy { get; set; }
        
        bool? StatusOrderBy { get; set; }

        bool? LastUpdaeDateOrderBy { get; set; }
    }
}

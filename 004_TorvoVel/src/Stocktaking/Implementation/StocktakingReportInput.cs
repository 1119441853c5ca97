/*
 * Collects the filter and sort options for a stocktaking report. DocumentStorageId is a plain int
 * and is always present, while the location, article, user and status filters, the TopResult limit
 * and the StockState filter are nullable or strings. Each OrderBy flag is a nullable bool, so a
 * column can be left unset, set to true or set to false.
 */
namespace TorvoVel.Stocktaking.Implementation
{
    public class StocktakingReportInput : IStocktakingReportInput
    {
        #region Properties

        #region Public

        public int DocumentStorageId { get; set; }

        public string LocalizationEan { get; set; }

        public int? LocalizationId { get; set; }

        public int? ArticleId { get; set; }

        public string ArticleCode { get; set; }

        public string ArticleEan { get; set; }

        public string User { get; set; }

        public int? UserId { get; set; }

        public int? TopResult { get; set; }

        public bool? StockState { get; set; }

        public bool? LocalizationEanOrderBy { get; set; }

        public bool? LoginOrderBy { get; set; }

        public bool? ArticleCodeOrderBy { get; set; }

        public bool? ArticleEanOrderBy { get; set; }

        public bool? DifferenceOrderBy { get; set; }

        public bool? StatusOrderBy { get; set; }

        public bool? LastUpdaeDateOrderBy { get; set; }

        public string Status { get; set; }

        #endregion

        #endregion
    }
}

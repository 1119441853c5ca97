/*
 * One stocktaking report row with localization, document, user and article details plus stock,
 * collected stock and difference. Every value-type member is nullable.
 */
using System;

namespace TorvoVel.Stocktaking
{
    public interface IStocktakingReport
    {
        int? LocalizationId { get; set; }

        string LocalizationEan { get; set; }

        string Status { get; set; }

        string DocumentNumber { get; set; }

        int? UserId { get; set; }

        string User { get; set; }

        int? ArticleId { get; set; }

        string ArticleCode { get; set; }

        string ArticleName { get; set; }

        string ArticleEAN { get; set; }

        decimal? Stock { get; set; }

        decimal? StockCollected { get; set; }

        decimal? Difference { get; set; }

        DateTime? LastUpdateDate { get; set; }

        int? DocumentId { get; set; }
    }
}

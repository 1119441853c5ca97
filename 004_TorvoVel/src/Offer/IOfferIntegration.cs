/*
 * Per-platform price and publishing settings for an offer: price type, correction, margin percent,
 * rounding, offset, an active flag and selected category ids.
 */
namespace TorvoVel.Offer
{
    public interface IOfferIntegration
    {
        int SalesPlatformId { get; set; }
        int PriceTypeId { get; set; }
        decimal PriceCorrection { get; set; }
        decimal PriceMarginPercent { get; set; }
        decimal PriceRounding { get; set; }
        decimal PriceOffset { get; set; }
        bool Active { get; set; }
        string SelectedCategoriesIds { get; set; }
        int? ParameterSetId { get; set; }
    }
}

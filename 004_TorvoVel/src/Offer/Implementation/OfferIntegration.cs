/*
 * Per-platform pricing and activation settings for an offer, held as plain properties; no price is
 * computed here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Offer.Implementation
{
    public class OfferIntegration : IOfferIntegration
    {
        public int SalesPlatformId { get; set; }
        public int PriceTypeId { get; set; }
        public decimal PriceCorrection { get; set; }
        public decimal PriceMarginPercent { get; set; }
        public decimal PriceRounding { get; set; }
        public decimal PriceOffset { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Holds the chosen category ids in one string rather than a list, so its format depends on
        /// the code that writes and reads it.
        /// </summary>
        public string SelectedCategoriesIds { get; set; }
        public int? ParameterSetId { get; set; }
    }
}

/*
 * One validation error for an offer variant; new instances are fatal unless Fatal is cleared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Offer.Implementation
{
    public class OfferValidationErrors
    {
        /// <summary>
        /// Builds a non-fatal error with a fixed message for the given variant id.
        /// </summary>
        public static OfferValidationErrors ForOutOfStock(string variantId) => new OfferValidationErrors {Fatal = false, VariantId = variantId
        , ExceptionMessage = "Brak stanów dla oferty"};
        public string VariantId { get; set; }
        public bool Fatal { get; set; } = true;
        public string ExceptionMessage { get; set; }
    }
}

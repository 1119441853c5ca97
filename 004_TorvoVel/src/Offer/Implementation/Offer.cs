/*
 * Holds one offer as mutable auto-properties with no logic. No list is created here, so each list
 * property stays null until a caller assigns one, and nothing checks that the lists agree with
 * HasVariants.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Offer.Implementation
{
    public class Offer : IOffer
    {
        public bool AddFromCreator { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int? CategoryId { get; set; }

        public bool HasVariants { get; set; }
        public List<int> VariantParameterIds { get; set; }
        public List<IOfferIntegration> OfferIntegrations { get; set; }
        public string OfferTmpId { get; set; }

        public int? ArticleId { get; set; }
        /// <summary>
        /// A non-nullable int, so an unset option reads as 0, unlike the nullable CategoryId and
        /// ArticleId, which can stay null.
        /// </summary>
        public int DescriptionOptionId { get; set; }
        public string TranslationNewDescription { get; set; }

        public List<IOfferParameter> OfferParameterValues { get; set; }
        public List<IOfferParameterMultiValueIds> ParameterValueList { get; set; }
    }
}

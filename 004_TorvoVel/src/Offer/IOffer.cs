using System.Collections.Generic;

namespace TorvoVel.Offer
{
    /// <summary>
    /// Offer data, optionally with variants and per-platform integrations.
    /// </summary>
    public interface IOffer
    {
        bool AddFromCreator { get; set; }

        string Name { get; set; }
        string Code { get; set; }
        string Description { get; set; }
        int? CategoryId { get; set; }

        bool HasVariants { get; set; }

        /// <summary>
        /// Identyfikatory parametrów wykorzystywanych w przypadku jak oferta ma warianty
        /// </summary>
        List<int> VariantParameterIds { get; set; }

        List<IOfferIntegration> OfferIntegrations { get; set; }
        /// <summary>
        /// Tymczasowe ID kiedy tworzony jest artykuł. Przekazywane z Creatora
        /// </summary>
        string OfferTmpId { get; set; }

        /// <summary>
        /// Artuykł na podstawie którego zostanie utworzona nowa oferta
        /// </summary>
        int? ArticleId { get; set; }

        int DescriptionOptionId { get; set; }

        string TranslationNewDescription { get; set; }
        List<IOfferParameter> OfferParameterValues { get; set; }
        List<IOfferParameterMultiValueIds> ParameterValueList { get; set; }

    }
}

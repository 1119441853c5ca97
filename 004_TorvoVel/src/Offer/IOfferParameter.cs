/*
 * One parameter value for an offer, with separate typed slots for text, integer, decimal and date.
 */
using System;

namespace TorvoVel.Offer
{
    public interface IOfferParameter
    {
        int ParameterId { get; set; }

        string ValueText { get; set; }

        int? ValueInt { get; set; }

        decimal? ValueDecimal { get; set; }

        DateTime? ValueDateTime { get; set; }
    }
}

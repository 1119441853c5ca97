/*
 * One parameter value with separate typed slots for text, integer, decimal and date; nothing here
 * enforces which slot is filled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Offer.Implementation
{
    public class OfferParameter : IOfferParameter
    {

        public int ParameterId { get; set; }
        public string ValueText { get; set; }
        public int? ValueInt { get; set; }
        public decimal? ValueDecimal { get; set; }
        public DateTime? ValueDateTime { get; set; }

    }
}

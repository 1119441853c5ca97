/*
 * Pairs a parameter id with a list of value ids; the list stays null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Offer.Implementation
{
    public class OfferParameterMultiValueIds : IOfferParameterMultiValueIds
    {
        public List<int> Ids { get; set; }
        public int ParameterId { get; set; }
    }
}

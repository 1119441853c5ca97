/*
 * Several selected value ids for one offer parameter.
 */
using System.Collections.Generic;

namespace TorvoVel.Offer
{
    public interface IOfferParameterMultiValueIds
    {
        List<int> Ids { get; set; }
        int ParameterId { get; set; }
    }
}

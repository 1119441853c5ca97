/*
 * Options for getting orders: delivery names to extract pickup points for, and a nullable
 * all-countries switch.
 */
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentOrder
{
    public interface IGetDocumentOrderFilter
    {
        List<string> DeliveryNamesForWhichExtractExternalPickupPoint { get; set; }

        bool? GetOrdersFromAllCountries { get; set; }
    }
}

/*
 * Filter options for fetching orders: a list of delivery names and an optional all-countries
 * switch, both null by default.
 */
using TorvoVel.Document.DocumentOrder;
using System.Collections.Generic;

namespace TorvoVel.Document.Order.Implementation
{
    public class GetDocumentOrderFilter : IGetDocumentOrderFilter
    {
        public List<string> DeliveryNamesForWhichExtractExternalPickupPoint { get; set; }
        public bool? GetOrdersFromAllCountries { get; set; }
    }
}

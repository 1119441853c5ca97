/*
 * Holds one optional courier id for filtering delivery types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation
{
    public class CouriersDeliveryTypeFilter
    {
        public int? CourierId { get; set; }
    }
}

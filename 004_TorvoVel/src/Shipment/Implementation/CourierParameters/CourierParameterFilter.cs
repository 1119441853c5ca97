/*
 * Two optional ids for filtering courier parameters by courier and by delivery type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public class CourierParameterFilter
    {
        public int? CourierDeliveryTypeId { get; set; }
        public int? CourierId { get; set; }
    }
}

/*
 * Link row joining a courier delivery type to a courier parameter by their ids, with its own Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public class DeliveryTypeParameter
    {
        public int Id { get; set; }
        public int CourierDeliveryTypeId { get; set; }
        public int CourierParameterId { get; set; }

    }
}

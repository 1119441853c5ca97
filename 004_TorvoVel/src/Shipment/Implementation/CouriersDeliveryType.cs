/*
 * Ties a courier to a delivery type by ids, with the type's name and a foreign key string, and has
 * no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation
{
    public class CouriersDeliveryType : ICouriersDeliveryType
    {
        public int Id { get; set; }
        public int CourierId { get; set; }
        public int DeliveryTypeId { get; set; }
        public string DeliveryTypeName { get; set; }
        public string ForeignKey { get; set; }
    }
}

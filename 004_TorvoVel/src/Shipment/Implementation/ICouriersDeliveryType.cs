/*
 * Declares the link between a courier and a delivery type, with its name and foreign key.
 */
namespace TorvoVel.Shipment.Implementation
{
    public interface ICouriersDeliveryType
    {
        int Id { get; set; }
        int CourierId { get; set; }
        int DeliveryTypeId { get; set; }
        string DeliveryTypeName { get; set; }
        string ForeignKey { get; set; }
    }
}

/*
 * Describes a delivery type by id, name and description.
 */
namespace TorvoVel.Delivery
{
    public interface IDeliveryType
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
    }
}

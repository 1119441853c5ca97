/*
 * Looks up one delivery type from a name string.
 */
namespace TorvoVel.Delivery
{
    public interface IDeliveryTypeService
    {
        IDeliveryType GetDeliveryTypeByName(string paymentFormName);
    }
}

/*
 * Declares loading ICourierData by package id and saving it back.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierShipmentService
    {
        ICourierData GetCourierData(int packageId);

        int? SaveCourierData(ICourierData courierData);
    }
}

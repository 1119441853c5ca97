/*
 * Declares the filter for package document views; PackageState is a nullable int here, not a
 * PackageStates value.
 */
namespace TorvoVel.Shipment
{
    public interface IShipmentFilter
    {
        string DocumentNumber { get; set; }

        string ReciverCode { get; set; }
        int? PackageState { get; set; }
        string Waybill { get; set; }
        string CourierName { get; set; }
        string OrderBy { get; set; }
    }
}

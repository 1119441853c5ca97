/*
 * Base for per-courier shipment data, with its own id and a package id.
 */
using TorvoVel.Shipment.Implementation;

namespace TorvoVel.Shipment {
    public interface ICourierData {
        int Id { get; set; }
        int PackageId { get; set; }
        
    }
}

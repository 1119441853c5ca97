/*
 * Adds a settable PackageId string on top of IAttribute, not ICourierData as its neighbours do.
 */
using TorvoVel.Attribute;

namespace TorvoVel.Shipment
{
    public interface ICourierDataOmnisellAttributes : IAttribute
    {
        string PackageId { get; set; }
    }
}

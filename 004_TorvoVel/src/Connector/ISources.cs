/*
 * Names a source and the external system it comes from.
 */
namespace TorvoVel.Connector
{
    public interface ISources
    {
        int? Id { get; set; }
        string Name { get; set; }
        int? ExternalSystemId { get; set; }
        string ExternalSystemName { get; set; }
    }
}

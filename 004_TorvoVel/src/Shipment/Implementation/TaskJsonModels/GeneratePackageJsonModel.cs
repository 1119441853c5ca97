/*
 * Holds a single flag for package generation, false when unset.
 */
namespace TorvoVel.Shipment.Implementation.TaskJsonModels
{
    public class GeneratePackageJsonModel
    {
        public bool IsToBuffer { get; set; }
    }
}

/*
 * Printer as a business object, with an internal id, a name and a description. It also holds an
 * external name and a flag for an external database.
 */
using TorvoVel.Main;

namespace TorvoVel.Print {
    public interface IExternalPrinter : IWelbelioBusinessObject {
        int Id { get; set; }

        string Name { get; set; }
        
        string Description { get; set; }

        string ExternalName { get; set; }
        bool ExternalDatabse { get; set; }
    }
}

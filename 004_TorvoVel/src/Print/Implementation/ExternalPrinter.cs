/*
 * A printer record built on WelbelioBusinessObject; its auto-properties do not call
 * SetEntityState, so setting them leaves IsDirty unchanged and raises no PropertyChanged.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Print.Implementation
{
    public class ExternalPrinter : WelbelioBusinessObject, IExternalPrinter
    {
        #region Common
        public string Description { get; set; }
        public string ExternalName { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool ExternalDatabse { get; set; }
        #endregion Common
    }
}

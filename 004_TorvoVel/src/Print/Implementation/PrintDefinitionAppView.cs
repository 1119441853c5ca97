/*
 * Links one print definition to one app view by their ids, with a flag that marks the link as the
 * default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Print.Implementation
{
    public class PrintDefinitionAppView : IPrintDefinitionAppView
    {
        public int AppViewId { get; set; }
        public int PrintDefinitionId { get; set; }
        public bool IsDefault { get; set; }
    }
}

/*
 * Relates a print definition, a user and a printer by nullable ids, and carries their names and
 * printer settings as separate values; nothing here keeps those values in step with the ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Print.Implementation
{
    public class PrintRedirection : IPrintRedirection
    {
        public int Id { get; set; }


        #region External IDs
        public int? PrintDefinitionId { get; set; }
        public int? UserId { get; set; }
        public int? PrinterId { get; set; }
        #endregion External IDs

        #region External properties
        public string PrintName { get; set; }
        public string UserLogin { get; set; }
        public string PrinterName { get; set; }
        public string PrinterExternalName { get; set; }
        public bool? PrinterExternalDatabse { get; set; }
        #endregion External properties
    }
}

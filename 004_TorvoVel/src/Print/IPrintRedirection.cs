/*
 * Maps a print definition and a user to a printer. It holds both the ids and display values such
 * as the print name, the user login, and the printer name and external name.
 */
namespace TorvoVel.Print
{
    #region Using Statements


    #endregion

    public interface IPrintRedirection
    {
        #region Public Properties

        int Id { get; set; }

        /// <summary>
        /// Nullable ids, so the definition, user or printer may each be unset.
        /// </summary>
        int? PrintDefinitionId { get; set; }
        string PrintName { get; set; }
        int? UserId { get; set; }
        string UserLogin { get; set; }
        int? PrinterId { get; set; }
        string PrinterName { get; set; }
        string PrinterExternalName { get; set; }

        bool? PrinterExternalDatabse { get; set; }

        #endregion Public Properties
    }

    
}

/*
 * Print template as a business object: binary PrintData plus a name, description, code and
 * optional revision number. It also lists the app views it is linked to and carries flags for
 * predefined and default-for-current-view.
 */
namespace TorvoVel.Print {
    #region Using Statements
    using TorvoVel.AppView;
    using TorvoVel.Main;
    using System.Collections.Generic;
    #endregion

    public interface IPrintDefinition : IWelbelioBusinessObject {

        #region Public Properties

        int Id { get; set; }

        byte[] PrintData { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        List<IAppView> AppViews { get; set; }

        /// <summary>
        /// Nullable, so an unknown default state stays distinct from false.
        /// </summary>
        bool? IsDefualtForCurrentView { get; set; }

        bool IsPredefined { get; set; }


        string Code { get; set; }

        int? RevisionNumber { get; set; }

        #endregion Public Properties

    }
}

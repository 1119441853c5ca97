namespace EvraNix.Install
{

    /// <summary>
    /// Class EvraNixInstallProcessModule.
    /// </summary>
    public class EvraNixInstallProcessModule
    {

        /// <summary>
        /// Indeks
        /// </summary>
        private int _id;

        /// <summary>
        /// Nazwa
        /// </summary>
        private string _name;

        /// <summary>
        /// Gets or sets ModuleID.
        /// </summary>
        /// <value>ModuleID</value>
        public int Id
        {
            get
            {
                // Identifier of the installable module; no range check is done on set.
                return _id;
            }

            set
            {
                _id = value;
            }
        }


        /// <summary>
        /// Nazwa komponenty
        /// </summary>
        /// <value>Nazwa komponenty.</value>
        public string Name
        {
            get
            {
                // Display name of the module; null is accepted.
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Opis
        /// </summary>
        private string _description;

        /// <summary>
        /// Opis
        /// </summary>
        /// <value>Opis.</value>
        public string Description
        {
            get
            {
                // Free-text description; null is accepted.
                return _description;
            }

            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Aktywny
        /// </summary>
        private bool _active;

        /// <summary>
        /// Gets or sets Active.
        /// </summary>
        /// <value>Active</value>
        public bool Active
        {
            get
            {
                // Only holds the flag; this class does not act on it when it changes.
                return _active;
            }

            set
            {
                _active = value;
            }
        }
    }
}

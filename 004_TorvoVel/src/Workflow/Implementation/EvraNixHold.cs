using TorvoVel.Workflow.Implementation.Process;
using System;

namespace TorvoVel.Workflow.Implementation
{
    /// <summary>
    /// Blokada workflow
    /// </summary>
    public class EvraNixHold
    {


        /// <summary>
        /// wew. ID
        /// </summary>
        public Nullable<int> Id { get; set; }


        /// <summary>
        /// FGUID obiektu w externalData do którego przypisywana jest blokada
        /// </summary>
        public string FGUID { get; set; }

        /// <summary>
        /// Czy blokada jest aktywna
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// data dodania blokady
        /// </summary>
        public Nullable<DateTime> CreatedDate { get; set; }


        /// <summary>
        /// Autor blokady
        /// </summary>
        public string CreatedBy { get; set; }


        /// <summary>
        /// Uwagi do utworzenia blokady
        /// </summary>
        public string CreatedNote { get; set; }


        /// <summary>
        /// data wyłączenia blokady
        /// </summary>
        public Nullable<DateTime> DisabledDate { get; set; }


        /// <summary>
        /// Osoba wyłączająca blokadę
        /// </summary>
        public string DisabledBy { get; set; }


        /// <summary>
        /// Uwagi do wyłączenia blokady
        /// </summary>
        public string DisabledNote { get; set; }


        /// <summary>
        /// Data wygaśnięcia blokady
        /// </summary>
        public Nullable<DateTime> ExpiryDate { get; set; }


        /// <summary>
        /// id w tabeli liniii dokumentu
        /// </summary>
        public Nullable<int> ForeignId { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja rozszeżonego dekretu zbiorczego
    /// </summary>
    [Serializable]
    public class AxcGroupDecree
    {
        /// <summary>
        /// Informacje identyfikujące dekret zbiorzczy
        /// </summary>
        public AxcGID Gid { get; set; }

        /// <summary>
        /// Opis. Wymagany
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string Description { get; set; }

        /// <summary>
        /// Dziennik do którego zostanie wpisany dekret
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Journal { get; set; }

        /// <summary>
        /// Znacznik bufora. Nie używać - zostawić null
        /// </summary>
        public string Bufor { get; set; }

        /// <summary>
        /// Data dekretu
        /// </summary>
        public DateTime? DecreeDate { get; set; }

        /// <summary>
        /// Data dokumentu
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Elementy dokumentu - rozszerzone dekrety
        /// </summary>
        public List<AxcSingleDecree> DecreeItems { get; set; }

        /// <summary>
        /// Suma kwot za dekretem
        /// </summary>
        public decimal? DebetAmount { get; set; }

        /// <summary>
        /// Suma kwot za dekretem
        /// </summary>
        public decimal? CreditAmount { get; set; }


        /// <summary>
        /// Tworzenie nowej instancji obiektu rozszeżonego dekretu zbiorczego
        /// </summary>
        public AxcGroupDecree()
        {
            // Gid and DecreeItems start non-null so the service can write identifiers and iterate
            // items without extra checks; a null assigned later is still accepted and means no
            // items.
            Gid = new AxcGID();
            DecreeItems = new List<AxcSingleDecree>();
        }
    }
}

using TorvoVel.Main.Implementation;
using System;
using System.Linq;

namespace TorvoVel.Sender
{
    /// <summary>
    /// Sender data for shipments; the inline notes give the column lengths each field must fit.
    /// </summary>
    public class Sender : ISender
    {

        #region Properties

        #region Public

        public int? Id { get; set; }

        public string Email { get; set; }

        public String Name1 { get; set; }    // Nazwa nadawcy cz.1 => varchar(50) - obowiązkowe

        public String Name2 { get; set; }
        public String PhoneNumber { get; set; } //Telefon kontaktowy nadawcy, PF => varchar(16) - obowiązkowe

        public String ZipCode { get; set; } // Kod pocztowy nadawcy => varchar(12) - obowiązkowe


        public String Street1 { get; set; } // Ulica nadawcy, 1 wiersz, w przypadku podania pełnego adresu PF => varchar(60) - obowiązkowe.
        public String Street2 { get; set; } // Ulica nadawcy, 2 wiersz, nie jest obowiązkowe, nie wypełniać w przypadku podania pełnego adresu PF
        public String BuildingNo { get; set; } // Numer budynku nadawcy, w przypadku podania pełnego adresu PF => varchar(8) - obowiązkowe
        public String FlatNo { get; set; } // Numer mieszkania nadawcy, w przypadku podania pełnego adresu PF => varchar(6) - opcjonalne

        public String City { get; set; } // Miasto nadawcy, w przypadku podania pełnego adresu PF =>	varchar(40) - obowiązkowe
        public String Country { get; set; } // Kraj nadawcy, w przypadku podania pełnego adresu	PF varchar(2) - obowiązkowe

        public String Contact { get; set; } // Nazwa osoby kontaktowej nadawcy: PF => varchar()

        public String VATNumber { get; set; }

        // Połączenie numeru budynku i numeru nadawcy
        public string GetBuildingNoFlatNo => (!string.IsNullOrEmpty(FlatNo)) ? string.Join("/", BuildingNo, FlatNo) : BuildingNo;

        // Połączenie ulicy nadawcy, 1 i 2 wiersza w jedną wartość
        public string GetStreet1Street2 => (!string.IsNullOrEmpty(Street2)) ? string.Join(" ", Street1, Street2) : Street1;

        // Połączenie numeru ulicy i numeru budynku, jeśli oba są podane w polach
        public string GetStreetNameAndNumber => (!string.IsNullOrEmpty(GetBuildingNoFlatNo) ? string.Join(" ", GetStreet1Street2, GetBuildingNoFlatNo) : GetStreet1Street2);



        #endregion

        #endregion
    }
}

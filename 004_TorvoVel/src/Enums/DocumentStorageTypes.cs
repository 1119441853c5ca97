using System;

namespace TorvoVel.Enums
{
    /// <summary>
    /// The numbers follow the Eag.Id values in the comments, for example PM is 201; grouped types
    /// step by ten (210, 220, 230) and central types start at 401.
    /// </summary>
    public enum DocumentStorageTypes
    {
        Unset = 0,
        //Eag.Nazwa = PM,   Eag.OpNazwa = PrzyjęciePrzesunięciePomiędzyMagazynami,       Eag.Id = 201,
        PM = 0 + 201,
        //Eag.Nazwa = WM,   Eag.OpNazwa = WydaniePrzesunięciePomiędzyMagazynami,          Eag.Id = 202,
        WM = 0 + 202,
        //Eag.Nazwa = MP,   Eag.OpNazwa = MieszaniePartii,                                Eag.Id = 203,
        MP = 0 + 203,
        //Eag.Nazwa = INA,  Eag.OpNazwa = InwentaryzacjaPoczątkowa,                       Eag.Id = 204,
        INA = 0 + 204,
        //Eag.Nazwa = INO,  Eag.OpNazwa = InwentaryzacjaKreślna,                          Eag.Id = 205,
        INO = 0 + 205,
        //Eag.Nazwa = INK,  Eag.OpNazwa = InwentaryzacjaKorygująca,                       Eag.Id = 206,
        INK = 0 + 206,
        //Eag.Nazwa = INL,  Eag.OpNazwa = InwentaryzacjaLokalizacji,                      Eag.Id = 207,
        INL = 0 + 207,
        // BO = Buffer out
        BO = 0 + 208,

        // Zsypy okresowe
        ZS = 0 + 209,

        //Eag.Nazwa = GPM,  Eag.OpNazwa = GrupowaneDokumenty Przyjęcie PM,                Eag.Id = 210,
        GPM = 0 + 210,
        //Eag.Nazwa = GWM,  Eag.OpNazwa = GrupowaneDokumenty Wydanie WM,                  Eag.Id = 220,
        GWM = 0 + 220,
        //Eag.Nazwa = GMP,  Eag.OpNazwa = GrupowaneDokumentyProdukcja,                    Eag.Id = 230,
        GMP = 0 + 230,

        //Eag.Nazwa = KS,   Eag.OpNazwa = KorektaStanu,                                   Eag.Id = 301,
        KS = 0 + 301,
        //Eag.Nazwa = CPM,  Eag.OpNazwa = Centralne Przyjęcie Dostawy,                    Eag.Id = 401,
        CPM = 0 + 401,
        //Eag.Nazwa = CWM,  Eag.OpNazwa = Centralne Wydanie Dostawy,                      Eag.Id = 402,
        CWM = 0 + 402,
        CMP = 0 + 403
    }

}

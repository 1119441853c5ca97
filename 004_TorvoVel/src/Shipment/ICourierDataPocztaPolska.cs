/*
 * Declares one shipment for this postal contract as a flat set of members. Most value-typed
 * members are plain bool, int or DateTime with default values, and many come with an
 * Is...Specified bool beside them. The rest are string fields, a SubParcelPP list and point and
 * seller ids. Only OczekiwanyTerminDoreczenia and KopertaPocztex are nullable.
 */
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface ICourierDataPocztaPolska : ICourierData
    {
        /// <summary>
        /// DataZaladunku is a non-nullable DateTime, so an unset value reads DateTime.MinValue. On
        /// its own it cannot show whether it was given; IsDataZaladunkuSpecified beside it can.
        /// </summary>
        DateTime DataZaladunku { get; set; }
        bool DlaOciemnialych { get; set; }
        /// <summary>
        /// Dlugosc, Szerokosc, Wysokosc, Masa and Odleglosc are plain ints that read 0 when unset,
        /// and this contract fixes no unit for them.
        /// </summary>
        int Dlugosc { get; set; }
        bool DoRakWlasnych { get; set; }
        bool EgzemplarzBiblioteczny { get; set; }
        bool Ekspres { get; set; }
        string Email { get; set; }
        string Epo { get; set; }
        string Gabaryt { get; set; }
        string GabarytBiznesowa { get; set; }
        /// <summary>
        /// Both counts are plain ints that read 0 when unset, and each has its own Is...Specified
        /// flag below.
        /// </summary>
        int IloscPotwierdzenOdbioru { get; set; }
        int IloscZwracanychPaletEUR { get; set; }
        bool IsDataZaladunkuSpecified { get; set; }
        bool IsEkspresSpecified { get; set; }
        bool IsEpoContractSigned { get; set; }
        bool IsGabarytBiznesowaSpecified { get; set; }
        bool IsIloscPotwierdzenOdbioruSpecified { get; set; }
        bool IsIloscZwracanychPaletEURSpecified { get; set; }
        bool IsKategoriaSpecified { get; set; }
        /// <summary>
        /// Unlike the flags around it, this one is get-only through this contract. Callers cannot
        /// set it here; its value comes from the implementation.
        /// </summary>
        bool IsOczekiwanaGodzinaDoreczeniaSpecified { get; }
        bool IsOczekiwanyTerminDoreczeniaSpecified { get; set; }
        bool IsOdlegloscSpecyfied { get; set; }
        bool IsOpakowanieUslugaPaczkowaSpecified { get; set; }
        bool IsOstroznieSpecified { get; set; }
        bool IsPacakgeWithZasadySpecjalne { get; set; }
        bool IsPonadgabarytSpecified { get; set; }
        bool IsPosteRestanteSpecified { get; set; }
        bool IsPotwierdzenieDoreczeniaSposobSpecified { get; set; }
        bool IsPowiadomienieOdbiorcySpecified { get; set; }
        bool OdbiorcaPlaciZaPrzesylke { get; set; }
        bool IsSposobPobraniaSpecified { get; set; }
        /// <summary>
        /// IsSposobZwrotuSpecified is also get-only, so SposobZwrotu can be set while its flag
        /// cannot.
        /// </summary>
        bool IsSposobZwrotuSpecified { get; }
        bool IsSzerokoscSpecyfied { get; set; }
        bool IsTerminSpecified { get; set; }
        bool IsTerminUslugaPaczkowaSpecified { get; set; }
        bool IsTraktowacJakPorzuconaSpecified { get; set; }
        bool IsUtrudnionaManipulacjaSpecified { get; set; }
        bool IsZwrotDokumentowSpecified { get; set; }
        bool IsZwrotPoLiczbieDniSpecified { get; set; }
        string Kategoria { get; set; }
        string KodPocztowy { get; set; }
        string Kraj { get; set; }
        int Masa { get; set; }
        string Miejscowosc { get; set; }
        string Mobile { get; set; }
        string Nazwa { get; set; }
        string Nazwa2 { get; set; }
        string Nip { get; set; }
        string Nrb { get; set; }
        string NumerDomu { get; set; }
        string NumerLokalu { get; set; }
        string NumerReferencyjnyCelny { get; set; }
        /// <summary>
        /// This string's Is...Specified flag is one of the two get-only flags.
        /// </summary>
        string OczekiwanaGodzinaDoreczenia { get; set; }
        /// <summary>
        /// Nullable, yet also paired with IsOczekiwanyTerminDoreczeniaSpecified; the interface does
        /// not keep null and the flag in step.
        /// </summary>
        DateTime? OczekiwanyTerminDoreczenia { get; set; }
        int Odleglosc { get; set; }
        string OpakowanieUslugaPaczkowa { get; set; }
        string OsobaKontaktowa { get; set; }
        bool Ostroznie { get; set; }
        /// <summary>
        /// po17, wGodzinachOd20Do7 and wSobote start in lowercase; implementations must match these
        /// exact spellings.
        /// </summary>
        bool po17 { get; set; }
        bool PonadGabaryt { get; set; }
        bool PosteRestante { get; set; }
        string PotwierdzenieDoreczeniaSposob { get; set; }
        string PotwierdzenieDoreczeniaKontakt { get; set; }
        string PowiadomienieNadawcy { get; set; }
        string PowiadomienieOdbiorcy { get; set; }
        string RodzajPalety { get; set; }
        string SposobPobrania { get; set; }
        string SposobPrzekazaniaPotwierdzeniaOdbioruKurierska { get; set; }
        string SposobZwrotu { get; set; }
        bool SprawdzenieZawartosciPrzesylkiPrzezOdbiorce { get; set; }
        int Szerokosc { get; set; }
        string Telefon { get; set; }
        string Termin { get; set; }
        string TerminUslugaPaczkowa { get; set; }
        bool TraktowacJakPorzucona { get; set; }
        string Tytulem { get; set; }
        string Ulica { get; set; }
        bool UtrudnionaManipulacja { get; set; }
        bool W90Minut { get; set; }
        bool wGodzinachOd20Do7 { get; set; }
        bool WNiedzieleLubSwieto { get; set; }
        bool wSobote { get; set; }
        int Wysokosc { get; set; }
        string ZalaczonaFV { get; set; }
        string ZalaczoneInne { get; set; }
        string ZalaczonyWZ { get; set; }
        string ZasadySpecjlane { get; set; }
        string ZwracanaFV { get; set; }
        string ZwracaneInne { get; set; }
        string ZwracanyWZ { get; set; }
        bool ZwrotDokumentow { get; set; }
        string ZwrotDokumentowUslugaPaczkowa { get; set; }
        bool ZwrotDoslanie { get; set; }
        int ZwrotPoLiczbieDni { get; set; }
        string Zawartosc { get; set; }
        /// <summary>
        /// A concrete List of SubParcelPP entries, so items can be added in place. It stays null
        /// unless an implementation creates it.
        /// </summary>
        List<SubParcelPP> SubParcel { get; set; }
        string PointOfDelivery { get; set; }
        string AllegroId { get; set; }
        string AllegroSellerId { get; set; }
        string PointOfPosting { get; set; }
        /// <summary>
        /// This is the only nullable bool; every other option here is a plain bool that reads false
        /// unless set.
        /// </summary>
        bool? KopertaPocztex { get; set; }
    }
}

// Stand-in for the ERP's programming interface (the host program's cdn_api library). The ERP is a
// host program and is not rebuilt here: this class answers each call that the project makes as the
// ERP does on success (0 and the values the caller reads back), keeps the sessions and open objects
// that the calls hand out, and answers the ERP's error code where a required value is missing.
// It holds no data of its own: numbers it hands out only grow, nothing is read from a database.
using System;
using System.Collections.Generic;
using System.Configuration;

namespace cdn_api
{
    public static class cdn_api
    {
        public const int XL_TRUE = 1;

        // Login answers
        public const int XLE_NIEPRAWIDLOWA_WERSJA = -1;
        public const int XLE_BLAD_PLIKU_TRYBU_WSADOWEGO = -2;
        public const int XLE_NIEPODANO_PROGRAMID = -3;
        public const int XL_NIEAKTYWNE_KONTO = -4;
        public const int XL_NIEPRAWIDLOWE_HASLO = -5;
        public const int XL_NIEPODANO_HASLA = -6;
        public const int XL_NIE_ZAREJESTROWANA_BAZA = -7;
        public const int XL_NIEPODANO_BAZY = -8;
        public const int XL_INICJALIZACJA_NIE_POWIODLA_SIE = 1;
        public const int XLE_ISTNIEJE_JUZ_INSTANCJA = 2;
        public const int XLE_ISTNIEJE_JUZ_INSTANCJA_INNY_KOMPUTER = 3;
        public const int XLE_ISTNIEJE_VALUE_SESJA = 5;
        public const int XLE_SESJA_NIEZALOZONA = 61;

        /// <summary>The API version whose structures (*_20251) this interface takes.</summary>
        const int Wersja = 20251;

        // Object types the ERP gives the records it creates.
        const int TypKontrahent = 32, TypTowar = 16, TypAdres = 864, TypZamowienie = 960;

        class Obiekt
        {
            public int Sesja, Typ, Numer, Pozycje;
        }

        static readonly object Blokada = new object();
        static readonly Dictionary<int, string> Sesje = new Dictionary<int, string>();
        static readonly Dictionary<int, Obiekt> Otwarte = new Dictionary<int, Obiekt>();
        static readonly HashSet<string> Dokumenty = new HashSet<string>();
        static readonly HashSet<string> Zwiazane = new HashSet<string>();
        static int ostatniaSesja, ostatniId, ostatniUchwyt, ostatniaSesjaZalogowana;
        static string tokenTransakcji;

        static int NowyId() { return ++ostatniId; }

        /// <summary>0 for an open session and the right version, else the function's error code.</summary>
        static int Sprawdz(int sesja, int wersja, int bladSesji = -1)
        {
            if (wersja != Wersja) return -1;
            return Sesje.ContainsKey(sesja) ? 0 : bladSesji;
        }

        /// <summary>Opens a handle on an object of the session; the handle number is written to uchwyt.</summary>
        static Obiekt Otworz(int sesja, ref int uchwyt, int typ, int numer)
        {
            var o = new Obiekt { Sesja = sesja, Typ = typ, Numer = numer };
            uchwyt = ++ostatniUchwyt;
            Otwarte[uchwyt] = o;
            Dokumenty.Add(typ + ":" + numer);
            return o;
        }

        static Obiekt Uchwyt(int uchwyt)
        {
            Obiekt o;
            return Otwarte.TryGetValue(uchwyt, out o) ? o : null;
        }

        static bool Pusty(string s) { return string.IsNullOrWhiteSpace(s); }

        /// <summary>A call within a session: the session and version are checked, then the required value, then the call runs.</summary>
        static int WSesji(int sesja, int wersja, bool brak, int bladBraku, Action wykonaj = null, int bladSesji = -1)
        {
            lock (Blokada)
            {
                int blad = Sprawdz(sesja, wersja, bladSesji);
                if (blad == 0 && brak) blad = bladBraku;
                if (blad == 0 && wykonaj != null) wykonaj();
                return blad;
            }
        }

        /// <summary>Creates (numer 0) or opens an object of the session under a new handle; o is null when the call fails.</summary>
        static int Nowy(int sesja, int wersja, bool brak, int bladBraku, int typ, int numer, ref int uchwyt, out Obiekt o, int bladSesji = -1)
        {
            lock (Blokada)
            {
                o = null;
                int blad = Sprawdz(sesja, wersja, bladSesji);
                if (blad == 0 && brak) blad = bladBraku;
                if (blad == 0) o = Otworz(sesja, ref uchwyt, typ, numer == 0 ? NowyId() : numer);
                return blad;
            }
        }

        /// <summary>A call on an object open under the handle (-1 for an unknown handle or version).</summary>
        static int NaUchwycie(int uchwyt, int wersja, bool brak = false, int bladBraku = 0, Action<Obiekt> wykonaj = null)
        {
            lock (Blokada)
            {
                var o = Uchwyt(uchwyt);
                if (o == null || wersja != Wersja) return -1;
                if (brak) return bladBraku;
                if (wykonaj != null) wykonaj(o);
                return 0;
            }
        }

        /// <summary>Closes the object open under the handle.</summary>
        static int Zamknij(int uchwyt, int wersja, int bladUchwytu = 1)
        {
            lock (Blokada)
            {
                if (wersja != Wersja) return -1;
                return Otwarte.Remove(uchwyt) ? 0 : bladUchwytu;
            }
        }

        #region Session

        public static int XLLogin(XLLoginInfo_20251 info, ref int sesja)
        {
            lock (Blokada)
            {
                if (info.Wersja != Wersja) return XLE_NIEPRAWIDLOWA_WERSJA;
                if (Pusty(info.ProgramID)) return XLE_NIEPODANO_PROGRAMID;
                if (Pusty(info.Baza)) return XL_NIEPODANO_BAZY;
                // OpeIdent is checked only for being empty, and OpeHaslo is never read. So the
                // wrong-password, inactive-account, unregistered-database and existing-instance
                // codes declared above are never returned by this login. The ERP's login checks
                // the operator and password against its database.
                if (Pusty(info.OpeIdent)) return XL_NIEPODANO_HASLA;
                sesja = ++ostatniaSesja;
                Sesje[sesja] = info.Baza;
                ostatniaSesjaZalogowana = sesja;
                return 0;
            }
        }

        public static int XLLogout(int sesja)
        {
            lock (Blokada)
            {
                if (!Sesje.Remove(sesja)) return -1;
                var doZamkniecia = new List<int>();
                foreach (var kv in Otwarte) if (kv.Value.Sesja == sesja) doZamkniecia.Add(kv.Key);
                foreach (var h in doZamkniecia) Otwarte.Remove(h);
                return 0;
            }
        }

        /// <summary>
        /// Tells where the database of the last session lies. The SQL server is the one the ERP has
        /// the database registered on: here the program's setting "cdn_api.Serwer".
        /// </summary>
        public static int XLPolaczenie(XLPolaczenieInfo_20251 info)
        {
            lock (Blokada)
            {
                return WSesji(ostatniaSesjaZalogowana, info.Wersja, false, 0, () =>
                {
                    info.Baza = Sesje[ostatniaSesjaZalogowana];
                    info.Serwer = ConfigurationManager.AppSettings["cdn_api.Serwer"] ?? string.Empty;
                    info.ConnectString = string.Empty;
                });
            }
        }

        /// <summary>Mode 0 begins a transaction and hands out its token; 1 commits and 2 rolls back the one begun.</summary>
        public static int XLTransakcja(int sesja, XLTransakcjaInfo_20251 info)
        {
            lock (Blokada)
            {
                bool poczatek = info.Tryb == 0;
                return WSesji(sesja, info.Wersja, !poczatek && (Pusty(info.Token) || info.Token != tokenTransakcji), 2,
                    () => info.Token = tokenTransakcji = poczatek ? Guid.NewGuid().ToString("N") : null);
            }
        }

        /// <summary>Describes an error code of a function; the ERP prefixes the text with "BŁĘDY:|".</summary>
        public static int XLOpisBledu(XLKomunikatInfo_20251 info)
        {
            // The text only repeats the error and function numbers given, whereas the ERP returns
            // the error's own description. The version is not checked here either, so this call
            // always returns 0.
            info.OpisBledu = string.Format("BŁĘDY:|Błąd {0} funkcji {1}", info.Blad, info.Funkcja);
            return 0;
        }

        #endregion

        #region Customers, addresses, groups

        public static int XLNowyKontrahent(int sesja, ref int uchwyt, XLKontrahentInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, Pusty(info.Akronim), 16, TypKontrahent, 0, ref uchwyt, out o, 61);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; }
            return wynik;
        }

        public static int XLZamknijKontrahenta(int uchwyt, XLZamkniecieKontrahentaInfo_20251 info)
        {
            int wynik = NaUchwycie(uchwyt, info.Wersja, wykonaj: o => { info.GidTyp = o.Typ; info.GidNumer = o.Numer; });
            return wynik == 0 ? Zamknij(uchwyt, info.Wersja) : 1;
        }

        public static int XLOtworzKontrahentaSQL(int sesja, XLModyfikacjaKntSQLInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 1);
        }

        public static int XLZmienPoleKntSQL(int sesja, XLModyfikacjaKntSQLInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0 || Pusty(info.NazwaPola), info.GIDNumer <= 0 ? 1 : 2);
        }

        public static int XLZamknijKontrahentaSQL(int sesja, XLModyfikacjaKntSQLInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 1);
        }

        public static int XLNowyAdres(int sesja, ref int uchwyt, XLAdresInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, info.KntNumer <= 0, 2, TypAdres, 0, ref uchwyt, out o, 2);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; info.GIDFirma = info.KntFirma; }
            return wynik;
        }

        public static int XLZamknijAdres(int uchwyt, XLZamkniecieAdresuInfo_20251 info)
        {
            return Zamknij(uchwyt, info.Wersja);
        }

        public static int XLNowaGrupaKnt(int sesja, XLGrupaKntInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Akronim), 11, bladSesji: 61);
        }

        #endregion

        #region Articles, groups, prices, attributes

        public static int XLNowyTowar(int sesja, ref int uchwyt, XLTowarInfo_20251 info)
        {
            int wynik = WSesji(sesja, info.Wersja, Pusty(info.Kod), 2, () => { info.GIDTyp = TypTowar; info.GIDNumer = NowyId(); });
            if (wynik == 0) uchwyt = info.GIDNumer;
            return wynik;
        }

        public static int XLNowaGrupaTwr(int sesja, XLGrupaTwrInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Kod) && Pusty(info.Nazwa), 11, () => info.GIDNumer = NowyId(), 61);
        }

        public static int XLDodajCene(int sesja, XLCenaInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Kod), 1);
        }

        public static int XLZmienCene(XLCenaInfo_20251 info)
        {
            if (info.Wersja != Wersja) return -1;
            return Pusty(info.Kod) ? 1 : 0;
        }

        public static int XLAtrNowaKlasa(int sesja, ref int tryb, XLAtrKlasaNagInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Nazwa), 1, () => info.ID = NowyId());
        }

        public static int XLAtrObiekt(XLAtrObiektInfo_20251 info, int akcja)
        {
            if (info.Wersja != Wersja) return -1;
            if (info.AtkID <= 0) return 1;
            if (info.GIDTyp == 0) return 9;
            return akcja == 1 || akcja == 2 ? 0 : 10;
        }

        public static int XLDodajAtrybut(int sesja, XLAtrybutInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Klasa) || info.GIDTyp == 0 || info.GIDNumer <= 0, Pusty(info.Klasa) ? 4 : 3);
        }

        #endregion

        #region Trade documents

        public static int XLNowyDokument(int sesja, ref int uchwyt, XLDokumentNagInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, info.Typ == 0, 0x0B, info.Typ, 0, ref uchwyt, out o, 2);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; }
            return wynik;
        }

        public static int XLOtworzDokument(int sesja, ref int uchwyt, XLOtwarcieNagInfo_20251 info)
        {
            Obiekt o;
            return Nowy(sesja, info.Wersja, info.GIDTyp == 0 || info.GIDNumer <= 0, 1, info.GIDTyp, info.GIDNumer, ref uchwyt, out o);
        }

        public static int XLDodajPozycje(int uchwyt, XLDokumentElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, Pusty(info.TowarKod) && Pusty(info.TowarEAN) && info.TwrNumer <= 0, 0x6A,
                o => { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; info.GIDLp = ++o.Pozycje; });
        }

        public static int XLDodajSubPozycje(int uchwyt, XLDokumentSubElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, info.EleLp <= 0, 0x6A);
        }

        public static int XLDodajVAT(int uchwyt, XLVatInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja);
        }

        public static int XLDodajPlatnosc(int uchwyt, XLPlatnoscInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja);
        }

        public static int XLZamknijDokument(int uchwyt, XLZamkniecieDokumentuInfo_20251 info)
        {
            return Zamknij(uchwyt, info.Wersja);
        }

        public static int XLPobierzNumerDokumentu(XLNumerDokumentuInfo_20251 info)
        {
            lock (Blokada)
            {
                if (info.Wersja != Wersja) return -1;
                if (info.GIDTyp == 0) return 2;
                if (!Dokumenty.Contains(info.GIDTyp + ":" + info.GIDNumer)) return 1;
                // The number handed back is only the record number as text, so GIDNumer 7 gives
                // "7". The ERP answers with the document's number as its own numbering built it.
                info.NumerDokumentu = info.GIDNumer.ToString();
                return 0;
            }
        }

        /// <summary>The list of documents the next trade document is related to: action 0 adds, -1 empties, any other removes.</summary>
        public static int XLDokumentyZwiazane(XLZwiazanyDokInfo_20251 info)
        {
            lock (Blokada)
            {
                if (info.Wersja != Wersja) return -1;
                string dokument = info.GIDTyp + ":" + info.GIDNumer;
                if (info.Akcja == -1) Zwiazane.Clear();
                else if (info.Akcja == 0) return Zwiazane.Add(dokument) ? 0 : 1;
                else return Zwiazane.Remove(dokument) ? 0 : 30;
                return 0;
            }
        }

        public static int XLWykonajPodanyWydruk(XLWydrukInfo_20251 info)
        {
            if (info.Wersja != Wersja) return -1;
            // Nothing is printed and no file is written here, even with DrukujDoPliku 1 and
            // PlikDocelowy given. Only the version and a missing target file are checked, whereas
            // the ERP runs the printout itself.
            return info.DrukujDoPliku == 1 && Pusty(info.PlikDocelowy) ? 1 : 0;
        }

        #endregion

        #region Orders

        public static int XLNowyDokumentZam(int sesja, ref int uchwyt, XLDokumentZamNagInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, info.Typ == 0, 7, TypZamowienie, 0, ref uchwyt, out o);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; }
            return wynik;
        }

        public static int XLOtworzDokumentZam(int sesja, ref int uchwyt, XLOtwarcieDokumentuZamInfo_20251 info)
        {
            Obiekt o;
            return Nowy(sesja, info.Wersja, info.ZaNNumer <= 0, 9, TypZamowienie, info.ZaNNumer, ref uchwyt, out o);
        }

        public static int XLDodajPozycjeZam(int uchwyt, XLDokumentZamElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, Pusty(info.Towar) && Pusty(info.TowarEAN) && info.TwrNumer <= 0, 16,
                o => { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; info.GIDLp = ++o.Pozycje; });
        }

        public static int XLUsunPozycjeZam(int uchwyt, XLUsunZamElemInfo_20251 info)
        {
            int wynik = NaUchwycie(uchwyt, info.Wersja, info.Pozycja <= 0, 1);
            return wynik == -1 ? 9 : wynik;
        }

        public static int XLDodajPlatnoscZam(int uchwyt, XLDokumentZamPlatInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja);
        }

        public static int XLZamknijDokumentZam(int uchwyt, XLZamkniecieDokumentuZamInfo_20251 info)
        {
            return Zamknij(uchwyt, info.Wersja);
        }

        #endregion

        #region Storage and SAD documents

        public static int XLNowyDokumentMag(int sesja, ref int uchwyt, XLDokumentMagNagInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, Pusty(info.Magazyn), 0x3D, info.Typ, 0, ref uchwyt, out o, 2);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; }
            return wynik;
        }

        public static int XLOtworzDokumentMag(int sesja, ref int uchwyt, XLOtwarcieMagNagInfo_20251 info)
        {
            Obiekt o;
            return Nowy(sesja, info.Wersja, info.GIDTyp == 0 || info.GIDNumer <= 0, 1, info.GIDTyp, info.GIDNumer, ref uchwyt, out o, 0x7A);
        }

        public static int XLDodajPozycjeMag(int uchwyt, XLDokumentMagElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, Pusty(info.TowarKod), 0x6A,
                o => { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; info.GIDLp = ++o.Pozycje; });
        }

        public static int XLModyfikujPozycjeMag(int uchwyt, XLModyfikujMagElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, info.EleLp <= 0, 266);
        }

        public static int XLUsunPozycjeMag(int uchwyt, XLUsunMagElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, info.Pozycja <= 0, 0x6A);
        }

        public static int XLZamknijDokumentMag(int uchwyt, XLZamkniecieDokumentuMagInfo_20251 info)
        {
            return Zamknij(uchwyt, info.Wersja, 97);
        }

        public static int XLNowyDokumentSad(int sesja, ref int uchwyt, XLDokumentSadNagInfo_20251 info)
        {
            Obiekt o;
            int wynik = Nowy(sesja, info.Wersja, info.Typ == 0, 0x0B, info.Typ, 0, ref uchwyt, out o);
            if (o != null) { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; }
            return wynik;
        }

        public static int XLDodajPozycjeSad(int uchwyt, XLDokumentSadElemInfo_20251 info)
        {
            return NaUchwycie(uchwyt, info.Wersja, Pusty(info.TowarKod) && info.TwrNumer <= 0, 0x6A,
                o => { info.GIDTyp = o.Typ; info.GIDNumer = o.Numer; info.GIDLp = ++o.Pozycje; });
        }

        public static int XLZamknijDokumentSad(int uchwyt, XLZamkniecieDokumentuSadInfo_20251 info)
        {
            return Zamknij(uchwyt, info.Wersja);
        }

        #endregion

        #region Accounting, cash, notes, opening balance, assets

        public static int XLDodajRaport(int sesja, ref int raport, XLRaportInfo_20251 info)
        {
            int wynik = WSesji(sesja, info.Wersja, Pusty(info.Kasa), 8157, () => info.GIDNumer = NowyId());
            if (wynik == 0) raport = info.GIDNumer;
            return wynik;
        }

        public static int XLZamknijRaport(int sesja, int raport, XLRaportInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, raport <= 0, 8158);
        }

        public static int XLDodajZapis(int sesja, int raport, XLZapisKasowyInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Tresc) && Pusty(info.Opis), 8310, () =>
            {
                info.GIDNumer = NowyId();
                info.Numer = info.GIDNumer.ToString();
            });
        }

        public static int XLRozliczaj(int sesja, XLGIDParaInfo_20251 para, XLRozliczenieInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, para.GID1Numer <= 0 || para.GID2Numer <= 0, 2);
        }

        public static int XLDodajDekretZbiorczy(int sesja, XLDekretZbiorczyInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Dziennik), 101, () => info.GIDNumer = NowyId());
        }

        public static int XLDodajDekretSkladowy(int sesja, XLDekretInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.KontoDebet) && Pusty(info.KontoCredit), 8190, () => info.GIDNumer = NowyId());
        }

        public static int XLZamknijDekretZbiorczy(int sesja, XLDekretZbiorczyInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 105);
        }

        public static int XLDodajNote(int sesja, ref int nota, XLNotaInfo_20251 info)
        {
            int wynik = WSesji(sesja, info.Wersja, false, 0, () => info.GIDNumer = NowyId());
            if (wynik == 0) nota = info.GIDNumer;
            return wynik;
        }

        public static int XLDodajPozycjeNoty(int sesja, ref int nota, XLPozycjaNotyInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, nota <= 0, 1);
        }

        public static int XLZamknijNote(int sesja, ref int nota, XLNotaInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, nota <= 0, 1);
        }

        public static int XLKasujNote(int sesja, ref int nota, XLNotaInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, nota <= 0, 1);
        }

        public static int XLNowyDokumentBO(int sesja, XLDodajBONInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, false, 0, () => info.GIDNumer = NowyId());
        }

        public static int XLDodajPozycjeBO(int sesja, XLDodajBOEInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 1);
        }

        public static int XLDodajKwotePozycjiBO(int sesja, XLDodajBOSInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 1, () => info.SubGIDLp = NowyId());
        }

        public static int XLZamknijPozycjeBO(int sesja, XLZamknijBOEInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.GIDNumer <= 0, 1);
        }

        public static int XLNowySrt(int sesja, XLSrtInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, Pusty(info.Nazwa), 1, () => info.SRTNumer = NowyId());
        }

        public static int XLDodajDokumentSRT(int sesja, XLSrtNagInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, false, 0, () => info.SHNNumer = NowyId());
        }

        public static int XLDodajPozycjeDokSRT(int sesja, XLSrtElemInfo_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.SrtNumer <= 0, 1, () => info.SHENumer = NowyId());
        }

        public static int XLZamknijDokumentSRT(int sesja, XLSrtNag2Info_20251 info)
        {
            return WSesji(sesja, info.Wersja, info.SHNNumer <= 0, 1);
        }

        #endregion
    }
}

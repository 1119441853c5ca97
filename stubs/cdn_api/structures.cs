// Stand-in for the ERP programming interface: the call structures (version 20251) with the fields the project uses.
namespace cdn_api
{
    public class XLAdresInfo_20251
    {
        public string Adres;
        public string Akronim;
        public string EMail;
        public string Fax;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Gmina;
        public int KntFirma;
        public int KntLp;
        public int KntNumer;
        public int KntTyp;
        public string KodP;
        public string Kraj;
        public string Miasto;
        public string Nazwa1;
        public string Nazwa2;
        public string Nazwa3;
        public string NipE;
        public string NipPrefiks;
        public string Pesel;
        public string Powiat;
        public string Telefon1;
        public string Telefon2;
        public string Telex;
        public string Ulica;
        public int Wersja;
        public string Wojewodztwo;
        public int Wysylkowy;
    }

    public class XLAtrKlasaNagInfo_20251
    {
        public int ID;
        public string Nazwa;
        public string Opis;
        public int Typ;
        public int Wersja;
        public int Wielowart;
    }

    public class XLAtrObiektInfo_20251
    {
        public int AtkID;
        public int Element;
        public int GIDTyp;
        public int Wersja;
    }

    public class XLAtrybutInfo_20251
    {
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDSubLp;
        public int GIDTyp;
        public string Klasa;
        public string sBlad;
        public string Wartosc;
        public int Wersja;
        public int ZamRodzaj;
        public int ZamTyp;
    }

    public class XLCenaInfo_20251
    {
        public int Aktualizacja;
        public string Kod;
        public int Numer;
        public string Waluta;
        public string Wartosc;
        public int Wersja;
        public string Zaok;
    }

    public class XLDekretInfo_20251
    {
        public int DataDokumentu;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string KontoCredit;
        public string KontoDebet;
        public string KontoWalCT;
        public string KontoWalDT;
        public string Kwota;
        public string KwotaWalCT;
        public string KwotaWalDT;
        public string NumerDokumentu;
        public string Opis;
        public int Tryb;
        public int Wersja;
    }

    public class XLDekretZbiorczyInfo_20251
    {
        public string Bufor;
        public int Data;
        public int DataDokumentu;
        public string Dziennik;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string KwotaCredit;
        public string KwotaDebet;
        public string Opis;
        public int Tryb;
        public int Wersja;
    }

    public class XLDodajBOEInfo_20251
    {
        public int GIDLp;
        public int GIDNumer;
        public int KntNumer;
        public int KntTyp;
        public string Konto;
        public string Opis;
        public int Wersja;
    }

    public class XLDodajBONInfo_20251
    {
        public int DataWprow;
        public int GIDNumer;
        public string Opis;
        public int Wersja;
    }

    public class XLDodajBOSInfo_20251
    {
        public int Data;
        public int DC;
        public int GIDLp;
        public int GIDNumer;
        public string KursL;
        public string KursM;
        public string Kwota;
        public string KwotaBO;
        public string KwotaBOWal;
        public string KwotaWal;
        public int NrKursu;
        public string NumerDokumentu;
        public int SubGIDLp;
        public int Termin;
        public string Waluta;
        public int Wersja;
    }

    public class XLDokumentElemInfo_20251
    {
        public string Cecha;
        public int CechaReq;
        public string Cena;
        public int DataWaznosci;
        public int DstFirma;
        public int DstLp;
        public int DstNumer;
        public int DstTyp;
        public int FlagaVAT;
        public int GIDFirma;
        public int GIDLp;
        public int GIDLpOrg;
        public int GIDNumer;
        public int GIDTyp;
        public string Ilosc;
        public int IloscReq;
        public int JmFormat;
        public string JmZ;
        public string KursL;
        public int KursM;
        public int KursNr;
        public int NiePrzeliczaj;
        public int PrzeliczL;
        public int PrzeliczM;
        public int SposobPobieraniaZMag;
        public int StawkaPod;
        public string TowarEAN;
        public string TowarKod;
        public string TowarNazwa;
        public int TwrNumer;
        public int TwrReq;
        public int TwrTyp;
        public int TypJm;
        public int TypKorekty;
        public string Vat;
        public string Waluta;
        public string Wartosc;
        public int WartoscOst;
        public int Wersja;
        public int ZamFirma;
        public int ZamLp;
        public int ZamNumer;
        public int ZamTyp;
    }

    public class XLDokumentMagElemInfo_20251
    {
        public int Adres;
        public string Cecha;
        public int CechaReq;
        public int Dokad;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Ilosc;
        public int IloscReq;
        public string Opis;
        public string TowarKod;
        public int TwrReq;
        public int Wersja;
        public int ZrdFirma;
        public int ZrdLp;
        public int ZrdNumer;
        public int ZrdTyp;
    }

    public class XLDokumentMagNagInfo_20251
    {
        public string Akronim;
        public int Data;
        public int FRSID;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Magazyn;
        public string Opis;
        public int Tryb;
        public int Typ;
        public int Wersja;
        public int ZrdFirma;
        public int ZrdLp;
        public int ZrdNumer;
        public int ZrdTyp;
    }

    public class XLDokumentNagInfo_20251
    {
        public int AdPNumer;
        public int AdrFirma;
        public int AdrLp;
        public int AdrNumer;
        public int AdrTyp;
        public int AdwFirma;
        public int AdwLp;
        public int AdwNumer;
        public int AdwTyp;
        public string Akronim;
        public int Data;
        public int DataMag;
        public int DataSpr;
        public int DataVat;
        public int DeklaracjaVAT7;
        public int DeklaracjaVATUE;
        public string Docelowy;
        public string DokumentObcy;
        public int ExpoNorm;
        public int Fiskalny;
        public int Forma;
        public int FRSID;
        public int GenerujPlatnosci;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public int IgnorujZaliczkowe;
        public int KarNumer;
        public int KnDNumer;
        public int KnDTyp;
        public int Korekta;
        public int KosztUstalono;
        public string Kraj;
        public string KursL;
        public int KursM;
        public int KursNr;
        public string MagazynD;
        public string MagazynZ;
        public string NB;
        public int OpiFirma;
        public int OpiLp;
        public int OpiNumer;
        public string Opis;
        public int OpiTyp;
        public string PrzyczynaKorekty;
        public string Rejestr;
        public string Seria;
        public int Spinacz;
        public string SposobDst;
        public int Termin;
        public int Tryb;
        public int Typ;
        public string Waluta;
        public int Wersja;
        public int ZamFirma;
        public int ZamLp;
        public int ZamNumer;
        public int ZamTyp;
        public int Zwiazane;
        public int ZwrLp;
        public int ZwrNumer;
        public int ZwrTyp;
    }

    public class XLDokumentSadElemInfo_20251
    {
        public int GIDFirma;
        public int GIDLp;
        public int GIDLpOrg;
        public int GIDNumer;
        public int GIDTyp;
        public string Ilosc;
        public string JmZ;
        public string Kraj;
        public string PCN;
        public int Pozycja;
        public string TowarKod;
        public int TwrNumer;
        public int TwrTyp;
        public int TypKorekty;
        public int Wersja;
        public int ZrdFirma;
        public int ZrdLp;
        public int ZrdNumer;
        public int ZrdTyp;
    }

    public class XLDokumentSadKwotaDodInfo_20251
    {
        public int Akcyza;
        public int Clo;
        public int EleLp;
        public string Kwota;
        public string Nazwa;
        public string Opis;
        public int Platnosci;
        public int Pomin;
        public int Rodzaj;
        public int VAT;
        public int Waluta;
        public int Wersja;
    }

    public class XLDokumentSadNagInfo_20251
    {
        public string Akronim;
        public int DataPrzyjeciaVat;
        public int DataWplywuWystawienia;
        public int DataZgloszeniaZakupu;
        public int ExpoNorm;
        public int Forma;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string IncotermsMiejsce;
        public string IncotermsSymbol;
        public string KodRodzajuTransportu;
        public int Korekta;
        public string Kraj;
        public string KursL;
        public int KursM;
        public int KursNr;
        public string NumerSAD;
        public string Rejestr;
        public string Seria;
        public string SkladCelny;
        public int Termin;
        public int Typ;
        public int TypPlatnosci;
        public string Waluta;
        public int Wersja;
        public int ZrdFirma;
        public int ZrdLp;
        public int ZrdNumer;
        public int ZrdTyp;
        public int ZwrNumer;
        public int ZwrTyp;
    }

    public class XLDokumentSubElemInfo_20251
    {
        public int DstFirma;
        public int DstLp;
        public int DstNumer;
        public int DstTyp;
        public int EleFirma;
        public int EleLp;
        public int EleNumer;
        public int EleTyp;
        public string Ilosc;
        public int IloscReq;
        public int Wersja;
    }

    public class XLDokumentZamElemInfo_20251
    {
        public string CenaKatalogowa;
        public string CenaOferowana;
        public int DataPotwierdzeniaDostawy;
        public int FlagaVat;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string GrupaVAT;
        public string Ilosc;
        public int JmFormat;
        public string JmZ;
        public string KursL;
        public int KursM;
        public int MagFirma;
        public int MagLp;
        public int MagNumer;
        public int MagTyp;
        public string Nazwa;
        public string Opis;
        public int PrecyzjaCeny;
        public int PrzeliczL;
        public int PrzeliczM;
        public string StawkaVAT;
        public string Towar;
        public string TowarEAN;
        public int TwrNumer;
        public int TwrTyp;
        public int TypJm;
        public string Waluta;
        public string Wartosc;
        public int Wersja;
    }

    public class XLDokumentZamNagInfo_20251
    {
        public int AdPNumer;
        public int AdrFirma;
        public int AdrLp;
        public int AdrNumer;
        public int AdrTyp;
        public int AdwFirma;
        public int AdwLp;
        public int AdwNumer;
        public int AdwTyp;
        public string Akronim;
        public string AkronimDocelowego;
        public string Cecha;
        public int DataAktywacjiRezerwacji;
        public int DataRealizacji;
        public int DataWaznosci;
        public int DataWystawienia;
        public string DokumentObcy;
        public int ExpoNorm;
        public string FlagaNB;
        public int FormaPl;
        public int FrsID;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public int KnPNumer;
        public int KnPTyp;
        public string KodRodzajuTransakcji;
        public string Magazyn;
        public string MagazynW;
        public int MagFirma;
        public int MagLp;
        public int MagNumer;
        public int MagTyp;
        public int MagWFirma;
        public int MagWLp;
        public int MagWNumer;
        public int MagWTyp;
        public int OpiFirma;
        public int OpiLp;
        public int OpiNumer;
        public string Opis;
        public int OpiTyp;
        public int RezerwujZasoby;
        public string SposobDst;
        public int TerminPlatnosci;
        public int Tryb;
        public int Typ;
        public string Waluta;
        public int Wersja;
        public int Wewnetrzne;
        public int WspolnaWaluta;
        public string ZamSeria;
    }

    public class XLDokumentZamPlatInfo_20251
    {
        public string Kwota;
        public int TerminData;
        public string Waluta;
        public int Wersja;
        public int Zaliczka;
    }

    public class XLGIDParaInfo_20251
    {
        public int GID1Firma;
        public int GID1Lp;
        public int GID1Numer;
        public int GID1Typ;
        public int GID2Firma;
        public int GID2Lp;
        public int GID2Numer;
        public int GID2Typ;
        public int Tryb;
        public int Wersja;
    }

    public class XLGrupaKntInfo_20251
    {
        public string Akronim;
        public string GrupaSciezka;
        public string Nazwa1;
        public int Wersja;
    }

    public class XLGrupaTwrInfo_20251
    {
        public int GIDNumer;
        public string GrupaSciezka;
        public string Kod;
        public string Nazwa;
        public int Wersja;
    }

    public class XLKomunikatInfo_20251
    {
        public int Blad;
        public int Funkcja;
        public string OpisBledu;
        public int Wersja;
    }

    public class XLKontrahentInfo_20251
    {
        public string Adres;
        public string Akronim;
        public string AkronimAkwizytora;
        public string Bank;
        public int BlokadaTransakcji;
        public int Cena;
        public string EMail;
        public int ExpoKraj;
        public string Fax;
        public int FormaPl;
        public int FormaPlZak;
        public int GIDFirma;
        public int GIDNumer;
        public int GIDTyp;
        public string GLN;
        public string Gmina;
        public string GrupaSciezka;
        public string KodP;
        public string Kraj;
        public string MagKod;
        public int MaxDniPoTerminie;
        public string Miasto;
        public string Nazwa1;
        public string Nazwa2;
        public string Nazwa3;
        public string NipE;
        public string NipPrefiks;
        public string NrRachunku;
        public string Opis;
        public string Pesel;
        public int PlatnikVat;
        public string Powiat;
        public string Regon;
        public int Rodzaj;
        public int RolnikRyczaltowy;
        public string SposobDostawy;
        public int Status;
        public string Telefon1;
        public string Telefon2;
        public string Telex;
        public int TerminPlSpr;
        public int TerminPlZak;
        public int Tryb;
        public int Typ;
        public string Ulica;
        public string URL;
        public int Wersja;
        public string Wojewodztwo;
        public string WSTO;
    }

    public class XLLoginInfo_20251
    {
        public string Baza;
        public string OpeHaslo;
        public string OpeIdent;
        public string ProgramID;
        public string SerwerKlucza;
        public int TrybWsadowy;
        public int UtworzWlasnaSesje;
        public int Wersja;
        public int Winieta;
    }

    public class XLModyfikacjaKntSQLInfo_20251
    {
        public int GIDFirma;
        public int GIDNumer;
        public int GIDTyp;
        public string NazwaPola;
        public string OpisBledu;
        public string Wartosc;
        public int Wersja;
    }

    public class XLModyfikujMagElemInfo_20251
    {
        public int EleLp;
        public string IlMaP;
        public string IlMaS;
        public string Ilosc;
        public int Wersja;
    }

    public class XLNotaInfo_20251
    {
        public int DataDok;
        public int DataOper;
        public int DataWprow;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public int KNPFirma;
        public int KNPLp;
        public int KNPNumer;
        public int KNPTyp;
        public int KNTFirma;
        public int KNTLp;
        public int KNTNumer;
        public int KNTTyp;
        public int MDNFirma;
        public int MDNLp;
        public int MDNNumer;
        public int MDNTyp;
        public string NumerDokumentu;
        public string Tresc;
        public int Wersja;
    }

    public class XLNumerDokumentuInfo_20251
    {
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string NumerDokumentu;
        public int Wersja;
    }

    public class XLOtwarcieDokumentuZamInfo_20251
    {
        public int Tryb;
        public int Wersja;
        public int ZaNLp;
        public int ZaNNumer;
        public int ZaNTyp;
    }

    public class XLOtwarcieMagNagInfo_20251
    {
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public int Tryb;
        public int Wersja;
    }

    public class XLOtwarcieNagInfo_20251
    {
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public int Tryb;
        public int Wersja;
    }

    public class XLPlatnoscInfo_20251
    {
        public string Kwota;
        public int Wersja;
    }

    public class XLPolaczenieInfo_20251
    {
        public string Baza;
        public string ConnectString;
        public string Serwer;
        public int Wersja;
    }

    public class XLPozycjaNotyInfo_20251
    {
        public string Kwota;
        public string Opis;
        public int SymbolID;
        public int Wersja;
    }

    public class XLRaportInfo_20251
    {
        public int DataCzasOtw;
        public int DataCzasZam;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Kasa;
        public string NumerDok;
        public int Tryb;
        public int Wersja;
    }

    public class XLRozliczenieInfo_20251
    {
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Kwota;
        public int Tryb;
        public int Wersja;
    }

    public class XLSrtElemInfo_20251
    {
        public string KwotaAm;
        public string KwotaInw;
        public string KwotaUm;
        public int MsObow;
        public int MsObowAm;
        public string Opis;
        public string PodstawaAm;
        public int SHEFirma;
        public int SHELp;
        public int SHENumer;
        public int SHETyp;
        public int SrtFirma;
        public int SrtLp;
        public int SrtNumer;
        public int SrtTyp;
        public string Stawka;
        public string StawkaAm;
        public int Tryb;
        public string Waluta;
        public int Wersja;
    }

    public class XLSrtInfo_20251
    {
        public string Akronim;
        public int Data;
        public int Dwutorowosc;
        public string KontoAmB;
        public string KontoAmP;
        public string KontoGl;
        public string KontoUm;
        public string KRST;
        public string Ksiega;
        public int MetodaAm;
        public int MetodaUm;
        public int MsNaliczania;
        public int MsNaliczaniaAm;
        public string Nazwa;
        public string NrEwid;
        public int NrInw;
        public int OdliczeniaVAT;
        public string Opis;
        public int PrcFirma;
        public int PrcLp;
        public int PrcNumer;
        public int PrcTyp;
        public int Rodzaj;
        public int SrGFirma;
        public int SrGLp;
        public int SrGNumer;
        public int SrGTyp;
        public int SRTNumer;
        public string Stawka;
        public string StawkaAm;
        public string Waluta;
        public int Wersja;
        public string WspAm;
        public string WspDegr;
        public string WspDegrAm;
        public string WspUmAm;
    }

    public class XLSrtNag2Info_20251
    {
        public int SHNNumer;
        public int SHNTyp;
        public int Wersja;
    }

    public class XLSrtNagInfo_20251
    {
        public int Data;
        public string Opis;
        public string PopSymbolDok;
        public int SHNNumer;
        public int SHNTyp;
        public int Wersja;
    }

    public class XLTowarInfo_20251
    {
        public int CenaSpr;
        public string EAN;
        public int FlagaVat;
        public int FlagaVatSpr;
        public int GIDFirma;
        public int GIDNumer;
        public int GIDTyp;
        public string GrupaPod;
        public string GrupaPodSpr;
        public string Jm;
        public string Kod;
        public string KosztUslugi;
        public int KosztUTyp;
        public string Nazwa;
        public string Opis;
        public string PCN;
        public int RozliczMag;
        public string StawkaPod;
        public string StawkaPodSpr;
        public string SWW;
        public string Symbol;
        public int TwGFirma;
        public int TwGLp;
        public int TwGNumer;
        public int TwGTyp;
        public string TwrGrupa;
        public int Typ;
        public int Wersja;
    }

    public class XLTransakcjaInfo_20251
    {
        public string Token;
        public int Tryb;
        public int Wersja;
    }

    public class XLUsunMagElemInfo_20251
    {
        public int Pozycja;
        public int Wersja;
    }

    public class XLUsunZamElemInfo_20251
    {
        public int Pozycja;
        public int Wersja;
    }

    public class XLVatInfo_20251
    {
        public int DeklMiesiac;
        public int DeklRok;
        public string FlagaNB;
        public int FlagaVat;
        public int Rozliczac;
        public int StawkaPod;
        public int Struktura;
        public string Wartosc;
        public int Wersja;
        public int Zrodlowa;
    }

    public class XLWydrukInfo_20251
    {
        public int DrukujDoPliku;
        public string FiltrSQL;
        public string FiltrTPS;
        public int Format;
        public string PlikDocelowy;
        public int Wersja;
        public int Wydruk;
        public int Zrodlo;
    }

    public class XLZamkniecieAdresuInfo_20251
    {
        public int Wersja;
    }

    public class XLZamkniecieDokumentuInfo_20251
    {
        public int Fiskalny;
        public int LimitKnt;
        public int Magazynowe;
        public int Tryb;
        public int Wersja;
    }

    public class XLZamkniecieDokumentuMagInfo_20251
    {
        public int GidFirma;
        public int GidLp;
        public int GidNumer;
        public int GidTyp;
        public int Tryb;
        public int Wersja;
    }

    public class XLZamkniecieDokumentuSadInfo_20251
    {
        public int Tryb;
        public int Wersja;
    }

    public class XLZamkniecieDokumentuZamInfo_20251
    {
        public int CoKasowac;
        public int Odrzucenie;
        public string PrzyczynaFiasko;
        public int TrybZamkniecia;
        public int Wersja;
    }

    public class XLZamkniecieKontrahentaInfo_20251
    {
        public int GidFirma;
        public int GidNumer;
        public int GidTyp;
        public int Tryb;
        public int Wersja;
    }

    public class XLZamknijBOEInfo_20251
    {
        public int GIDLp;
        public int GIDNumer;
        public int Wersja;
    }

    public class XLZapisKasowyInfo_20251
    {
        public int Bufor;
        public int Data;
        public int DataCzas;
        public int DataDok;
        public int GIDFirma;
        public int GIDLp;
        public int GIDNumer;
        public int GIDTyp;
        public string Kasa;
        public int KNTFirma;
        public int KNTLp;
        public int KNTNumer;
        public int KNTTyp;
        public string Konto;
        public string KursL;
        public int KursM;
        public string Kwota;
        public string Numer;
        public int OpeNumerW;
        public int OpeNumerZ;
        public string Operacja;
        public string Opis;
        public string Tresc;
        public int Tryb;
        public string WalutaRoz;
        public int Wersja;
    }

    public class XLZwiazanyDokInfo_20251
    {
        public int Akcja;
        public int GIDNumer;
        public int GIDTyp;
        public int Wersja;
    }
    public class XLAnulujDokumentInfo_20251
    {
        public int Wersja;
    }
}

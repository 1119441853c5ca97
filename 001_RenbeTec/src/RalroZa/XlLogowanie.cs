/*
 * Logs into the XL API in the constructor and keeps the returned session id, which the later calls
 * depend on. DeleteDocumentZS opens a sales order by number within that session and then closes it
 * in delete mode. logout ends the session, and isZalogowany and getSesjaId report the stored id.
 * The constructor may change the process's current directory before logging in.
 */
using cdn_api;
using System;
using System.Diagnostics;
using System.IO;

namespace RalroZa
{
    class XlLogowanie
    {
        public string LastLoggedOperator { get { return _lastLoggedOperator; } }
        private string _lastLoggedOperator;

        /// <summary>
        /// This value is sent as Wersja in every request struct here, and the login switch turns a
        /// wrong-version result into an exception.
        /// </summary>
        public const int wersja = 20251;
        /// <summary>
        /// Stays zero until XLLogin writes it through ref; isZalogowany treats any nonzero value as
        /// logged in.
        /// </summary>
        private int sesjaId;

        /// <summary>
        /// All parameters default to empty strings, and an empty or null path leaves the current
        /// directory unchanged.
        /// </summary>
        public XlLogowanie(string xlPath = "", string xlBaza = "", string xlOpeIdent = "", string xlOpeHaslo = "", string xlHaspServer = "")
        {
            _lastLoggedOperator = String.Empty;
            if (xlPath != null && xlPath.Length > 0)
            {
                // This changes the current directory for the whole process, so every thread and
                // every later relative path is affected.
                Directory.SetCurrentDirectory(xlPath);
            }

            // The process id goes into ProgramID, so operator "ABC" in process 1234 yields a name
            // ending "_ABC_1234", which differs between processes.
            Process proc = Process.GetCurrentProcess();
            Console.WriteLine("Current directory: " + Directory.GetCurrentDirectory());
            Console.WriteLine("Operator: {0}", xlOpeIdent);

            XLLoginInfo_20251 dane = new XLLoginInfo_20251();
            dane.Winieta = -1;
            dane.TrybWsadowy = cdn_api.cdn_api.XL_TRUE;
            dane.ProgramID = String.Format("WelbelioXlGalneVexAtomStore_{0}_{1}", xlOpeIdent, proc.Id);
            dane.UtworzWlasnaSesje = cdn_api.cdn_api.XL_TRUE;
            dane.Baza = xlBaza;
            dane.OpeHaslo = xlOpeHaslo;
            dane.OpeIdent = xlOpeIdent;
            dane.SerwerKlucza = xlHaspServer;
            dane.Wersja = wersja;

            Console.WriteLine("XL logowanie START...");
            // The session id comes back through ref into sesjaId, and the result code is checked
            // only after this call.
            int result = cdn_api.cdn_api.XLLogin(dane, ref sesjaId);
            _lastLoggedOperator = xlOpeIdent;
            Console.WriteLine("XL logowanie KONIEC...");

            // Each listed code throws with its own message, and 0 and 4 are accepted. Any other
            // code falls through without throwing, so the object is still built with whatever
            // sesjaId the API wrote.
            switch (result)
            {
                case cdn_api.cdn_api.XL_NIEPODANO_BAZY: throw new Exception("nie podano nazwy bazy (lub sprawdz czy baza jest widoczna dla danego konta)");
                case cdn_api.cdn_api.XL_NIE_ZAREJESTROWANA_BAZA: throw new Exception("baza niezarejestrowana w systemie");
                case cdn_api.cdn_api.XL_NIEPODANO_HASLA: throw new Exception("nie podano hasła lub brak operatora");
                case cdn_api.cdn_api.XL_NIEPRAWIDLOWE_HASLO: throw new Exception("nieprawidłowe hasło");
                case cdn_api.cdn_api.XL_NIEAKTYWNE_KONTO: throw new Exception("konto operatora zablokowane");
                case cdn_api.cdn_api.XLE_NIEPODANO_PROGRAMID: throw new Exception("nie podano nazwy programu (pole ProgramID)");
                case cdn_api.cdn_api.XLE_BLAD_PLIKU_TRYBU_WSADOWEGO: throw new Exception("błąd otwarcia pliku tekstowego, do którego mają być zapisywane komunikaty. Nie znaleziono ścieżki lub nazwa pliku jest nieprawidłowa.");
                case cdn_api.cdn_api.XLE_NIEPRAWIDLOWA_WERSJA: throw new Exception("podano niepoprawną wersję API");
                case cdn_api.cdn_api.XL_INICJALIZACJA_NIE_POWIODLA_SIE: throw new Exception("inicjalizacja nie powiodła się (hasp?)");
                case cdn_api.cdn_api.XLE_ISTNIEJE_JUZ_INSTANCJA: throw new Exception("występuje w przypadku, gdy istnieje już jedna instancja programu i nastąpi ponowne logowanie (z tego samego komputera i na tego samego operatora)");
                case cdn_api.cdn_api.XLE_ISTNIEJE_JUZ_INSTANCJA_INNY_KOMPUTER: throw new Exception(" występuje w przypadku, gdy istnieje już jedna instancja programu i nastąpi ponowne logowanie z innego komputera i na tego samego operatora, ale operator nie posiada prawa do wielokrotnego logowania");
                case cdn_api.cdn_api.XLE_ISTNIEJE_VALUE_SESJA: throw new Exception("występuje przy pracy terminalowej w przypadku, gdy operator nie ma prawa do wielokrotnego logowania i na pytanie czy usunąć istniejące sesje terminalowe wybrano odpowiedź ‘Nie’.");
                case cdn_api.cdn_api.XLE_SESJA_NIEZALOZONA: throw new Exception("błąd zakładania nowej sesji");
                case 0:
                case 4:
                    break;
            }

        }

        /// <summary>
        /// This needs a prior login, because it uses sesjaId. The order is opened first to get a
        /// document handle, and that handle is then closed in Delete mode. A nonzero result from
        /// either step throws with the raw code in the message.
        /// </summary>
        public void DeleteDocumentZS(int zsId)
        {
            XLOtwarcieDokumentuZamInfo_20251 dokumentZamowienie = new XLOtwarcieDokumentuZamInfo_20251();
            dokumentZamowienie.Wersja = wersja;
            dokumentZamowienie.ZaNNumer = zsId;
            dokumentZamowienie.ZaNTyp = (int)SolleVik.AxcDocumetOrderTypes.SalesOrder;

            // Receives the handle of the opened order, which the close call takes in place of the
            // session id.
            int idZaN = 0;
            int result = cdn_api.cdn_api.XLOtworzDokumentZam(sesjaId, ref idZaN, dokumentZamowienie);
            if (result != 0)
            {
                throw new Exception("XLOtworzDokumentZam=" + result);
            }

            XLZamkniecieDokumentuZamInfo_20251 przyjecieZamowienie = new XLZamkniecieDokumentuZamInfo_20251();
            przyjecieZamowienie.Wersja = wersja;

            przyjecieZamowienie.TrybZamkniecia = (int)AtomStoreEnums.CloseDocumentMode.Delete;
            result = cdn_api.cdn_api.XLZamknijDokumentZam(idZaN, przyjecieZamowienie);
            if (result != 0)
            {
                throw new Exception("XLZamknijDokumentZam=" + result);
            }
        }

        /// <summary>
        /// The result is only printed, never checked, and sesjaId is not reset, so isZalogowany
        /// still returns true after logout.
        /// </summary>
        public void logout()
        {
            int result = cdn_api.cdn_api.XLLogout(sesjaId);
            Console.WriteLine("XL logout result: " + result);
        }

        /// <summary>
        /// Returns true for any nonzero id, negative ones included.
        /// </summary>
        public Boolean isZalogowany()
        {
            if (sesjaId != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stored id, which is zero if XLLogin never wrote one.
        /// </summary>
        public int getSesjaId()
        {
            return sesjaId;
        }
    }
}

/*
 * Holds fixed Polish message texts, shared as constants, for a missing license, save and document
 * errors, process-definition permissions, and failed address lookups.
 */
using SolleVik;

namespace RenbeTec
{
    public static class Settings
    {
        public const string BrakLicencji = "Brak licencji";
        public const string WystapilBladPodczasZapisu = "Wystąpił błąd podczas zapisu";
        public const string BladZapisuDokumentu = "Błąd zapisu dokumentu";
        public const string BrakPrawWynikajacyZDefinicjiProcesu = "Brak praw wynikający z definicji procesu";
        public const string NieZnalezionoAdresuXLZamknijAdres = "Nie znaleziono adresu (XLZamknijAdres)";
        public const string NieZnalezionoAdresuXLNowyAdres = "Nie znaleziono adresu (XLNowyAdres)";
    }
}

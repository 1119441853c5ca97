/*
 * Defines fixed string names with an AxcMutex prefix, and each value is spelled the same as its
 * field name.
 */
namespace RenbeTec
{
    public static class AxcSettings
    {
        /// <summary>
        /// These fields are static but neither const nor readonly, so any code can reassign them at
        /// run time.
        /// </summary>
        public static string AxcMutex_XLNowyDokumentZam = "AxcMutex_XLNowyDokumentZam";
        public static string AxcMutex_XLOtworzDokumentZam = "AxcMutex_XLOtworzDokumentZam";
        public static string AxcMutex_XLZamknijDokumentZam = "AxcMutex_XLZamknijDokumentZam";
        public static string AxcMutex_XLNowyDokument = "AxcMutex_XLNowyDokument";
        public static string AxcMutex_CustomerService_Save = "AxcMutex_CustomerService_Save";
        public static string AxcMutex_XLNowyKontrahent = "AxcMutex_XLNowyKontrahent";
        public static string AxcMutex_XLNowyAdres = "AxcMutex_XLNowyAdres";
        public static string AxcMutex_XLZamknijAdres = "AxcMutex_XLZamknijAdres";
    }
}

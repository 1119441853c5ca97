/*
 * Holds process-wide switches and names as mutable static fields that any code can change at run
 * time. Group setters switch related boolean flags together: validation before save, and the
 * UniDecode flags for customers and for document orders. The remaining fields are AxcMutex name
 * strings, one timeout, one name format and two enable flags.
 */
namespace SolleVik
{
    public static class AxcSettings
    {
        /// <summary>
        /// All four validation flags start false; SetValidateBeforeSave gives them one shared
        /// value, so a single flag set beforehand is overwritten.
        /// </summary>
        public static bool ValidateBeforeSave_Customer = false;
        public static bool ValidateBeforeSave_CustomerAddress = false;
        public static bool ValidateBeforeSave_CustomerContact = false;
        public static bool ValidateBeforeSave_Article = false;

        public static void SetValidateBeforeSave(bool value)
        {
            ValidateBeforeSave_Customer = value;
            ValidateBeforeSave_CustomerAddress = value;
            ValidateBeforeSave_CustomerContact = value;
            ValidateBeforeSave_Article = value;
        }

        /// <summary>
        /// Six customer flags and two document-order flags, all false by default.
        /// </summary>
        public static bool UniDecode_Customer = false;
        public static bool UniDecode_Customer_MainData = false;
        public static bool UniDecode_Customer_AdditionalAddresses = false;
        public static bool UniDecode_Customer_AddressMain = false;
        public static bool UniDecode_Customer_ContactList = false;
        public static bool UniDecode_Customer_AttributeList = false;

        public static bool UniDecode_DocumentOrder = false;
        public static bool UniDecode_DocumentOrder_AttributeList = false;

        /// <summary>
        /// Sets all eight UniDecode flags by delegating to the customer and document-order setters;
        /// either group setter can be called alone to leave the other group as it is.
        /// </summary>
        public static void SetUniDecode(bool value)
        {
            SetUniDecode_Customer(value);
            SetUniDecode_DocumentOrder(value);
        }

        public static void SetUniDecode_Customer(bool value)
        {
            UniDecode_Customer = value;
            UniDecode_Customer_AdditionalAddresses = value;
            UniDecode_Customer_AddressMain = value;
            UniDecode_Customer_ContactList = value;
            UniDecode_Customer_AttributeList = value;
            UniDecode_Customer_MainData = value;
        }

        public static void SetUniDecode_DocumentOrder(bool value)
        {
            UniDecode_DocumentOrder = value;
            UniDecode_DocumentOrder_AttributeList = value;
        }

        /// <summary>
        /// Each name string's value repeats its field name, except the format string further down.
        /// </summary>
        public static string AxcMutex_XLNowyDokumentZam = "AxcMutex_XLNowyDokumentZam";
        /// <summary>
        /// 300000 milliseconds is five minutes.
        /// </summary>
        public static int AxcMutex_XLNowyDokumentZam_TimeoutMillisecond = 300000;

        public static string AxcMutex_XLOtworzDokumentZam = "AxcMutex_XLOtworzDokumentZam";
        public static string AxcMutex_XLOtworzDokumentMag = "AxcMutex_XLOtworzDokumentMag";

        public static string AxcMutex_XLZamknijDokumentZam = "AxcMutex_XLZamknijDokumentZam";

        public static string AxcMutex_XLDodajPozycjeZam = "AxcMutex_XLDodajPozycjeZam";
        /// <summary>
        /// Defaults to true; like every field here it is not readonly and can be switched off at
        /// run time.
        /// </summary>
        public static bool AxcMutexIsEnabled_XLDodajPozycjeZam = true;

        public static string AxcMutex_XLZamknijDokumentMag = "AxcMutex_XLZamknijDokumentMag";

        public static string AxcMutex_XLNowyDokument = "AxcMutex_XLNowyDokument";
        public static string AxcMutex_CustomerService_Save = "AxcMutex_CustomerService_Save";

        public static string AxcMutex_XLNowyKontrahent = "AxcMutex_XLNowyKontrahent";
        public static string AxcMutex_XLNowyAdres = "AxcMutex_XLNowyAdres";
        public static string AxcMutex_XLZamknijAdres = "AxcMutex_XLZamknijAdres";

        /// <summary>
        /// Composite-format string whose {0} placeholder is filled in, as string.Format does: with
        /// 42 it gives "AxcMutex_CustomerService_Save_42".
        /// </summary>
        public static string AxcMutex_CustomerService_SaveFormat = "AxcMutex_CustomerService_Save_{0}";
        public static bool AxcMutexIsEnabled_CustomerService_Save = true;

        public static string AxcMutex_AddOrEditArticlePhotos = "AxcMutex_AddOrEditArticlePhotos";

        public static string AxcMutex_XLNowyDokumentSad = "AxcMutex_XLNowyDokumentSad";
    }
}

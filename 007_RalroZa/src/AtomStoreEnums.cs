/*
 * Maps result codes to messages and names the loader's start modes, document close modes and
 * object GID types. ExitCode holds one value for each result, with an alias section that gives
 * further names to the same values. getString turns any ExitCode into a Polish message. Because
 * aliases share values, an alias gets the message of the value it is set to. Values with no case,
 * including casts of undefined integers, fall to a generic text that carries the number.
 */
namespace RalroZa
{
    public static class AtomStoreEnums
    {
        /// <summary>
        /// The switch works on the numeric value, so a call with an alias such as Saved or
        /// LicenseNotFound returns the text of the base member it equals (OK, XLDodajZapis_925).
        /// Several codes share a text. The _1, _8, _9, _35 and _40 variants of different functions
        /// repeat the same wording.
        /// </summary>
        public static string getString(ExitCode exitCode)
        {
            switch (exitCode)
            {
                case ExitCode.ArgsError:
                    return "Błędne argumenty";

                case ExitCode.OK:
                    return "OK";

                case ExitCode.XLOtworzDokumentZam_1:
                    return "Błąd zapisu dokumentu";

                case ExitCode.XLOtworzDokumentZam_2:
                    return "Błąd Logout’u";

                case ExitCode.XLOtworzDokumentZam_3:
                    return "Błędny typ/guid dokumentu";

                case ExitCode.XLOtworzDokumentZam_7:
                    return "Błąd sesji";

                case ExitCode.XLOtworzDokumentZam_8:
                    return "Błąd podczas operacji na tabeli ObiektyObce";

                case ExitCode.XLOtworzDokumentZam_9:
                    return "Błąd pobierania zamówienia";

                case ExitCode.XLOtworzDokumentZam_17:
                    return "Błąd otwierania dokumentu. Jest on już modyfikowany";

                case ExitCode.XLOtworzDokumentZam_41:
                    return "Brak praw wynikająca z definicji dokumentu";

                case ExitCode.XLDodajPlatnoscZam_1:
                    return "Błąd zapisu dokumentu";

                case ExitCode.XLDodajPlatnoscZam_5:
                    return "Błędna forma płatności";

                case ExitCode.XLDodajPlatnoscZam_8:
                    return "Błąd podczas operacji na tabeli ObiektyObce";

                case ExitCode.XLDodajPlatnoscZam_9:
                    return "Błąd pobierania zamówienia";

                case ExitCode.XLDodajPlatnoscZam_10:
                    return "Pozycje można dodawać tylko do niepotwierdzonego zamówienia lub oferty";

                case ExitCode.XLDodajPlatnoscZam_14:
                    return "Nie podano kwoty ani procentu kwoty do płatności";

                case ExitCode.XLDodajPlatnoscZam_35:
                    return "Wystąpił DeadLock (błąd DeadLock zgłaszany jest przez serwer bazy danych, gdy nie może zrealizować zleconego zadania, obsługa tego typu błędu polega najczęściej na ponownym wywołaniu procedury)";

                case ExitCode.XLDodajPlatnoscZam_40:
                    return "Błąd autonumeracji";

                // Loader_WorkCompleted (18) and OK (1) are different values, yet both give the
                // same "OK" text.
                case ExitCode.Loader_WorkCompleted:
                    return "OK";

                case ExitCode.XLZamknijDokumentZam_1:
                    return "Błąd zapisu dokumentu";

                case ExitCode.XLZamknijDokumentZam_2:
                    return "Błąd Logout’u";

                case ExitCode.XLZamknijDokumentZam_6:
                    return "Błąd zapisu opisu";

                case ExitCode.XLZamknijDokumentZam_8:
                    return "Błąd podczas operacji na tabeli ObiektyObce";

                case ExitCode.XLZamknijDokumentZam_9:
                    return "Błąd pobierania zamówienia";

                case ExitCode.XLZamknijDokumentZam_16:
                    return "Błąd generowania rezerwacji";

                case ExitCode.XLZamknijDokumentZam_35:
                    return "Wystąpił DeadLock (błąd DeadLock zgłaszany jest przez serwer bazy danych, gdy nie może zrealizować zleconego zadania, obsługa tego typu błędu polega najczęściej na ponownym wywołaniu procedury)";

                case ExitCode.XLZamknijDokumentZam_40:
                    return "Błąd autonumeracji";

                case ExitCode.XLZamknijDokumentZam_54:
                    return "Nie można potwierdzić zamówienia, jeśli nie dodano żadnej pozycji";

                case ExitCode.XLDodajZapis_minus1:
                    return "błędny parametr SesjaID";

                case ExitCode.XLDodajZapis_925:
                    return "błąd autonumeracji";

                case ExitCode.XLDodajZapis_935:
                    return "błąd zakładania transakcji";

                case ExitCode.XLDodajZapis_8034:
                    return "raport kasowy zamknięty";

                case ExitCode.XLDodajZapis_8035:
                    return "zła data zapisu kasowego";

                case ExitCode.XLDodajZapis_8131:
                    return "kasa poniżej zera";

                case ExitCode.XLDodajZapis_8156:
                    return "brak operacji kasowej";

                case ExitCode.XLDodajZapis_8157:
                    return "brak rejestru kasowego";

                case ExitCode.XLDodajZapis_8158:
                    return "nie znaleziono raportu o podanym RaportID";

                case ExitCode.XLDodajZapis_8174:
                    return "Nie znaleziono w bazie podmiotu (kontrahenta lub pracownika) o podanym identyfikatorze. Dodanie zapisu niemożliwe";

                case ExitCode.XLDodajZapis_8182:
                    return "operacja nie jest przypisana do rejestru";

                case ExitCode.XLDodajZapis_8309:
                    return "Kwota równa zero, nie można wprowadzić takiego zapisu";

                case ExitCode.SetSalesOrderPayment_NoRegistryByPaymentFormId:
                    return "Nie ustawiono rejestru dla podanej formy płatności";

                case ExitCode.XLDodajZapis_8310:
                    return "Brak treści";

                case ExitCode.LoginError:
                    return "Błąd logowania";

                case ExitCode.OtherError:
                    return "Błąd wykonania";

                case ExitCode.AlreadyExist:
                    return "Już istnieje";

                case ExitCode.RecordNotFound:
                    return "Nie znaleziono rekordu";

                // ExitZero and its alias Unknown_Error give an empty string, not a message.
                case ExitCode.ExitZero:
                    return "";

                case ExitCode.ProcessExistsForWSInstance:
                    return "Isnieje uruchomiony proces Loader'a dla wybranej instacji.";

                case ExitCode.InternalError:
                    return "Wewnętrzny błąd wykonania";

                // Of the defined values, only ErrorFileGenerated (-4) has no case, so it and its
                // aliases IncorrectDataOnFile and Saved_with_warning give "Loader return code:
                // -4". Any undefined integer cast to ExitCode also lands here, for example 99
                // gives "Loader return code: 99".
                default:
                    return "Loader return code: " + (int)exitCode;
            }
        }

        /// <summary>
        /// The numbers in the member names differ from the enum values. For example,
        /// XLDodajZapis_8131 has the value 33 and XLOtworzDokumentZam_17 has the value 8, so
        /// casting to int gives the sequential value, not the number in the name. Positive values
        /// run from 1 to 41 without gaps, and 0 and the negatives are separate general results.
        /// </summary>
        public enum ExitCode
        {
            OK = 1,
            XLOtworzDokumentZam_1 = 2,
            XLOtworzDokumentZam_2 = 3,
            XLOtworzDokumentZam_3 = 4,
            XLOtworzDokumentZam_7 = 5,
            XLOtworzDokumentZam_8 = 6,
            XLOtworzDokumentZam_9 = 7,
            XLOtworzDokumentZam_17 = 8,
            XLOtworzDokumentZam_41 = 9,
            XLDodajPlatnoscZam_1 = 10,
            XLDodajPlatnoscZam_5 = 11,
            XLDodajPlatnoscZam_8 = 12,
            XLDodajPlatnoscZam_9 = 13,
            XLDodajPlatnoscZam_10 = 14,
            XLDodajPlatnoscZam_14 = 15,
            XLDodajPlatnoscZam_35 = 16,
            XLDodajPlatnoscZam_40 = 17,
            Loader_WorkCompleted = 18,
            XLZamknijDokumentZam_1 = 19,
            XLZamknijDokumentZam_2 = 20,
            XLZamknijDokumentZam_6 = 21,
            XLZamknijDokumentZam_8 = 22,
            XLZamknijDokumentZam_9 = 23,
            XLZamknijDokumentZam_16 = 24,
            XLZamknijDokumentZam_35 = 25,
            XLZamknijDokumentZam_40 = 26,
            XLZamknijDokumentZam_54 = 27,
            XLDodajZapis_minus1 = 28,
            XLDodajZapis_925 = 29,
            XLDodajZapis_935 = 30,
            XLDodajZapis_8034 = 31,
            XLDodajZapis_8035 = 32,
            XLDodajZapis_8131 = 33,
            XLDodajZapis_8156 = 34,
            XLDodajZapis_8157 = 35,
            XLDodajZapis_8158 = 36,
            XLDodajZapis_8174 = 37,
            XLDodajZapis_8182 = 38,
            XLDodajZapis_8309 = 39,
            XLDodajZapis_8310 = 40,
            SetSalesOrderPayment_NoRegistryByPaymentFormId = 41,
            /// <summary>
            /// The general results take 0 and -1 to -8. These never collide with the positive
            /// values, which start at 1.
            /// </summary>
            LoginError = -1,
            OtherError = -2,
            ArgsError = -3,
            ErrorFileGenerated = -4,
            AlreadyExist = -5,
            RecordNotFound = -6,
            ExitZero = 0,
            ProcessExistsForWSInstance = -7,
            InternalError = -8,

            // The names that RenbeTec returns and BraviNia reads, on the values above.
            Ok_1 = OK,
            /// <summary>
            /// Saved and successful are set equal to OK, so they compare equal to it and to each
            /// other. Enum.ToString on such a shared value may return any of the names, so code
            /// should not rely on the name it prints.
            /// </summary>
            Saved = OK,
            successful = OK,
            Unknown_Error = ExitZero,
            CorrectProgressEndTask = Loader_WorkCompleted,
            ProgressError = OtherError,
            IncorrectStartParam = ArgsError,
            /// <summary>
            /// The loader wrote "&lt;input&gt;_error.xml"; the web service answers with that file.
            /// </summary>
            IncorrectDataOnFile = ErrorFileGenerated,
            /// <summary>
            /// Saved_with_warning and IncorrectDataOnFile both equal ErrorFileGenerated, so code
            /// that reads the number cannot tell them apart.
            /// </summary>
            Saved_with_warning = ErrorFileGenerated,
            DocumentExists = AlreadyExist,
            ConfigurationError = RecordNotFound,
            // XLDodajZapis results, in the order of the XLDodajZapis_* values.
            UnknownErrorXL = XLDodajZapis_minus1,
            LicenseNotFound = XLDodajZapis_925,
            BeginTransactionError = XLDodajZapis_935,
            SaveToDatabaseError = XLDodajZapis_8034,
            LockError = XLDodajZapis_8035,
            NoKP = XLDodajZapis_8131,
            AutoNumberZapError = XLDodajZapis_8156,
            RegistryDoesNotExist = XLDodajZapis_8157,
            InterityBaseError = XLDodajZapis_8158,
            RegisryTypeError = XLDodajZapis_8174,
            NoPaymentOnRegistry = XLDodajZapis_8182,
            KPRegistryWithoutCurrency = XLDodajZapis_8309,
            UKRegistryWithCurrency = XLDodajZapis_8310,
        }

        /// <summary>
        /// The loader's (RenbeTec's) start modes, passed as its first argument.
        /// </summary>
        public enum Tryb
        {
            Loader = 0,
            Payment = 1,
            AddEdit_Customer = 2,
            UpdateDeliveryAddress = 3,
            ReLoad = 4,
            SaveArticle = 5,
            AddDocument = 6,
            CalculateDiscountItems = 7,
            /// <summary>
            /// The loader's AddDocumentKB mode.
            /// </summary>
            Add_NormalDocument = 8,
            AddClassAttribute = 9,
        }

        /// <summary>
        /// TrybZamkniecia of XLZamknijDokumentZam.
        /// </summary>
        public enum CloseDocumentMode
        {
            ToBuffer = 0,
            Delete = 1,
        }
    }

    /// <summary>
    /// GIDTyp numbers of the ERP's objects.
    /// </summary>
    public enum ObjectGIDType
    {
        Customer = 32,
        OperatorAssistent = 944,
    }
}

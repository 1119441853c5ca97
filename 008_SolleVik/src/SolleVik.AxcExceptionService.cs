/*
 * Turns error codes returned by the cdn_api calls into exceptions, and checks data-annotation
 * rules on model objects. The first Validate overload runs System.ComponentModel.DataAnnotations
 * over one object and throws a plain Exception that lists every failed member with its current
 * value. The second overload is the main path. A non-zero errorId is turned into a message in one
 * of two ways. If the integer value of the ValidateFuntions member is positive, the message comes
 * from cdn_api.XLOpisBledu and is then extended by ExtendErrorMessage. Otherwise it comes from
 * local tables of Polish texts. The result is thrown as AxcValidateException, together with a flag
 * that each function sets for its own chosen codes. A zero errorId always returns without
 * throwing, and so does an unmatched code for Transakcja.
 */
using SolleVikBase;
using cdn_api;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.ComponentModel.DataAnnotations;


namespace SolleVik
{
    /// <summary>
    /// Stateless helper: every member is static and no field is shared, so calls from different
    /// threads only touch their own locals and the objects passed in.
    /// </summary>
    public static class AxcExceptionService
    {
        /// <summary>
        /// Throws only when the object breaks at least one annotation rule. For a valid object it
        /// returns without allocating anything beyond the empty builder and result list.
        /// </summary>
        public static void Validate(object axcObject)
        {
            // Collects the whole message so that all failures appear in one exception rather than
            // stopping at the first.
            StringBuilder exceptionMessage = new StringBuilder();

            //Wykonaj walidację pól właściwości na podstawie atrybutów adnotacji danych. 
            ValidationContext validationContext = new ValidationContext(axcObject, serviceProvider: null, items: null);
            // Filled by Validator.TryValidateObject with one ValidationResult per failed rule.
            List<ValidationResult> results = new List<ValidationResult>();
            // validateAllProperties: true makes the validator check every attribute, such as Range
            // or StringLength, and not only Required.
            if (!Validator.TryValidateObject(axcObject, validationContext, results, validateAllProperties: true))
            {
                // The runtime type is used so that properties declared on a derived class can be
                // read back by name through reflection.
                Type propertyInfo = axcObject.GetType();
                // The header holds the type name and the object's ToString text. For a type with
                // no ToString override this is just the type's full name again.
                exceptionMessage.AppendFormat("Walidacja {0}='{1}': ", axcObject.GetType().Name.ToString(), axcObject.ToString());
                // Appends one segment per result: the error text, then the first member name and
                // that member's current value read by reflection. For example, a Required failure
                // on an empty Code produces "... (Code=''); ", because a null value formats as an
                // empty string.
                results.ForEach(r => exceptionMessage.Append(string.Format("{0} ({1}='{2}'); ", r.ErrorMessage, r.MemberNames.FirstOrDefault(), propertyInfo.GetProperty(r.MemberNames.FirstOrDefault()).GetValue(axcObject, null))));
            }

            // The builder gets text only inside the failure branch, so a non-empty builder means
            // validation failed.
            if (exceptionMessage.Length > 0)
            {
                // A plain Exception is thrown here, not AxcValidateException, so callers cannot
                // catch these failures by that type.
                throw new Exception(exceptionMessage.ToString());
            }
        }
        
        /// <summary>
        /// validateFuntion names the API call that returned errorId. exceptionCaption is an
        /// optional label placed in the message. axcObject, cdnApiObject and cdnApiParentObject are
        /// only read, for certain functions, to add field values to the text. The method returns
        /// normally only when errorId is 0, or when Transakcja gets a code that leaves no message.
        /// In every other case it throws.
        /// </summary>
        public static void Validate(ValidateFuntions validateFuntion, int errorId, string exceptionCaption = null, object axcObject = null, object cdnApiObject = null, object cdnApiParentObject = null)
        {
            // Zero is treated as success for every function, so nothing further runs and no API or
            // database call is made.
            if (errorId != 0)
            {
                // Stays null until a description is found. If it is still blank at the end, the
                // bare number is used instead.
                string errmessage = null;
                // Becomes true only for the specific codes listed per function. It travels inside
                // AxcValidateException and does not change whether an exception is thrown.
                bool validationException = false;

                // A positive member value is passed to the API as a function number. Members with
                // zero or negative values are not API functions, so their texts are taken from the
                // hard-coded tables in the else branch.
                if ((int)validateFuntion > 0)
                {
                    // The structure tells XLOpisBledu which error of which function to describe,
                    // and for which API version. Wersja must match the version the session was
                    // opened with, so it is taken from AxcService.APIVersion.
                    XLKomunikatInfo_20251 komunikat = new XLKomunikatInfo_20251 { Blad = errorId, Funkcja = (int)validateFuntion, Wersja = AxcService.APIVersion };
                    // The call fills OpisBledu on the same object, which is why that field is read
                    // only after this line.
                    cdn_api.cdn_api.XLOpisBledu(komunikat);
                    // Replace removes every occurrence of that marker in the API text, not only a
                    // leading one.
                    errmessage = komunikat.OpisBledu.Replace("BŁĘDY:|", string.Empty);

                    // In this branch the switch sets only the flag and never changes the message.
                    // A code that is not listed keeps the API text with the flag false.
                    switch (validateFuntion)
                    {                        
                        // For Rozliczaj in this branch, only -1 sets the flag.
                        case ValidateFuntions.Rozliczaj:
                            if (errorId == -1)
                            {
                                validationException = true;
                            }
                            break;
                        // For DodajZapis, only 8035 sets the flag.
                        case ValidateFuntions.DodajZapis:
                            if (errorId == 8035)
                            {
                                validationException = true;
                            }
                            break;
                        case ValidateFuntions.NowyDokument:
                            // NowyDokument has the longest list. Any of these codes sets the flag,
                            // and any other non-zero code is still thrown, with the flag false.
                            if (errorId == 236 || // Nie można zakończyć edycji.
                                errorId == 0x000051 || // Nie można wprowadzić daty
                                errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == 2 || // Nieprawidłowa sesja (autoryzacja API)
                                errorId == 0x00000B || // Brak GIDTypu (nieokreślony typ dokumentu)
                                errorId == -11 || // Nieprawidłowy wywołowując funkcji
                                errorId == 0X00003E8 || // Dokument jest w buforze.
                                errorId == 0X00003DD || // Błąd zapisu rekordu kolejnego dokumentu
                                errorId == 1 || // Błąd opisu dokumentu
                                errorId == -34 // Błędna data wystawienia dokumentu
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Warehouse documents (NowyDokumentMag) use their own list, which shares
                        // -1, 2 and 236 with NowyDokument.
                        case ValidateFuntions.NowyDokumentMag:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == 2 ||  // Nieprawidłowa sesja (autoryzacja API)
                                errorId == 236 || // Nie można zakończyć edycji.
                                errorId == 0x0000F3 || // Dokument FRH. Brak praw do Magazynów lub brak praw do dokumentu o podanym typie/numerze
                                errorId == 0x00003D // Nieprawidłowy symbol magazynu
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Adding an item to a document. Codes 11 and 17, which ExtendErrorMessage
                        // enlarges, are not in this list, so they are thrown with the flag false.
                        case ValidateFuntions.DodajPozycje:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == -11 ||  // Nieprawidłowy wywołowując funkcji
                                errorId == 0X00006A || // Nieprawidłowy kod towaru
                                errorId == -6 // Brak numeru dokumentu
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Adding a sub-item. Code 17 is extended later but is not listed here.
                        case ValidateFuntions.DodajSubPozycje:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == 2 ||  // Nieprawidłowa sesja (autoryzacja API)
                                errorId == 0X00006A // Nieprawidłowy kod towaru
                                ) 
                            {
                                validationException = true;
                            }
                            break;
                        // Opening a trade document sets the flag for -1 and 1 only.
                        case ValidateFuntions.OtworzDokumentHan:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == 1 // Brak/nieprawidłowy obiekt lub brak uprawnień
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // DodajVat sets the flag only for code 3.
                        case ValidateFuntions.DodajVat:
                            if (errorId == 3 // Brak praw dostępu do danej operacji
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // For NowyKontrahent, ExtendErrorMessage later appends the contractor code
                        // for every error code, listed here or not.
                        case ValidateFuntions.NowyKontrahent:
                            if (errorId == 1 || // Kontrahent jest otwarty
                                errorId == 0X00003D // Kontrahent nie istnieje
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Closing a trade document: the flag is set for -1, 1 and 7 (written as
                        // hex).
                        case ValidateFuntions.ZamknijDokument:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == 1 || // Brak dokumentu w buforze
                                errorId == 0X000007 // Nieprawidłowy typ dokumentu
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // The flag is set for the hex-written code and for 97. Any other code
                        // still throws with the flag false.
                        case ValidateFuntions.ZamknijDokumentMag:
                            if (errorId == 0X00006A || // Dokument nie posiada żadnej pozycji
                                errorId == 97
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Code 122, which is not listed here, is the one ExtendErrorMessage
                        // enlarges with data about the locking session.
                        case ValidateFuntions.OtworzDokumentMag:
                            if (errorId == 0X00007A // Sesja nieaktywna
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // UsunPozycjeMag sets the flag for a single code.
                        case ValidateFuntions.UsunPozycjeMag:
                            if (errorId == 0X00006A // Nieprawidłowy kod towaru
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Adding an item to a warehouse document. Codes 8 and 23 get extra text
                        // later, whether or not they appear in this list.
                        case ValidateFuntions.DodajPozycjeMag:
                            if (errorId == -1 || // API nie zostało aktywowane lub nie jest dostępne w wybranej wersji API
                                errorId == -3 || // Obiekt został uaktualniony przez innego operatora/sesję/moduł
                                errorId == 0X00006A // Nieprawidłowy kod towaru
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // NowyAdres and ZmienAdres share the same single code, 2.
                        case ValidateFuntions.NowyAdres:
                            if (errorId == 2)
                            {
                                validationException = true;
                            }
                            break;
                        // Same rule as NowyAdres: only code 2 sets the flag.
                        case ValidateFuntions.ZmienAdres:
                            if (errorId == 2)
                            {
                                validationException = true;
                            }
                            break;
                        // These order-related codes have no inline descriptions. The API text read
                        // above is what explains them in the message.
                        case ValidateFuntions.NowyDokumentZam:
                            if (errorId == 7 ||
                                errorId == 33 ||
                                errorId == 1 ||
                                errorId == -1 ||
                                errorId == 50 ||
                                errorId == 40
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Adding an order item. Codes 13 and 102 get extra text in
                        // ExtendErrorMessage, but neither is in this list.
                        case ValidateFuntions.DodajPozycjeZam:
                            if (errorId == -1 ||
                                errorId == 1 ||
                                errorId == 16 ||
                                errorId == 35 ||
                                errorId == 52
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // Codes 54 and 87 to 90 are not listed, so ExtendErrorMessage replaces
                        // their API text entirely and the flag stays false.
                        case ValidateFuntions.ZamknijDokumentZam:
                            if (errorId == -1 || // API nie zostało aktywowane bądź błąd wersji, w przeciwnym wypadku numer błędu
                                errorId == 1 // Dokument nie znajduje się w buforze. Dokument został usunięty lub X3 nie odbudował bufora
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // WykonajPodanyWydruk sets the flag for -1, 1, 249 and 37.
                        case ValidateFuntions.WykonajPodanyWydruk:
                            if (errorId == -1 ||
                                errorId == 1 ||
                                errorId == 249 ||
                                errorId == 37
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // OtworzDokumentZam sets the flag for 1 and 9.
                        case ValidateFuntions.OtworzDokumentZam:
                            if (errorId == 1 ||
                                errorId == 9
                                )
                            {
                                validationException = true;
                            }
                            break;
                        // NowySrt, DodajDokumentSrt and DodajPozycjeSrt all set the flag only for
                        // -1.
                        case ValidateFuntions.NowySrt:
                            if (errorId == -1)
                            {
                                validationException = true;
                            }
                            break;
                        case ValidateFuntions.DodajDokumentSrt:
                            if (errorId == -1)
                            {
                                validationException = true;
                            }
                            break;
                        case ValidateFuntions.DodajPozycjeSrt:
                            if (errorId == -1)
                            {
                                validationException = true;
                            }
                            break;
                        // DodajSubPozycjeMag sets the flag for one hex-written code.
                        case ValidateFuntions.DodajSubPozycjeMag:
                            if (errorId == 0X00006A)
                            {
                                validationException = true;
                            }
                            break;
                        // ModyfikujePozycjeMagazynową sets the flag only for 266.
                        case ValidateFuntions.ModyfikujePozycjeMagazynową:
                            if (errorId == 266)
                            {
                                validationException = true;
                            }
                            break;
                        // Functions that are not listed keep the flag false but still get the API
                        // text and any extension.
                        default:
                            break;
                    }

                    // Runs after the flag is decided and for every positive function. It returns
                    // either the API text unchanged, the text with field values added, or, for
                    // some ZamknijDokumentZam codes, a fixed replacement.
                    errmessage = ExtendErrorMessage(validateFuntion, cdnApiObject, errmessage, errorId, cdnApiParentObject);
                }
                else
                {
                    // Functions with zero or negative values. No API description is fetched, and
                    // an unmatched code leaves errmessage null, so the fallback after this switch
                    // supplies the number.
                    switch (validateFuntion)
                    {                       
                        // Closing a collective accounting entry. Only -1 sets the flag, and a code
                        // with no case here is reported by its number.
                        case ValidateFuntions.ZamknijDekretZbiorczy:
                            // The same accounting codes appear under DodajDekretZbiorczy and
                            // DodajDekretSkladowy, so a text corrected here may need the same
                            // change there.
                            switch (errorId)
                            {
                                case -1:
                                    validationException = true;
                                    // break sits on the same line as the assignment, so each case
                                    // ends after setting its message.
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji, w przeciwnym wypadku numer błędu"; break;
                                case 101:  //WFerror.WF_EBADDZIEN:
                                    errmessage = "Niepoprawny dziennik księgowań"; break;
                                case 102:  // WFerror.WF_EBADBOKR:
                                    errmessage = "Niepoprawny bufor księgowań"; break;
                                case 103://WFerror.WF_EZERO:
                                    errmessage = "Kwota = 0"; break;
                                case 104://WFerror.WF_ENEED_WNMI:
                                    errmessage = "Brak opisu"; break;
                                case 105://WFerror.WF_ENOZBIOR:
                                    errmessage = "Dodawanie dekretu składowego bez otwarcia dekretu zbiorczego;"; break;
                                case 8001://WFerror.WF_EBADKWOCH:
                                    errmessage = "Niepoprawne konto księgowań"; break;
                                case 8006://WFerror.WF_BAD_INIF:
                                    errmessage = "Data nie mieści się w żadnym z zadeklarowanych okresów obrachunkowych. Załóż okres i powtórz operację"; break;
                                case 8008://WFerror.WF_BAD_DATA:
                                    errmessage = "Zła data . Załóż nowy dekret księgowy. Błąd ten wyświetla się zawsze kiedy data nie mieści się w okresie obrachunkowym"; break;
                                case 8046://WFerror.WF_EKONTO_TYLKO:
                                    errmessage = "Nie można księgować na to samo konto"; break;
                                case 8190://WFerror.WF_NO_KONTO:
                                    errmessage = "Dokonywanie zapisu księgowego bez podania żadnego z kont"; break;
                            }

                            break;
                        // Related-documents calls: -1 is flagged, 1 and 30 have their own texts,
                        // and default formats any other code, so the fallback is not needed here.
                        case ValidateFuntions.DokumentyZwiazane:
                            switch (errorId)
                            {
                                // Cannot be reached in practice, because the outer check has
                                // already returned for 0.
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case -1:
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji";
                                    validationException = true;
                                    break;
                                case 1:
                                    errmessage = "taki dokument jest już na liście (błąd zwracany przy akcji dodawania)"; break;
                                case 30:
                                    errmessage = "nie znaleziono dokumentu na liście"; break;
                                // Example: errorId 77 gives "Błąd XLDokumentyZwiazane: 77".
                                default:
                                    errmessage = $"Błąd XLDokumentyZwiazane: {errorId}"; break;
                            }

                            break;
                        // Mostly the same table as ZamknijDekretZbiorczy. It adds 1031 and 8005,
                        // and the 8005 text contains literal x and y placeholders that are not
                        // filled in.
                        case ValidateFuntions.DodajDekretZbiorczy:
                            switch (errorId)
                            {
                                case -1:
                                    validationException = true;
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji, w przeciwnym wypadku numer błędu"; break;
                                case 101:  //WFerror.WF_EBADDZIEN:
                                    errmessage = "Niepoprawny dziennik księgowań"; break;
                                case 102:  // WFerror.WF_EBADBOKR:
                                    errmessage = "Niepoprawny bufor księgowań"; break;
                                case 103://WFerror.WF_EZERO:
                                    errmessage = "Kwota = 0"; break;
                                case 104://WFerror.WF_ENEED_WNMI:
                                    errmessage = "Brak opisu"; break;
                                case 105://WFerror.WF_ENOZBIOR:
                                    errmessage = "Dodawanie dekretu składowego bez otwarcia dekretu zbiorczego;"; break;
                                // The blank line after this case does not matter to the switch.
                                case 1031:
                                    errmessage = "Uruchomienie tej operacji nie jest możliwe ze względu na brak dostępu do modułu, problem z połączeniem lub niezgodność danych w kluczu ze stanem faktycznym."; break;

                                case 8001://WFerror.WF_EBADKWOCH:
                                    errmessage = "Niepoprawne konto księgowań"; break;
                                case 8005://WFerror.WF_NOT_MIESIAC_ZAMKNIETY:
                                    errmessage = "Bieżący okres obrachunkowy jest zamknięty do x. Próbujesz księgować lub kasować księgowanie z datą y."; break;
                                case 8006://WFerror.WF_BAD_INIF:
                                    errmessage = "Data nie mieści się w żadnym z zadeklarowanych okresów obrachunkowych. Załóż okres i powtórz operację"; break;
                                case 8008://WFerror.WF_BAD_DATA:
                                    errmessage = "Zła data . Załóż nowy dekret księgowy. Błąd ten wyświetla się zawsze kiedy data nie mieści się w okresie obrachunkowym"; break;
                                case 8046://WFerror.WF_EKONTO_TYLKO:
                                    errmessage = "Nie można księgować na to samo konto"; break;
                                case 8190://WFerror.WF_NO_KONTO:
                                    errmessage = "Dokonywanie zapisu księgowego bez podania żadnego z kont"; break;                                
                            }

                            break;
                        // Adding a component entry. The account pair is read before the switch so
                        // that it can appear in the 8001 text.
                        case ValidateFuntions.DodajDekretSkladowy:

                            // The as-cast gives null for any other type. The null-conditional
                            // reads below then leave both accounts null, and they print as empty
                            // quotes.
                            XLDekretInfo_20251 xlDekretInfo = cdnApiObject as XLDekretInfo_20251;
                            string KontoCredit = xlDekretInfo?.KontoCredit;
                            string KontoDebet = xlDekretInfo?.KontoDebet;
                            switch (errorId)
                            {
                                case -1:
                                    validationException = true;
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji, w przeciwnym wypadku numer błędu"; break;
                                case 101:  //WFerror.WF_EBADDZIEN:
                                    errmessage = "Niepoprawny dziennik księgowań"; break;
                                case 102:  // WFerror.WF_EBADBOKR:
                                    errmessage = "Niepoprawny bufor księgowań"; break;
                                case 103://WFerror.WF_EZERO:
                                    errmessage = "Kwota = 0"; break;
                                case 104://WFerror.WF_ENEED_WNMI:
                                    errmessage = "Brak opisu"; break;
                                case 105://WFerror.WF_ENOZBIOR:
                                    errmessage = "Dodawanie dekretu składowego bez otwarcia dekretu zbiorczego;"; break;
                                case 8001://WFerror.WF_EBADKWOCH:
                                    // Example: KontoDebet "201" and KontoCredit "" produce
                                    // "(KontoWn: '201', KontoMa: '')".
                                    errmessage = $"Niepoprawne konto księgowań (KontoWn: '{KontoDebet}', KontoMa: '{KontoCredit}')"; break;
                                // No text is set for 8005 here. Because errorId is non-zero, the
                                // fallback below turns the message into "8005" and it is still
                                // thrown.
                                case 8005://WFerror.WF_NOT_MIESIAC_ZAMKNIETY:
                                    break;
                                case 8006://WFerror.WF_BAD_INIF:
                                    errmessage = "Data nie mieści się w żadnym z zadeklarowanych okresów obrachunkowych. Załóż okres i powtórz operację"; break;
                                case 8008://WFerror.WF_BAD_DATA:
                                    errmessage = "Zła data . Załóż nowy dekret księgowy. Błąd ten wyświetla się zawsze kiedy data nie mieści się w okresie obrachunkowym"; break;
                                case 8046://WFerror.WF_EKONTO_TYLKO:
                                    errmessage = "Nie można księgować na to samo konto"; break;
                                case 8190://WFerror.WF_NO_KONTO:
                                    errmessage = "Dokonywanie zapisu księgowego bez podania żadnego z kont"; break;
                            }

                            break;
                        
                        // Settlement errors leave through plain Exception throws inside this
                        // switch, so the caption, function name and error id are not added to
                        // those messages.
                        case ValidateFuntions.Rozliczaj:

                            switch (errorId)
                            {
                                // The flag assignment comes right before a throw, so the plain
                                // Exception carries no flag.
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    validationException = true;
                                    // These messages omit the number. A caller sees only the fixed
                                    // Polish text, except for the default case.
                                    throw new Exception("błędny parametr SesjaID"); 
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 2://WFerror.WF_NOTPOSSIBLE:
                                    // Each case throws directly, which is why the cases have no
                                    // break.
                                    throw new Exception("dokument  jest w edycji. Nie można rozliczać takiego dokumentu"); 
                                case 120:
                                    /*wystąpił błąd Raise Error*/
                                    throw new Exception("błąd zapisu rozliczenia (błąd integralności bazy)"); 
                                case 925:/*błąd operaji z autonumeracją*/
                                    throw new Exception("błąd autonumeracji"); 
                                case 935://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    /*błąd przy zakładaniu transakcji */
                                    throw new Exception("błąd zakładania transakcji"); 
                                case 1010://WFerror.WF_BAD_TRA://WFerror.WF_BAD_ZAPL://WFerror.WF_BAD_DEKRET:
                                    throw new Exception("błąd odczytu z tabeli TraPlat, Zapisy lub Dekrety"); 
                                case 501: //WFerror.WF_NOT_WALUTA:
                                    throw new Exception("Nieprawidłowa operacja lub dokument już jest rozliczony(?)"); 
                                case 8104://WFerror.WF_DIFF_WALUTA:
                                    throw new Exception("niezgodne waluty dokumentów"); 
                                case 8105://WFerror.WF_ZNAK_DOK:
                                    throw new Exception("te same znaki na dokumentach przeznaczonych do rozliczenia"); 
                                case 8141://WFerror.WF_ROZL_DOK:
                                    throw new Exception("jeden z dokumentów całkowicie rozliczony "); 
                                // Every code without its own case ends up here, with the number
                                // added to the text.
                                default:
                                    throw new Exception("Błąd XLRozliczaj: " + errorId);
                            }

                            break;

                        // Opening a cash report. The API structure supplies the register name and
                        // the model object supplies the opening date.
                        case ValidateFuntions.DodajRaport:

                            // Either cast can give null. The interpolations below use ?. so a
                            // missing object prints an empty value instead of failing.
                            XLRaportInfo_20251 xlRaportInfo = cdnApiObject as XLRaportInfo_20251;
                            // AxcRegisterReport is read only to show OpeningDate in the 8148 and
                            // 8181 texts.
                            AxcRegisterReport axcRaportInfo = axcObject as AxcRegisterReport;
                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "Błędny parametr Sesja"; break;
                                case 925:/*błąd operaji z autonumeracją*/
                                    errmessage = "Błąd autonumeracji"; break;
                                case 935://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    /*błąd przy zakładaniu transakcji */
                                    errmessage = "Błąd zakładania transakcji"; break;
                                case 8148://WFerror.WF_WR_DATA:
                                    // The date is formatted with the current culture's default
                                    // DateTime or nullable format.
                                    errmessage = $"Błędna data otwarcia ('{axcRaportInfo?.OpeningDate}') (pokrywa się z innym raportem)"; break;
                                case 8149://WFerror.WF_RAP_ZAP:
                                    errmessage = $"Zapisy kasowe poza okresem dat otwarcia i zamknięcia raportu"; break;
                                case 8157://WFerror.WF_NOT_KASA:
                                    errmessage = $"Brak rejestru kasowego: '{xlRaportInfo?.Kasa}'"; break;
                                case 8158://WFerror.WF_NOT_NUMER_RAPORTU:
                                    errmessage = $"Numer raportu nie zgadza się z wymaganym numerem"; break;
                                case 8181://WFerror.WF_WRONG_RAP_DATA:
                                    errmessage = $"Nie da się otworzyć raportu z podaną datą otwarcia ('{axcRaportInfo?.OpeningDate}'). Istnieje raport o późniejszej dacie otwarcia"; break;
                            }

                            break;

                        // Adding a cash entry. Only -1 sets the flag here, unlike the
                        // positive-branch case of the same name, which flags 8035.
                        case ValidateFuntions.DodajZapis:

                            // The API object supplies Operacja for the 8156 and 8182 texts. The
                            // model object supplies Date for 8035.
                            XLZapisKasowyInfo_20251 xlZapisKasowyInfo = cdnApiObject as XLZapisKasowyInfo_20251;
                            AxcCashReportItem axcZapisKasowyInfo = axcObject as AxcCashReportItem;
                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    validationException = true;
                                    errmessage = "błędny parametr SesjaID"; break;
                                case 925://WFerror.WF_ERR_GETNUMBERTABVALNEXT:
                                    errmessage = "błąd autonumeracji"; break;
                                case 935://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case 1002://WFerror.WF_BAD_IN_PARAMETER:
                                    errmessage = "brak parametru Tryb"; break;
                                case 8007://WFerror.WF_NOT_OKRES:
                                    errmessage = "nie znaleziono bieżącego okresu obrachunkowego"; break;
                                case 8034://WFerror.WF_RAP_ZAMKNIETE:
                                    errmessage = "raport kasowy zamknięty"; break;
                                case 8035://WFerror.WF_ZAP_DATA:
                                    // The value printed is the model's date, not the date held in
                                    // the API structure.
                                    errmessage = $"zła data zapisu kasowego ('{axcZapisKasowyInfo?.Date}')"; break;
                                case 8131://WFerror.WF_KASA_MINUS:
                                    errmessage = "kasa poniżej zera"; break;
                                case 8156://WFerror.WF_NOT_OPERACJA:
                                    // 8156 and 8182 both quote the operation so the message shows
                                    // which cash operation was rejected.
                                    errmessage = $"brak operacji kasowej '{xlZapisKasowyInfo?.Operacja}'"; break;
                                case 8157://WFerror.WF_NOT_KASA:
                                    errmessage = "brak rejestru kasowego"; break;
                                case 8158://WFerror.WF_NOT_NUMER_RAPORTU:
                                    errmessage = "nie znaleziono raportu o podanym RaportID"; break;
                                case 8174://WFerror.WF_NOT_PODMIOT:
                                    errmessage = "Nie znaleziono w bazie podmiotu (kontrahenta lub pracownika) o podanym identyfikatorze. Dodanie zapisu niemożliwe"; break;
                                case 8182://WFerror.WF_WR_OPERACJA_KASY:
                                    errmessage = $"operacja '{xlZapisKasowyInfo?.Operacja}' nie jest przypisana do rejestru"; break;
                                case 8309://WFerror.WF_KWOTA_ZERO:
                                    errmessage = "Kwota równa zero, nie można wprowadzić takiego zapisu"; break;
                                case 8310://WFerror.WF_NO_TRESC:
                                    errmessage = "Brak treści"; break;
                            }

                            break;

                        // Closing a cash report. No code sets the flag here, so every message is
                        // thrown with it false.
                        case ValidateFuntions.ZamknijRaport:

                            // Read only for the register name in the 8157 text.
                            XLRaportInfo_20251 xlRaportInfo4ZK = cdnApiObject as XLRaportInfo_20251;                            
                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji"; break;
                                case 925://WFerror.WF_ERR_GETNUMBERTABVALNEXT:
                                    errmessage = "błąd autonumeracji"; break;
                                case 935://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case 1010://WFerror.WF_UNABLETOOPENTABLE:
                                    errmessage = "błąd odczytu z tabeli raporty"; break;
                                case 1013://WFerror.WF_UNABLETODELETERECORD:
                                    errmessage = "błąd kasowania z tabeli ObiektyObce"; break;
                                case 8034://WFerror.WF_RAPORT_CLOSED:
                                    errmessage = "raport jest już zamknięty"; break;
                                case 8071://WFerror.WF_TEST_NR_KONTA_ZK:
                                    errmessage = "brak kont przeciwstawnych w zapisach kasowych/bankowych"; break;
                                case 8149://WFerror.WF_RAP_ZAP:
                                    errmessage = "zapisy kasowe poza zakresem otwarcia i zamknięcia raportu"; break;
                                case 8150://WFerror.WF_CLOSE_DATA2:
                                    errmessage = "błędna data zamknięcia (pokrywa się z datą otwarcia następnego raportu)"; break;
                                case 8151://WFerror.WF_CLOSE_DATA:
                                    errmessage = "błędna data zamknięcia (wcześniejsza od daty otwarcia)"; break;
                                case 8157://WFerror.WF_NOT_KASA:
                                    // A null structure prints as empty quotes.
                                    errmessage = $"brak rejestru kasowego '{xlRaportInfo4ZK?.Kasa}'"; break;
                                case 8158://WFerror.WF_NOT_NUMER_RAPORTU:
                                    errmessage = "nie znaleziono raportu o podanym IDRaportu "; break;
                            }

                            break;
                        // Deleting a note: four codes have texts and any other code falls back to
                        // its number.
                        case ValidateFuntions.KasujNote:

                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "niewłaściwy parametr SesjaID"; break;
                                case -2://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "błąd dodawania/aktualizacji/kasowania nagłówka"; break;
                                case 5://WFerror.WF_BAD_TRANSACKCJA:
                                    errmessage = "brak noty o podanym ID"; break;
                            }

                            break;

                        // Closing a note shares codes -1, -2, 1, 3 and 5 with KasujNote and
                        // DodajNote.
                        case ValidateFuntions.ZamknijNote:

                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "niewłaściwy parametr SesjaID"; break;
                                case -2://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "błąd dodawania/aktualizacji/kasowania nagłówka"; break;
                                case 2://WFerror.WF_LICZBA_ZAKRES:
                                    errmessage = "błędny numer noty (XLNotaInfo.Numer już istnieje w ramach serii/miesiąca)"; break;
                                case 3://WFerror.WF_BAD_TYP:
                                    errmessage = "brak definicji noty"; break;
                                case 5://WFerror.WF_BAD_TRANSACKCJA:
                                    errmessage = "brak noty o podanym ID"; break;
                                case 6://WFerror.WF_BAD_PODTYP:
                                    errmessage = "nota niezgodna z definicją (przychodowa/rozchodowa, podmiot)"; break;
                                case 7://WFerror.WF_BAD_INFO:
                                    errmessage = "nie udało się wygenerowanie płatności"; break;
                            }

                            break;

                        // Adding a note item. The codes grouped at the top set no text, but any
                        // non-zero one among them still reaches the fallback and is thrown as its
                        // number.
                        case ValidateFuntions.DodajPozycjeNoty:

                            switch (errorId)
                            {
                                // Codes 1, 2, 4 and 6 sit in the same group as 0, so they get no
                                // descriptive text of their own.
                                case 0://WFerror.WF_NOERROR:
                                case 1://WFerror.WF_OPIS:
                                case 2://WFerror.WF_SYMBOL:
                                case 4://WFerror.WF_POZPUSTA:
                                case 6://WFerror.WF_WALUTA:
                                    break;

                                case -2://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "niewłaściwy parametr SesjaID"; break;
                                case 3://WFerror.WF_BAD_TYP:
                                    errmessage = "brak definicji noty"; break;
                                case 5://WFerror.WF_BAD_TRANSACKCJA:
                                    errmessage = "brak noty o podanym ID"; break;
                                case 7://WFerror.WF_BRAK_OPIS:
                                    errmessage = "pozycja noty nie posiada opisu"; break;
                                case 8://WFerror.WF_BRAK_SYMBOL:
                                    errmessage = "brak symbolu kwoty"; break;
                                case 9://WFerror.WF_BLAD_POZYCJA:
                                    errmessage = "błąd dodawania pozycji noty"; break;
                                case 10://WFerror.WF_MULTI_CURR_MISMATCH:
                                    errmessage = "błąd synchronizacji konta walutowego"; break;
                                case 8047://WFerror.WF_NOTA_KONTA_PODMIOTOW:
                                    errmessage = "z uwagi na płatności,  wygenerowanie noty nie jest możliwe.  W ramach zapisu wprowadzono dekrety dwustronne, zawierające po obydwu stronach konta rozrachunkowe"; break;
                            }

                            break;

                        // Adding a note. This is the only note table that maps -3.
                        case ValidateFuntions.DodajNote:

                            switch (errorId)
                            {
                                case -3://WFerror.WF_BRAK_TYP_NOTY:
                                    errmessage = "brak GIDTypu noty"; break;
                                case -2://WFerror.WF_ERR_NOTTRANSBEGIN:
                                    errmessage = "błąd zakładania transakcji"; break;
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    errmessage = "niewłaściwy parametr SesjaID"; break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "błąd dodawania/aktualizacji/kasowania nagłówka"; break;
                                case 2://WFerror.WF_LICZBA_ZAKRES:
                                    errmessage = "błędny numer noty (XLNotaInfo.Numer już istnieje w ramach serii/miesiąca)"; break;
                                case 3://WFerror.WF_BAD_TYP:
                                    errmessage = "brak definicji noty"; break;
                                case 4://WFerror.WF_BRAK_PODMIOT:
                                    errmessage = "brak podmiotu (kontrahenta lub pracownika)"; break;
                                case 5://WFerror.WF_NIE_ZNALEZIONO_WALUTY:
                                    errmessage = "Nie znaleziono podanej waluty"; break;
                                case 6://WFerror.WF_BRAK_PLATNIK:
                                    errmessage = "brak płatnika"; break;
                                case 7://WFerror.WF_BRAK_TREST:
                                    errmessage = "nota nie posiada treści"; break;
                                case 9://WFerror.WF_SERIA_EMPTY:
                                    errmessage = "seria nie istnieje w systemie"; break;
                                case 8001://WFerror.WF_EXECUTE_BADKONTO:
                                    errmessage = "Niepoprawne konto księgowań lub konto nie znajduje się w bieżącym okresie"; break;
                                case 8046://WFerror.WF_EKONTO_TYLKO:
                                    errmessage = "Nie można księgować na to samo konto lub oba konta puste"; break;
                                case 8047://WFerror.WF_NOTA_KONTA_PODMIOTOW:
                                    errmessage = "po obu stronach pozycji noty konta rozrachunkowe"; break;
                            }

                            break;

                        // New opening-balance document: four texts. Code 0 cannot occur here
                        // because the outer check returns for it.
                        case ValidateFuntions.NowyDokumentBO:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 101://WFerror.WF_FIN_BO_NAG_OPIS:
                                    errmessage = "Nie wprowadzono opisu"; break;
                                case 201://WFerror.WF_FIN_BO_NAG_DODAJ:
                                    errmessage = "Błąd zapisu"; break;
                                case 202://WFerror.WF_FIN_BO_NAG_SESJA:
                                    errmessage = "Błąd sesji"; break;
                                case 203://WFerror.WF_FIN_BO_ATK_DODAJ:
                                    errmessage = "Błąd zapisu do tabeli Atrybuty"; break;
                            }

                            break;

                        // Adding an opening-balance item. Account and contractor identifiers are
                        // gathered first so that the 202 text can name them.
                        case ValidateFuntions.DodajPozycjeBO:

                            // Both casts may give null. Each one is checked before it is read.
                            AxcOpeningBalnceItem axcOpeningBalnceItem = axcObject as AxcOpeningBalnceItem;
                            XLDodajBOEInfo_20251 xlDodajBOEInfo = cdnApiObject as XLDodajBOEInfo_20251;
                            // The defaults are empty text and zeros, so the 202 text still formats
                            // when an object is missing.
                            string accNum = string.Empty;
                            int knt = 0;
                            int typ = 0;
                            // The check is on axcObject, not on the cast result, so the read
                            // assumes the object really is an AxcOpeningBalnceItem.
                            if (axcObject != null)
                            {
                                accNum = axcOpeningBalnceItem.AccountNumber;
                            }
                            // KntNumer and KntTyp identify the contractor in the message.
                            if (xlDodajBOEInfo != null)
                            {
                                knt = xlDodajBOEInfo.KntNumer;
                                typ = xlDodajBOEInfo.KntTyp;
                            }
                            
                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 103://WFerror.WF_FIN_BO_ELE_OPIS:
                                    errmessage = "brak opisu"; break;
                                case 201://WFerror.WF_FIN_BO_NAG_ODCZYT:
                                    errmessage = "błąd odczytu z tabeli BilansOtwarciaNag"; break;
                                case 202://WFerror.WF_FIN_BO_NAG_SESJA:
                                    // Example: account "201-1", KntNumer 15 and KntTyp 32 give
                                    // "... Konto: 201-1, KntNumer: 15, KntTyp: 32".
                                    errmessage = $"błąd odczytu z tabeli Konta. Konto: {accNum}, KntNumer: {knt}, KntTyp: {typ}"; break;
                                case 203://WFerror.WF_FIN_BO_NAG_RCe:
                                    errmessage = "błąd odczytu z tabeli Urzędy"; break;
                                case 204://WFerror.WF_FIN_BO_NAG_RCe:
                                    errmessage = "błąd odczytu z tabeli PrcKarty"; break;
                                case 205://WFerror.WF_FIN_BO_NAG_RCe:
                                    errmessage = "błąd odczytu z tabeli KntKarty"; break;
                                case 206://WFerror.WF_FIN_BO_NAG_RCe:
                                    errmessage = "błąd odczytu z tabeli Banki"; break;
                                case 207://WFerror.WF_FIN_BO_NAG_DODAJ:
                                    errmessage = "błąd zapisu"; break;
                                case 208://WFerror.WF_FIN_BO_NAG_DODAJ:
                                    errmessage = "błąd zapisu do tabeli Atrybuty"; break;
                                case 209://WFerror.WF_FIN_BO_NAG_SESJA:
                                    errmessage = "błąd sesji"; break;
                            }

                            break;

                        // Closing an opening-balance item has a single described code.
                        case ValidateFuntions.ZamknijPozycjeBO:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 202://WFerror.WF_FIN_BO_ELM_BR1:
                                    errmessage = "błąd odczytu rekordu"; break;
                            }

                            break;

                        // Adding an amount to an opening-balance item. Several numbers are reused
                        // from the other opening-balance tables with different meanings.
                        case ValidateFuntions.DodajKwotePozycjiBO:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 101://WFerror.WF_FIN_BO_ZAKRES:
                                    errmessage = "dokument nie jest w buforze"; break;
                                case 102://WFerror.WF_FIN_BO_WnMa:
                                    errmessage = "nieprawidłowa strona konta księgowego"; break;
                                case 103://WFerror.WF_FIN_BO_KURS:
                                    errmessage = "nieprawidłowy numer kursu"; break;
                                case 201://WFerror.WF_FIN_BO_NAG_ODCZYT:
                                    errmessage = "błąd odczytu z tabeli BilansOtwarciaNag"; break;
                                case 202://WFerror.WF_FIN_BO_ELM_ODCZYT:
                                    errmessage = "błąd odczytu z tabeli BilansOtwarciaElem"; break;
                                case 203://WFerror.WF_FIN_BO_ELM_DODAJ:
                                    errmessage = "błąd zapisu"; break;
                                case 204://WFerror.WF_FIN_BO_NAG_DODAJ:
                                    errmessage = "błąd zapisu do tabeli Atrybuty"; break;
                                case 205://WFerror.WF_FIN_BO_NAG_SESJA:
                                    errmessage = "błąd sesji"; break;
                            }

                            break;

                        // Transakcja is the one function where 1 means success. The check after
                        // the switch is written so that this message-less code does not throw.
                        case ValidateFuntions.Transakcja:

                            switch (errorId)
                            {
                                // It leaves errmessage null, and the exclusion below then skips
                                // the fallback, so the call returns normally.
                                case 1://WFerror.WF_NOERROR:
                                    break;
                                // Any other non-zero code is reported with its number. Example: 3
                                // gives "Błąd transakcji. ErrorId: '3'".
                                default:
                                    errmessage = $"Błąd transakcji. ErrorId: '{errorId}'"; break;
                            }

                            break;

                        // Closing a contractor over SQL. For code 90 the description comes from
                        // the API structure when it is supplied.
                        case ValidateFuntions.ZamknijKontrahentaSQL:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    validationException = true;
                                    errmessage = "API nie zostało aktywowane bądź błąd wersji"; break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "nie znaleziono kontrahenta lub kontrahent nie został otwarty"; break;
                                // The pattern match both tests and casts. Without a matching
                                // object a fixed text is used.
                                case 90:
                                    if (cdnApiObject is XLModyfikacjaKntSQLInfo_20251 xLModyfikacjaKntSQLInfo)
                                        errmessage = xLModyfikacjaKntSQLInfo.OpisBledu;
                                    else
                                        errmessage = "wystąpił błąd (opis błędu podany w polu OpisBledu)";
                                    break;
                            }

                            break;

                        // Changing a contractor field over SQL: two codes have texts and others
                        // fall back to their number.
                        case ValidateFuntions.ZmienPoleKntSQL:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "Nie znaleziono kontrahenta lub kontrahent nie został otwarty"; break;
                                case 2://WFerror.WF_NOTPOSSIBLE:
                                    errmessage = "Podano nieprawidłową nazwę pola / wartość"; break;
                            }

                            break;

                        // Opening a contractor: only code 1 has a text.
                        case ValidateFuntions.OtworzKontrahenta:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "Nie znaleziono kontrahenta"; break;
                            }

                            break;
                        
                        // Getting a document number: -1 sets the flag, and 1 and 2 have texts.
                        case ValidateFuntions.PobierzNumerDokumentu:

                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    validationException = true;
                                    errmessage = "nieaktywna sesja API lub nieprawidłowy numer wersji"; break;
                                case 1://WFerror.WF_ERROR:
                                    errmessage = "nie znaleziono dokumentu"; break;
                                case 2://WFerror.WF_NOTPOSSIBLE:
                                    errmessage = "podano nieobsługiwany GIDTyp"; break;
                            }

                            break;
                            
                        // Adding an attribute. -1, 7 and 8 set the flag. Codes 4 and 5 add the
                        // class name, and code 5 also adds the object type.
                        case ValidateFuntions.DodajAtrybut:

                            // An explicit cast, unlike the as-casts elsewhere, so a non-null
                            // argument of another type throws InvalidCastException before any
                            // message is built.
                            AxcAttribute axcAttribute = axcObject != null ? (AxcAttribute)axcObject : null;
                            switch (errorId)
                            {
                                case -1://WFerror.WF_NOTINITIALIZED:
                                    validationException = true;
                                    errmessage = "brak sesji"; break;
                                case 2://WFerror.WF_LOGOUT_ERROR:
                                    errmessage = "błąd przy zakładaniu logout"; break;
                                case 3://WFerror.WF_NOT_FOUND:
                                    errmessage = "nie znaleziono obiektu"; break;
                                case 4://WFerror.WF_NOT_CLASS:
                                    errmessage = $"nie znalezniono klasy atrybutu. Klasa: '{axcAttribute?.ClassName}'"; break;
                                case 5://WFerror.WF_ETKO:
                                    // With no attribute object the text is generic. Without
                                    // ObjectGID the type prints as "-".
                                    errmessage = axcAttribute != null ? $"Klasa '{axcAttribute.ClassName}' nieprzypisana do definicji obiektu typu '{axcAttribute.ObjectGID?.GIDTypString ?? "-"}'" : "klasa nieprzypisana do definicji obiektu"; break;
                                case 6://WFerror.WF_ETKO_ARLEADY_EXISTS:
                                    errmessage = "atrybut juz istnieje w kolejce"; break;
                                case 7://WFerror.WF_ADO_CONNECTION:
                                    // Codes 7 and 8 are the only codes besides -1 in this table
                                    // that set the flag.
                                    validationException = true;
                                    errmessage = "błąd ADO Connection"; break;
                                case 8://WFerror.WF_ADO:
                                    validationException = true;
                                    errmessage = "błąd ADO"; break;
                                case 9:
                                    errmessage = "brak zdefiniowanego obiektu"; break;
                            }

                            break;

                        // New attribute class. The large negative code is matched literally and
                        // has its own text.
                        case ValidateFuntions.AtrNowaKlasa:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                case 1://WFerror.WF_BRAK_KLASA_NAZWA:
                                    errmessage = "Brak podanej klasy atrybutu"; break;
                                case 2://WFerror.WF_BRAK_WYMPOLA:
                                    errmessage = "Brak wymaganych pól"; break;
                                case 3://WFerror.WF_KOLIZJA_USTAWIEN:
                                    errmessage = "Sprzeczność w ustawieniu pól"; break;
                                case 10://WFerror.WF_NIEZNANY_TYP_ATRYBUTU:
                                    errmessage = "Nieznany typ atrybutu"; break;
                                case 11://WFerror.WF_SQL_CMD:
                                    errmessage = " Błąd zapytania DomyslnaSQL"; break;
                                case 12://WFerror.WF_SQL_CMD:
                                    errmessage = "Błąd zapytania DomyslnaAPISQL"; break;
                                case 13://WFerror.WF_SQL_CMD:
                                    errmessage = "Błąd zapytania AtkSQL"; break;
                                // Matched as a literal int value.
                                case -2147217873:
                                    errmessage = "Nieokreślony błąd SQL. Klasa najprawdopodobniej została już dodana"; break;
                            }

                            break;

                        // Assigning an attribute class to an object. Code 2 sets no text, so it
                        // still ends in the numeric fallback.
                        case ValidateFuntions.AtrObiekt:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                // No text is set, so the number itself becomes the message.
                                case 2:
                                    break;
                                case 1://WFerror.WF_BRAK_KLASA_NAZWA:
                                    errmessage = "Brak klasy atrybutu"; break;
                                case 3://WFerror.WF_NIEDOZWOLONA_OPERACJA:
                                    errmessage = "Niedozwolone źródło dla podanego obiektu"; break;
                                case 9:
                                    errmessage = "nieznany obiekt"; break;
                                case 10:
                                    errmessage = "nieznana akcja"; break;
                                case 11:
                                    errmessage = "niepoprawnie wypełnione pola Wymagany, Automat lub ReadOnly"; break;
                                case -2147217873:
                                    errmessage = "Nieokreślony błąd SQL. Klasa najprawdopodobniej została już dodana do definicji obiektu"; break;
                            }

                            break;

                        // New goods group. NowaGrupaKnt uses almost the same numbers with
                        // contractor wording.
                        case ValidateFuntions.NowaGrupaTwr:

                            switch (errorId)
                            {
                                case 2:
                                    errmessage = "Błąd zakładania transakcji"; break;
                                case 11:
                                    errmessage = "Nie podano kodu lub nazwy grupy"; break;
                                case 61:
                                    errmessage = "Niepoprawny numer sesji"; break;
                                case 83:
                                    errmessage = "Istnieje już taka grupa"; break;
                                case 85:
                                    errmessage = "Podano nieistniejącą ścieżkę do grupy lub wystąpił błąd dodawania grupy"; break;
                                case 103:
                                    errmessage = "Błąd dodawania grupy domyślnej"; break;
                                case 143:
                                    errmessage = "Błąd dodawania atrybutów"; break;
                                case 161:
                                    errmessage = "Błąd pobrania wzorca"; break;
                                case 196:
                                    errmessage = "Błąd dodawania wzorca"; break;
                                case 197:
                                    errmessage = "Błąd dodania opisu wzorca"; break;
                            }

                            break;

                        // New contractor group. Unlike the goods table it has no case for 197.
                        case ValidateFuntions.NowaGrupaKnt:

                            switch (errorId)
                            {
                                case 2:
                                    errmessage = "Błąd zakładania transakcji"; break;
                                case 11:
                                    errmessage = "nie podano akronimu"; break;
                                case 61:
                                    errmessage = "niepoprawny numer sesji"; break;
                                case 83:
                                    errmessage = "istnieje już taka grupa"; break;
                                case 85:
                                    errmessage = "podano nieistniejącą ścieżkę do grupy lub wystąpił błąd dodawania grupy"; break;
                                case 103:
                                    errmessage = "błąd dodawania grupy domyślnej"; break;
                                case 143:
                                    errmessage = "błąd dodawania atrybutów"; break;
                                case 161:
                                    errmessage = "błąd pobrania wzorca"; break;
                                case 196:
                                    errmessage = "błąd dodawania wzorca"; break;
                            }

                            break;
                        
                        // Login errors. Negative codes come before positive ones here, but the
                        // order of cases does not change matching.
                        case ValidateFuntions.Login:

                            switch (errorId)
                            {
                                case 0://WFerror.WF_NOERROR:
                                    break;
                                // No text is set, so code 4 is thrown with message "4". For
                                // example: "Login[ErrorId=4]: 4".
                                case 4:
                                    break;
                                case -8:
                                    errmessage = "nie podano nazwy bazy"; break;
                                case -7:
                                    errmessage = "baza niezarejestrowana w systemie"; break;
                                case -6:
                                    errmessage = "nie podano hasła lub brak operatora"; break;
                                case -5:
                                    errmessage = "nieprawidłowe hasło"; break;
                                case -4:
                                    errmessage = "konto operatora zablokowane"; break;
                                case -3:
                                    errmessage = "nie podano nazwy programu (pole ProgramID)"; break;
                                case -2:
                                    errmessage = "błąd otwarcia pliku tekstowego, do którego mają być zapisywane komunikaty. Nie znaleziono ścieżki lub nazwa pliku jest nieprawidłowa."; break;
                                case -1:
                                    errmessage = "podano niepoprawną wersję API"; break;
                                case 1:
                                    errmessage = "inicjalizacja nie powiodła się"; break;
                                case 2:
                                    errmessage = "występuje w przypadku, gdy istnieje już jedna instancja programu i nastąpi ponowne logowanie (z tego samego komputera i na tego samego operatora)"; break;
                                case 3:
                                    errmessage = " występuje w przypadku, gdy istnieje już jedna instancja programu i nastąpi ponowne logowanie z innego komputera i na tego samego operatora, ale operator nie posiada prawa do wielokrotnego logowania"; break;
                                case 5:
                                    errmessage = "występuje przy pracy terminalowej w przypadku, gdy operator nie ma prawa do wielokrotnego logowania i na pytanie czy usunąć istniejące sesje terminalowe wybrano odpowiedź ‘Nie’."; break;
                                case 61:
                                    errmessage = "błąd zakładania nowej sesji"; break;
                            }

                            break;
                        // Removing an order item: five codes have texts and others fall back to
                        // their number.
                        case ValidateFuntions.UsunPozycjeZam:
                            switch (errorId)
                            {
                                case 1:
                                    errmessage = "Błąd usuwania pozycji"; break;
                                case 8:
                                    errmessage = "Błąd podczas operacji na tabeli ObiektyObce   "; break;
                                case 9:
                                    errmessage = "Błąd pobierania zamówienia"; break;
                                case 10:
                                    errmessage = "Pozycje można dodawać tylko do niepotwierdzonego zamówienia lub oferty"; break;
                                case 41:
                                    errmessage = "Brak praw wynikająca z definicji dokumentu"; break;
                            }
                            break;
                        // An unlisted non-positive function still gets a message: the number as
                        // text.
                        default:
                            // Example: errorId 42 gives message "42", and then the exception
                            // "X[ErrorId=42]: 42".
                            errmessage = errorId.ToString();
                            break;
                    }
                }

                // Fills in any message still blank, including an empty API description. Only
                // Transakcja is left blank, so its message-less code returns without throwing.
                if (string.IsNullOrWhiteSpace(errmessage) && errorId != 0 && validateFuntion != ValidateFuntions.Transakcja)
                {
                    // From here on, every function except Transakcja has a non-blank message,
                    // which means a throw follows.
                    errmessage = errorId.ToString();
                }
                                
                // Reached with an empty message only by Transakcja. That is the single path, apart
                // from errorId 0, that returns normally.
                if (!string.IsNullOrWhiteSpace(errmessage))
                {
                    // The caption is optional, and a blank one is treated the same as null.
                    if (!string.IsNullOrWhiteSpace(exceptionCaption))
                    {
                        // Example: NowyDokument, 236 and caption "FS-12" give
                        // "NowyDokument[ErrorId=236] (FS-12): <text>". The id, function and flag
                        // are passed in as well, so they do not have to be parsed from the text.
                        throw new AxcValidateException($"{validateFuntion.ToString()}[ErrorId={errorId}] ({exceptionCaption}): {errmessage}", errorId, validateFuntion, validationException);
                    }
                    else
                    {
                        // The same format, without the bracketed caption.
                        throw new AxcValidateException($"{validateFuntion.ToString()}[ErrorId={errorId}]: {errmessage}", errorId, validateFuntion, validationException);
                    }
                }
            }
        }

        /// <summary>
        /// Adds context to an API description for certain function and code pairs. It either
        /// returns a new string directly or falls through to return the message unchanged. Some
        /// branches query the database through other services, so building a message can itself
        /// fail or take time.
        /// </summary>
        private static string ExtendErrorMessage(ValidateFuntions function, object cdnApiObject, string errorMessage, int errorId, object cdnApiParentObject)
        {
            // Every case reads only the objects it needs and casts them with as, so a wrong type
            // usually just skips the extra text.
            switch (function)
            {
                // Warehouse item add: codes 8 and 23 add fields from the item structure.
                case ValidateFuntions.DodajPozycjeMag:
                    // A null result leaves the message unchanged for both codes below.
                    cdn_api.XLDokumentMagElemInfo_20251 xLDokumentMagElemInfo = cdnApiObject as cdn_api.XLDokumentMagElemInfo_20251;
                    switch (errorId)
                    {
                        // Appends a hint about the goods type together with the goods code.
                        case 8:
                            if (xLDokumentMagElemInfo != null)
                                return $"{errorMessage} (sprawdź typ towaru!?). Kod towaru: '{xLDokumentMagElemInfo.TowarKod}'";
                            break;
                        // Appends the source-document fields (firm, line, number, type) so the
                        // failing link can be found.
                        case 23:
                            if (xLDokumentMagElemInfo != null)
                                return $"{errorMessage}. ZrdFirma: {xLDokumentMagElemInfo.ZrdFirma} ZrdLp: {xLDokumentMagElemInfo.ZrdLp} ZrdNumer: {xLDokumentMagElemInfo.ZrdNumer} ZrdTyp: {xLDokumentMagElemInfo.ZrdTyp}. ";
                            break;
                    }
                    break;
                // New trade document: only code 8 is extended, with the contractor code from the
                // header.
                case ValidateFuntions.NowyDokument:
                    cdn_api.XLDokumentNagInfo_20251 xLDokumentNagInfo = cdnApiObject as cdn_api.XLDokumentNagInfo_20251;
                    switch (errorId)
                    {
                        // The code is taken from the header's Akronim field.
                        case 8:
                            if (xLDokumentNagInfo != null)
                                return $"{errorMessage}. Nie znaleziono kontrahenta o kodzie: '{xLDokumentNagInfo.Akronim}'";
                            break;
                    }
                    break;
                // Every NowyKontrahent error code gets the contractor code appended, as long as
                // the structure is supplied.
                case ValidateFuntions.NowyKontrahent:
                    cdn_api.XLKontrahentInfo_20251 xLKontrahentInfo = cdnApiObject as cdn_api.XLKontrahentInfo_20251;
                    // Example: API text "X" with Akronim "ABC" gives "X. (Kod kontrahenta 'ABC')".
                    if (xLKontrahentInfo != null)
                        return $"{errorMessage}. (Kod kontrahenta '{xLKontrahentInfo.Akronim}')";
                    break;
                // Trade document item add. The parent header is needed only for code 17, to find
                // the warehouse.
                case ValidateFuntions.DodajPozycje:
                    cdn_api.XLDokumentElemInfo_20251 xLDokumentElemInfo = cdnApiObject as cdn_api.XLDokumentElemInfo_20251;
                    // The parent is cast separately from the item because its document number
                    // leads to the warehouse code.
                    cdn_api.XLDokumentNagInfo_20251 dokumentNagInfo = cdnApiParentObject as cdn_api.XLDokumentNagInfo_20251;

                    switch (errorId)
                    {
                        // Code 11 adds the goods code that was not found.
                        case 11:
                            if (xLDokumentElemInfo != null)
                                return $"{errorMessage}. Nie znaleziono towaru o kodzie: '{xLDokumentElemInfo.TowarKod}'";

                            break;
                        // Code 17 adds the requested and available quantities. The braces scope
                        // the local stock variable to this case.
                        case 17:
                            {
                                // Without the item structure nothing can be added, so the original
                                // message is returned.
                                if (xLDokumentElemInfo is null)
                                    break;

                                AxcStock axcStock = null;
                                // Without the header the stock stays null and the available
                                // quantity prints as "?".
                                if (dokumentNagInfo != null)
                                {
                                    // Looks up the warehouse from the document's GIDNumer. A blank
                                    // result skips the stock query.
                                    string warehouseCode = AxcDocumentService.GetWarehouseCodeByDocumentTraNag(dokumentNagInfo.GIDNumer);
                                    if (!string.IsNullOrWhiteSpace(warehouseCode))
                                        axcStock = AxcStocksService.GetStockList(warehouseCode, xLDokumentElemInfo.TowarKod).FirstOrDefault();
                                }

                                // Uses the first stock row for that warehouse and goods code.
                                // Example: "..., Ilość: 5, Ilość dostępna: 2", or "?" when no row
                                // is found.
                                return $"{errorMessage}. Kod towaru: '{xLDokumentElemInfo.TowarKod}', Ilość: {xLDokumentElemInfo.Ilosc}, Ilość dostępna: {axcStock?.Quantity.ToString() ?? "?"}";
                            }
                    }
                    break;

                // Opening a warehouse document: code 122 is extended with details of the session
                // that holds the document.
                case ValidateFuntions.OtworzDokumentMag:
                    cdn_api.XLOtwarcieMagNagInfo_20251 xlOtwarcieMagElemInfo = cdnApiObject as cdn_api.XLOtwarcieMagNagInfo_20251;
                    switch (errorId)
                    {
                        // The GID of the structure is read directly here, with no null check,
                        // unlike the other cases.
                        case 122:
                            // Builds the document key from type, number, line and firm, then asks
                            // the session service which session locks it.
                            AxcOperatorSession axcOperatorSession = AxcOperatorSessionService.GetSessionLockingWarehouseDocument(new AxcGID(xlOtwarcieMagElemInfo.GIDTyp, xlOtwarcieMagElemInfo.GIDNumer, xlOtwarcieMagElemInfo.GIDLp, xlOtwarcieMagElemInfo.GIDFirma));
                            // Without a session the text says so. Otherwise it lists the session's
                            // activity, id, operator, module, machine and start and stop times.
                            if (axcOperatorSession == null)
                                return $"{errorMessage}. Nie znaleziono sesji blokującej dokument";
                            else
                                return $"{errorMessage}. SES_Aktywna={axcOperatorSession.Active}, SES_SesjaID={axcOperatorSession.Id}, SES_OpeIdent={axcOperatorSession.Ident}, SES_Modul={axcOperatorSession.Module}, SES_Komputer={axcOperatorSession.MachineName}, SES_Start={axcOperatorSession.SessionStart}, SES_Stop={axcOperatorSession.SessionEnd}";
                    }
                    break;

                // Order item add: codes 13 and 102 add the goods code.
                case ValidateFuntions.DodajPozycjeZam:
                    cdn_api.XLDokumentZamElemInfo_20251 xlDokumentZamElemInfo = cdnApiObject as cdn_api.XLDokumentZamElemInfo_20251;
                    switch (errorId)
                    {
                        // Appends the goods code that was not found.
                        case 13:
                            if (xlDokumentZamElemInfo != null)
                                return $"{errorMessage}. Nie znaleziono towaru o kodzie: '{xlDokumentZamElemInfo.Towar}'";

                            break;
                        // Puts the archived goods notice in front of the API text instead of after
                        // it.
                        case 102:
                            if (xlDokumentZamElemInfo != null)
                                return $"Wybrany towar {xlDokumentZamElemInfo.Towar} jest archiwalny. {errorMessage}";

                            break;
                    }
                    break;
                // For these codes the API description is dropped and a fixed Polish text is
                // returned instead.
                case ValidateFuntions.ZamknijDokumentZam:
                    switch (errorId)
                    {
                        // No object is read. The text depends only on the code.
                        case 54:
                            return "Nie można potwierdzić zamówienia, jeśli nie dodano żadnej pozycji";
                        case 87:
                            return "Brak praw do otwarcia potwierdzonego zamówienia";
                        case 88:
                            return "Brak praw do otwarcia potwierdzonego zamówienia zakupu";
                        case 89:
                            return "Brak praw do otwarcia potwierdzonego zamówienia sprzedaży";
                        case 90:
                            return "Brak praw do otwarcia potwierdzonego zamówienia wewnętrznego";
                    }
                    break;

                // Sub-item add. The stock lookup below runs for every error code of this function,
                // before the code is checked.
                case ValidateFuntions.DodajSubPozycje:
                    cdn_api.XLDokumentSubElemInfo_20251 xLDokumentSubElemInfo = cdnApiObject as cdn_api.XLDokumentSubElemInfo_20251;
                    cdn_api.XLDokumentElemInfo_20251 xLDokElemInfoSub = cdnApiParentObject as cdn_api.XLDokumentElemInfo_20251;
                    // Stays null when the parent item is missing or no warehouse is found, and
                    // then prints as "?".
                    AxcStock axcStockSub = null;
                    // The warehouse is looked up from the parent item's GIDNumer, then the stock
                    // for its goods code.
                    if (xLDokElemInfoSub != null)
                    {
                        string warehouseCode = AxcDocumentService.GetWarehouseCodeByDocumentTraNag(xLDokElemInfoSub.GIDNumer);
                        if (!string.IsNullOrWhiteSpace(warehouseCode))
                            axcStockSub = AxcStocksService.GetStockList(warehouseCode, xLDokElemInfoSub.TowarKod).FirstOrDefault();
                    }
                    // Only code 17 changes the text, even though the lookup has already run.
                    switch (errorId)
                    {
                        case 17:
                            // The null-coalescing defaults mean missing structures print "NULL"
                            // for the goods code and quantity rather than failing.
                            return $"{errorMessage}. Kod towaru: '{xLDokElemInfoSub?.TowarKod ?? "NULL"}', Ilość: {xLDokumentSubElemInfo?.Ilosc ?? "NULL"}, Ilość dostępna: {axcStockSub?.Quantity.ToString() ?? "?"}";
                    }
                    break;
            }

            // Reached for every function or code that has no extension: the API text comes back
            // unchanged.
            return errorMessage;
        }
    }
}

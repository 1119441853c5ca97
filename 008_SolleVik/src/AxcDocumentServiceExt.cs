/*
 * Creates orders, SAD documents, trade documents and warehouse documents through cdn_api calls,
 * all in broadly the same order: open a header with the session from AxcService, which yields a
 * document handle in idApi, save the header attributes, add each item and its attributes, then
 * close the document with the caller's prepared close structure. Return codes of the main calls go
 * to AxcExceptionService.Validate, which throws AxcValidateException for the results it rejects.
 * When a step fails after the header exists, the catch blocks close the open document in a
 * fallback mode and then rethrow. Named mutexes serialize header creation across processes. GIDs
 * read back from the API structures are written onto the caller's item objects and used as the
 * targets of attribute saves.
 */
using cdn_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace SolleVik
{
    /// <summary>
    /// Holds no fields of its own; the only shared state is the named mutexes and whatever the
    /// called services keep, such as the related-document list filled before a trade or SAD
    /// document is created.
    /// </summary>
    public static class AxcDocumentServiceExt
    {
        /// <summary>
        /// Nowy dokument zamówienia
        /// </summary>
        /// <param name="axcDocumentTradeExt"></param>
        public static void AddDocument(AxcDocumentOrderExt axcDocumentTradeExt)
        {
            // The code reads this header object's GID fields after XLNowyDokumentZam, relying on
            // the call to fill them in.
            XLDokumentZamNagInfo_20251 documentXL = axcDocumentTradeExt.DocumentHeader.DocumentZamNagInfoBase;
            // Stays 0 until XLNowyDokumentZam assigns the open-document handle; the catch further
            // down uses idApi > 0 to decide whether there is a document to close.
            int idApi = 0;

            Mutex XLNowyDokumentZAM_MUTEX = AxcMutexService.CreateMutex(AxcSettings.AxcMutex_XLNowyDokumentZam);
            // In .NET, WaitOne throws AbandonedMutexException when the previous owner ended
            // without releasing, but the calling thread still gets ownership, so swallowing it
            // continues as owner and the release in the finally below stays valid.
            try
            {
                Console.WriteLine("mutex.WaitOne();");
                // WaitOne returns false when the configured timeout passes without ownership; that
                // case becomes an AxcValidateException whose message carries the timeout value.
                if (!XLNowyDokumentZAM_MUTEX.WaitOne(AxcSettings.AxcMutex_XLNowyDokumentZam_TimeoutMillisecond))
                {
                    throw new AxcValidateException(String.Format("Mutex XLNowyDokumentZam TimeOut {0}", AxcSettings.AxcMutex_XLNowyDokumentZam_TimeoutMillisecond), 0, ValidateFuntions.Mutex, true);
                }
            }
            catch (AbandonedMutexException)
            {
            }


            // The ExpoNorm value is captured before the create call so it can be compared with
            // what the header holds afterwards.
            int ExpoNormSkrypt = 0;
            bool isExpoNormSkrypt = false;
            int res;
            try
            {
                // Only a header with FlagaNB "B" and ExpoNorm 1 or 6 is tracked; for example
                // ExpoNorm 6 sent and 1 read back triggers the UPDATE below that writes 6, while 6
                // read back needs nothing.
                if (documentXL.FlagaNB == "B")
                {
                    if (documentXL.ExpoNorm == 1 || documentXL.ExpoNorm == 6)
                    {
                        ExpoNormSkrypt = documentXL.ExpoNorm;
                        isExpoNormSkrypt = true;
                    }
                }

                Console.WriteLine("XLNowyDokumentZam... {0}", DateTime.Now.ToString());
                res = cdn_api.cdn_api.XLNowyDokumentZam(AxcService.SessionId, ref idApi, documentXL);
                Console.WriteLine("XLNowyDokumentZam {0}", res);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success and on exception, so the mutex covers only XLNowyDokumentZam;
                // the result is validated after the release.
                XLNowyDokumentZAM_MUTEX.ReleaseMutex();
                Console.WriteLine("mutex.ReleaseMutex(); - OK");
            }
            // A rejected create result throws here, before the try that covers attributes and
            // items, so the fallback close in that block's catch is not reached from this point.
            AxcExceptionService.Validate(ValidateFuntions.NowyDokumentZam, res, null, null, documentXL, null);

            // Ustawienia expo skryptem
            if (isExpoNormSkrypt)
            {
                // GIDNumer > 0 limits the direct UPDATE to a header that was actually created; the
                // key is GIDNumer plus GIDTyp and the new value is the captured one.
                if (documentXL.ExpoNorm != ExpoNormSkrypt && documentXL.GIDNumer>0)
                {
                    string commandText = String.Format("UPDATE [CDN].[ZamNag] SET [ZaN_ExpoNorm] = {2} WHERE ZaN_GIDNumer = {0} AND ZaN_GIDTyp = {1}", documentXL.GIDNumer, documentXL.GIDTyp, ExpoNormSkrypt);
                    AxcDatabaseService.ExecuteCommand(commandText);
                }
            }

            // Zamknięcie dokumentu
            XLZamkniecieDokumentuZamInfo_20251 documentZamkniecie = axcDocumentTradeExt.DocumentClose.ZamkniecieDokumentuZamInfoBase;
            // Wersja is set before any close call, so both the normal close and the fallback close
            // send the current API version.
            documentZamkniecie.Wersja = AxcService.APIVersion;
            

            int errorCode;
            try
            {
                // Dodawanie załączonych atrybutów do nagłówka               
                foreach (var headerAttr in axcDocumentTradeExt.Attributes)
                {
                    Console.WriteLine("    AxcAttributeService.Save(headerAttr, true)...");
                    // The caller's attribute object is changed in place: its ObjectGID is replaced
                    // with the header GID that the create call left in the header object.
                    headerAttr.ObjectGID = new AxcGID(axcDocumentTradeExt.DocumentHeader.DocumentZamNagInfoBase.GIDTyp,
                           axcDocumentTradeExt.DocumentHeader.DocumentZamNagInfoBase.GIDNumer,
                           axcDocumentTradeExt.DocumentHeader.DocumentZamNagInfoBase.GIDLp,
                           axcDocumentTradeExt.DocumentHeader.DocumentZamNagInfoBase.GIDFirma);
                    AxcAttributeService.Save(headerAttr, true);
                    Console.WriteLine("    AxcAttributeService.Save(headerAttr, true) OK");
                }


                // Dodawanie pozycji
                Console.WriteLine("XLDodajPozycjeZam count: {0}", axcDocumentTradeExt.DocumentItemList.Count());
                // Items are added in list order; the first failure leaves the loop and goes to the
                // catch, so later items are not attempted.
                foreach (var positionExt in axcDocumentTradeExt.DocumentItemList)
                {
                    positionExt.DokumentZamElemInfoBase.JmFormat = 1; //ustawiam JmFormat = 1, bo tym samym hackiem, więc Jm przez 1 nie przechodzi przy dodawaniu pozycji
                    Console.WriteLine("XLDodajPozycjeZam...");

                    Mutex mutex_XLDodajPozycjeZam = null;
                    // The per-item mutex is optional and created on every iteration; when the
                    // setting is off the variable stays null and the finally skips the release.
                    if (AxcSettings.AxcMutexIsEnabled_XLDodajPozycjeZam)
                    {
                        mutex_XLDodajPozycjeZam = AxcMutexService.CreateMutex(AxcSettings.AxcMutex_XLDodajPozycjeZam);
                        try
                        {
                            Console.WriteLine("mutex_XLDodajPozycjeZam.WaitOne()...");
                            // This WaitOne has no timeout, so it blocks until the mutex is free;
                            // an abandoned mutex is taken over as in the header step.
                            mutex_XLDodajPozycjeZam.WaitOne();
                        }
                        catch (AbandonedMutexException)
                        {
                        }
                    }

                    int result;
                    try
                    {
                        Console.WriteLine("XLDodajPozycjeZam...");
                        // The item is added to the open document through idApi, and the call fills
                        // the item's GID fields that are read afterwards.
                        result = cdn_api.cdn_api.XLDodajPozycjeZam(idApi, positionExt.DokumentZamElemInfoBase);
                        Console.WriteLine("XLDodajPozycjeZam... {0}", result);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        if (mutex_XLDodajPozycjeZam != null)
                        {
                            mutex_XLDodajPozycjeZam.ReleaseMutex();
                            Console.WriteLine("mutex_XLDodajPozycjeZam.ReleaseMutex(); - OK");
                        }
                    }

                    // Validated after the mutex is released; only when it passes does the item's
                    // AxcDocumentItem get the GID built from the filled item structure.
                    AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeZam, result, null, null, positionExt.DokumentZamElemInfoBase, null);

                    // ustawienie nowo dodanego GID'a na obiekcie DocumentItem
                    positionExt.AxcDocumentItem.GID = new AxcGID(positionExt.DokumentZamElemInfoBase.GIDTyp,
                        positionExt.DokumentZamElemInfoBase.GIDNumer,
                        positionExt.DokumentZamElemInfoBase.GIDLp,
                        positionExt.DokumentZamElemInfoBase.GIDFirma);

                    // Dodawanie atrybutów pozycji
                    if (positionExt.Attributes != null)
                    {
                        // Each item attribute is saved as a new AxcAttribute pointing at the item
                        // GID, copying only ClassName and Value.
                        foreach (var attribute in positionExt.Attributes)
                        {
                            Console.WriteLine("   AxcAttributeService.Save...");
                            var axcAttribute = new AxcAttribute
                            {
                                ObjectGID = new AxcGID(positionExt.DokumentZamElemInfoBase.GIDTyp,
                                    positionExt.DokumentZamElemInfoBase.GIDNumer,
                                    positionExt.DokumentZamElemInfoBase.GIDLp,
                                    positionExt.DokumentZamElemInfoBase.GIDFirma),
                                ClassName = attribute.ClassName,
                                Value = attribute.Value
                            };
                            AxcAttributeService.Save(axcAttribute, true);
                            Console.WriteLine("   AxcAttributeService.Save OK");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // blokada transakcji - ustawienie trybu zamknięcia pustego dokumentu
                if (documentZamkniecie != null && idApi > 0)
                {
                    // The open document is closed with TrybZamkniecia 1 before the original
                    // exception is rethrown; the return code of this close is not checked.
                    documentZamkniecie.TrybZamkniecia = 1;
                    Console.WriteLine("XLZamknijDokumentZam...");
                    cdn_api.cdn_api.XLZamknijDokumentZam(idApi, documentZamkniecie);
                    Console.WriteLine("XLZamknijDokumentZam Delete... ok");
                }
                throw;
            }


            Console.WriteLine("XLZamknijDokumentZam...");
            // Normal close after all attributes and items succeeded; a rejected code makes
            // Validate throw after the document content was already sent.
            errorCode = cdn_api.cdn_api.XLZamknijDokumentZam(idApi, documentZamkniecie);
            Console.WriteLine("XLZamknijDokumentZam {0}", errorCode);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentZam, errorCode, null, null, null, null);
        }

        /// <summary>
        /// Nowy dokument SAD
        /// </summary>
        /// <param name="axcDocumentSadExt"></param>
        public static void AddDocument(AxcDocumentSADExt axcDocumentSadExt)
        {
            // As in the order path, the GID fields of this header object are read after the create
            // call.
            XLDokumentSadNagInfo_20251 documentXL = axcDocumentSadExt.DocumentHeader.DocumentSadNagInfoBase;
            int idApi = 0;

            bool createdNew;

            // The access rule gives the well-known World SID Synchronize and Modify rights, so
            // processes running under other accounts can open, wait on and release the same named
            // mutex; it starts unowned.
            MutexSecurity mutexSecurity = new MutexSecurity();
            MutexAccessRule rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Synchronize | MutexRights.Modify, AccessControlType.Allow);
            mutexSecurity.AddAccessRule(rule);
            Mutex XLNowyDokumentSad_MUTEX = new Mutex(false, AxcSettings.AxcMutex_XLNowyDokumentSad, out createdNew, mutexSecurity);

            try
            {
                // Waits without a timeout; an abandoned mutex is taken over and the method
                // continues.
                XLNowyDokumentSad_MUTEX.WaitOne();
            }
            catch (AbandonedMutexException)
            {
            }
            int res;
            try
            {
                res = cdn_api.cdn_api.XLNowyDokumentSad(AxcService.SessionId, ref idApi, documentXL);
            }
            finally
            {
                // Released in finally, so the mutex is freed even when XLNowyDokumentSad throws.
                XLNowyDokumentSad_MUTEX.ReleaseMutex();
            }

            // Runs after the mutex is released; a rejected result throws before the try below, so
            // no fallback close happens for it.
            AxcExceptionService.Validate(ValidateFuntions.NowyDokumentSad, res, null, null, documentXL, null);

            #region Zamknięcie dokumentu
            XLZamkniecieDokumentuSadInfo_20251 documentZamkniecie = axcDocumentSadExt.DocumentClose.ZamkniecieDokumentuSadInfoBase;
            documentZamkniecie.Wersja = AxcService.APIVersion;

            int errorCode;
            try
            {
                // The related-document list is cleared first, then filled from RelatedDocuments
                // (GIDNumer, GIDTyp) before any attribute or item is added; a null list leaves it
                // empty.
                AxcDocumentSADService.ClearRelatedDocuments();
                if (axcDocumentSadExt.RelatedDocuments != null)
                {
                    foreach (var relatedDocument in axcDocumentSadExt.RelatedDocuments)
                    {
                        AxcDocumentTradeService.AddRelatedDocument(relatedDocument.GIDNumer, relatedDocument.GIDTyp);
                    }
                }

                // Dodawanie załączonych atrybutów do nagłówka               
                foreach (var headerAttr in axcDocumentSadExt.Attributes)
                {
                    // The caller's header attribute gets the new header GID in place and is saved
                    // with the single-argument Save.
                    headerAttr.ObjectGID = new AxcGID(axcDocumentSadExt.DocumentHeader.DocumentSadNagInfoBase.GIDTyp,
                           axcDocumentSadExt.DocumentHeader.DocumentSadNagInfoBase.GIDNumer,
                           axcDocumentSadExt.DocumentHeader.DocumentSadNagInfoBase.GIDLp,
                           axcDocumentSadExt.DocumentHeader.DocumentSadNagInfoBase.GIDFirma);
                    AxcAttributeService.Save(headerAttr);
                }

                foreach (var positionExt in axcDocumentSadExt.DocumentItemList)
                {
                    // Each item is validated before its GID is copied onto AxcDocumentItem and
                    // before its attributes are saved.
                    int result = cdn_api.cdn_api.XLDodajPozycjeSad(idApi, positionExt.DokumentSadElemInfoBase);
                    AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeSad, result, null, null, positionExt.DokumentSadElemInfoBase, null);
                    // ustawienie nowo dodanego GID'a na obiekcie DocumentItem
                    positionExt.AxcDocumentItem.GID = new AxcGID(positionExt.DokumentSadElemInfoBase.GIDTyp,
                        positionExt.DokumentSadElemInfoBase.GIDNumer,
                        positionExt.DokumentSadElemInfoBase.GIDLp,
                        positionExt.DokumentSadElemInfoBase.GIDFirma);

                    // Dodawanie atrybutów pozycji
                    if (positionExt.Attributes != null)
                    {
                        foreach (var attribute in positionExt.Attributes)
                        {
                            var axcAttribute = new AxcAttribute
                            {
                                ObjectGID = new AxcGID(positionExt.DokumentSadElemInfoBase.GIDTyp,
                                    positionExt.DokumentSadElemInfoBase.GIDNumer,
                                    positionExt.DokumentSadElemInfoBase.GIDLp,
                                    positionExt.DokumentSadElemInfoBase.GIDFirma),
                                ClassName = attribute.ClassName,
                                Value = attribute.Value
                            };
                            AxcAttributeService.Save(axcAttribute);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // blokada transakcji - ustawienie trybu zamknięcia pustego dokumentu
                if (documentZamkniecie != null && idApi > 0)
                {
                    // Fallback close with Tryb -1; its return code is not checked and the original
                    // exception is rethrown.
                    documentZamkniecie.Tryb = -1;
                    cdn_api.cdn_api.XLZamknijDokumentSad(idApi, documentZamkniecie);
                }
                throw;
            }

            // Normal close of the SAD document, validated like the other close calls.
            errorCode = cdn_api.cdn_api.XLZamknijDokumentSad(idApi, documentZamkniecie);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentSad, errorCode, null, null, null, null);


            #endregion
        }

        /// <summary>
        /// Nowy dokument handlowy (nagłówek, pozycje, zmiana stanu magazynowego)
        /// </summary>
        /// <param name="axcDocumentTradeExt"></param>
        public static void AddDocument(AxcDocumentTradeExt axcDocumentTradeExt)
        {
            // Defaults: delete the document on any error, no error description, stop at the first
            // item error, no stock check.
            AddDocument(axcDocumentTradeExt, true, null, false, false);
        }

        /// <summary>
        /// deleteDocumentOnError picks the fallback close mode, documentErrorDescription is a
        /// template saved on a kept document, continueOnItemError collects non-system item errors
        /// instead of stopping, and validateItemStock turns on the stock check in
        /// AddDocumentTradeItem.
        /// </summary>
        public static void AddDocument(AxcDocumentTradeExt axcDocumentTradeExt, bool deleteDocumentOnError, string documentErrorDescription, bool continueOnItemError, bool validateItemStock)
        {
            cdn_api.XLDokumentNagInfo_20251 documentXL = axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase;
            int idApi = 0;

            // Receives one line for each item error skipped under continueOnItemError.
            var sbErrors = new StringBuilder();

            bool createdNew;

            MutexSecurity mutexSecurity = new MutexSecurity();
            MutexAccessRule rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Synchronize | MutexRights.Modify, AccessControlType.Allow);
            mutexSecurity.AddAccessRule(rule);
            // Same Everyone-accessible named mutex scheme as the SAD path, here guarding the
            // related-document setup and XLNowyDokument.
            Mutex XLNowyDokument_MUTEX = new Mutex(false, AxcSettings.AxcMutex_XLNowyDokument, out createdNew, mutexSecurity);
            // Tells the catch whether the mutex was already released after header creation, so
            // that it is released exactly once.
            bool mutexReleased = false;

            try
            {
                // Blocks without a timeout; ownership from an abandoned mutex is kept.
                XLNowyDokument_MUTEX.WaitOne();
            }
            catch (AbandonedMutexException)
            {
            }

            #region Zamknięcie dokumentu
            // The close structure is prepared before the try so the catch can reuse it; LimitKnt
            // is always 2, and Fiskalny is set only when Fiscalization equals true or false,
            // otherwise it keeps its incoming value.
            cdn_api.XLZamkniecieDokumentuInfo_20251 documentZamkniecie = axcDocumentTradeExt.Close.ZamkniecieDokumentuInfoBase;
            documentZamkniecie.Wersja = AxcService.APIVersion;
            documentZamkniecie.LimitKnt = 2;
            if (axcDocumentTradeExt.Fiscalization == true)
                documentZamkniecie.Fiskalny = 1;
            if (axcDocumentTradeExt.Fiscalization == false)
                documentZamkniecie.Fiskalny = 2;

            try
            {

                // Related documents are registered while the mutex is held, right before the
                // header is created.
                AxcDocumentTradeService.ClearRelatedDocuments();
                if (axcDocumentTradeExt.RelatedDocuments != null)
                {
                    foreach (var relatedDocument in axcDocumentTradeExt.RelatedDocuments)
                    {
                        AxcDocumentTradeService.AddRelatedDocument(relatedDocument.GIDNumer, relatedDocument.GIDTyp);
                    }
                }

                // If this call throws, the release below is skipped, and the catch below releases
                // the mutex instead.
                int res = cdn_api.cdn_api.XLNowyDokument(AxcService.SessionId, ref idApi, documentXL);

                // Released right after the create call and before Validate, so attributes and
                // items are added without holding the mutex.
                XLNowyDokument_MUTEX.ReleaseMutex();
                mutexReleased = true;

                // A rejection here goes to the catch; if the call still produced a handle (idApi >
                // 0), the document is closed there.
                AxcExceptionService.Validate(ValidateFuntions.NowyDokument, res, null, null, documentXL, null);
                // Dodawanie załączonych atrybutów

                foreach (var headerAttr in axcDocumentTradeExt.Attributes)
                {
                    // Each header attribute is copied into a new AxcAttribute aimed at the header
                    // GID, with ClassName, ClassId, Value and ValueList.
                    AxcAttributeService.Save(new AxcAttribute
                    {
                        ObjectGID = new AxcGID(axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase.GIDTyp,
                            axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase.GIDNumer,
                            axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase.GIDLp,
                            axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase.GIDFirma),
                        ClassName = headerAttr.ClassName,
                        ClassId = headerAttr.ClassId,
                        Value = headerAttr.Value,
                        ValueList = headerAttr.ValueList
                    });
                }

                // counter is 1-based and itemCount is fixed before the loop; both only feed the
                // progress line written per item.
                int counter = 1;
                int itemCount = axcDocumentTradeExt.DocumentItemList.Count;

                // Dodawanie pozycji
                foreach (var positionExt in axcDocumentTradeExt.DocumentItemList)
                {
                    try
                    {
                        AddDocumentTradeItem(positionExt, idApi, counter, itemCount, documentXL, axcDocumentTradeExt, validateItemStock);
                    }
                    catch (Exception ex)
                    {
                        // Anything that is not an AxcValidateException counts as non-system; for
                        // example with continueOnItemError true, a stock-shortage Exception is
                        // recorded and the loop goes on, while an AxcValidateException with
                        // IsSystemError true is rethrown at once.
                        var axcValidateEx = ex as AxcValidateException;
                        var isSystemError = axcValidateEx?.IsSystemError ?? false;
                        if (continueOnItemError && isSystemError == false)
                        {
                            sbErrors.AppendLine(ex.Message);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    counter++;
                }

                // After all items, the collected messages are thrown as one plain Exception, which
                // the catch below handles as non-system, so deletion then depends only on
                // deleteDocumentOnError.
                if (sbErrors.Length > 0)
                {
                    throw new Exception(sbErrors.ToString());
                }

                // The document is closed only when no item error was collected.
                var errorCode = cdn_api.cdn_api.XLZamknijDokument(idApi, documentZamkniecie);
                AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, errorCode, null, null, null, null);

                // Only for the FE type: the SQL joins the header to its payment rows whose
                // TrP_Kwota differs from TrN_WartoscWal and returns the header value and that row
                // only when exactly one row differs; e.g. header 123.45 with one row at 120.00
                // returns that row, while two differing rows hit RETURN and yield no result set.
                if (documentXL.GIDTyp == (int)GIDTypes.DocumentTrade_FE)
                {
                    var table = AxcDatabaseService.GetDataTable(
                        $@"SET NOCOUNT ON

DECLARE @GIDNumer INT = {documentXL.GIDNumer}
DECLARE @GidTyp INT = {documentXL.GIDTyp}

DECLARE @Amount DECIMAL(15, 2)
DECLARE @TrP_GIDLp SMALLINT
DECLARE @SPDokument VARCHAR(40)

SELECT
	@Amount = TrN_WartoscWal,
	@SPDokument = TrP_SPDokument,
	@TrP_GIDLp = TrP_GIDLp
FROM
	CDN.TraNag JOIN CDN.TraPlat
		ON TrN_GIDNumer = TrP_GIDNumer AND TrN_GIDTyp = TrP_GIDTyp
WHERE
	TrN_GIDNumer = @GIDNumer
	AND TrN_GIDTyp = @GidTyp
	AND TrN_WartoscWal != TrP_Kwota


IF @@ROWCOUNT != 1
	RETURN

SELECT
	 @Amount as Amount
	,@SPDokument as TrP_SPDokument
	,@TrP_GIDLp as TrP_GIDLp");
                    // No table or no rows means no single differing payment row, so nothing is
                    // updated.
                    if (table != null && table.Rows.Count > 0)
                    {
                        // Column types follow the SQL variables: DECIMAL(15,2) to decimal,
                        // SMALLINT to Int16, VARCHAR to string.
                        var amount = table.Rows[0].Field<decimal>("Amount");
                        var trpgidlp = table.Rows[0].Field<Int16>("TrP_GIDLp");
                        var spDokument = table.Rows[0].Field<string>("TrP_SPDokument");

                        // Sets both TrP_Kwota and TrP_Pozostaje of the selected payment row to the
                        // header value and writes back its TrP_SPDokument, all passed as
                        // parameters.
                        AxcDatabaseService.ExecuteCommand(@"
UPDATE 
	CDN.TraPlat 
SET 
	TrP_Kwota = @Amount, 
	TrP_Pozostaje = @Amount, 
	TrP_SPDokument = @SpDokument 
WHERE 
	TrP_GIDTyp = @GIDTyp 
	AND TrP_GIDNumer = @GIDNumer 
	AND TrP_GIDLp = @TrP_GIDLp", new List<SqlParameter>
 {
     new SqlParameter("@Amount", amount),
     new SqlParameter("@SpDokument", spDokument),
     new SqlParameter("@GIDTyp", documentXL.GIDTyp),
     new SqlParameter("@GIDNumer", documentXL.GIDNumer),
     new SqlParameter("@TrP_GIDLp", trpgidlp)
 });
                    }
                }

            }
            catch (Exception ex)
            {
                // Covers failures before the release at 356, such as an exception from
                // related-document setup or from XLNowyDokument itself.
                if (!mutexReleased)
                {
                    XLNowyDokument_MUTEX.ReleaseMutex();
                }
                // blokada transakcji - ustawienie trybu zamknięcia pustego dokumentu
                if (documentZamkniecie != null && idApi > 0)
                {
                    // System errors force deletion even when deleteDocumentOnError is false; for
                    // the default overload deleteDoc is always true.
                    var axcValidateEx = ex as AxcValidateException;
                    var isSystemError = axcValidateEx?.IsSystemError ?? false;
                    bool deleteDoc = deleteDocumentOnError || isSystemError;
                    if (deleteDoc)
                    {
                        // Tryb -1 is used when the document is to be removed, Tryb 1 when it is
                        // kept.
                        documentZamkniecie.Tryb = -1;
                    }
                    else
                    {
                        documentZamkniecie.Tryb = 1;
                    }

                    // If Validate rejects this fallback close, its exception leaves the catch in
                    // place of the original one.
                    var errorCode = cdn_api.cdn_api.XLZamknijDokument(idApi, documentZamkniecie);
                    AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, errorCode, null, null, null, null);

                    // Only a kept document gets the description; every {{EXCEPTION}} in the
                    // template is replaced by the original exception message.
                    if (deleteDoc == false && documentErrorDescription != null)
                    {
                        var documentGid = new AxcGID(documentXL.GIDTyp, documentXL.GIDNumer, documentXL.GIDLp, documentXL.GIDFirma);
                        AxcDocumentService.SaveTradeDocumentDescription(documentErrorDescription.Replace("{{EXCEPTION}}", ex.Message), documentGid);
                    }

                    if (deleteDoc)
                    {
                        // After deletion all four GID fields of the caller's header are set to 0,
                        // so they no longer identify a document.
                        documentXL.GIDFirma = documentXL.GIDLp = documentXL.GIDNumer = documentXL.GIDTyp = 0;
                    }
                }

                // Rethrows the original exception while preserving its stack trace.
                throw;
            }
            #endregion
        }

        public static void AddDocument(AxcDocumentStorageExt axcDocumentStorageExt)
        {
            // Read before the try so the catch can run the fallback close with it.
            XLZamkniecieDokumentuMagInfo_20251 documentZamkniecie = axcDocumentStorageExt.DocumentClose.ZamkniecieDokumentuMagInfoBase;
            int idApi = 0;

            // Records whether header attributes were saved right after creation; if not, they are
            // saved after the close using the GID from the close structure.
            bool attributesAdded = false;
            try
            {
                XLDokumentMagNagInfo_20251 documentMagNag = axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase;
                // Warehouse documents are created without a mutex.
                int res = cdn_api.cdn_api.XLNowyDokumentMag(AxcService.SessionId, ref idApi, documentMagNag);
                AxcExceptionService.Validate(ValidateFuntions.NowyDokumentMag, res, null, null, documentMagNag, null);
                // The handle is exposed to the caller and set back to null when the document is
                // closed or dropped in the catch.
                axcDocumentStorageExt.IdApi = idApi;

                var axcDoc = axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase;
                // Header attributes are saved now only when the create call produced a nonzero
                // GIDTyp and GIDNumer.
                if (axcDoc.GIDTyp != 0 && axcDoc.GIDNumer != 0)
                {
                    attributesAdded = true;
                    foreach (var headerAttr in axcDocumentStorageExt.Attributes)
                    {
                        AxcAttributeService.Save(new AxcAttribute
                        {
                            ObjectGID = new AxcGID(axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase.GIDTyp,
                                axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase.GIDNumer,
                                axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase.GIDLp,
                                axcDocumentStorageExt.DocumentHeader.DocumentMagNagInfoBase.GIDFirma),
                            ClassName = headerAttr.ClassName,
                            Value = headerAttr.Value
                        });
                    }
                }

                // Dodawanie pozycji
                foreach (var positionExt in axcDocumentStorageExt.DocumentItemList)
                {
                    // The return code is validated inside the try below so that one specific error
                    // can be tolerated.
                    int result = cdn_api.cdn_api.XLDodajPozycjeMag(idApi, positionExt.DokumentMagElemInfoBase);

                    bool quantityRequiredAndNotAdded = false;
                    try
                    {
                        AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeMag, result, null, null, positionExt.DokumentMagElemInfoBase, null);
                    }
                    catch (AxcValidateException ex)
                    {
                        // Error 17 is tolerated only when the source item does not have
                        // QuantityRequired set; every other rejection is rethrown and ends in the
                        // catch.
                        if (ex.ErrorId == 17 && !positionExt.SourceAxcDocumentItem.QuantityRequired)
                        {   //brak ilości
                            quantityRequiredAndNotAdded = true;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    if (quantityRequiredAndNotAdded)
                    {
                        // For a tolerated error, QuantityNotAdded takes the item's whole requested
                        // Quantity.
                        positionExt.SourceAxcDocumentItem.QuantityNotAdded = positionExt.SourceAxcDocumentItem.Quantity;
                    }
                    else
                    {
                        // Otherwise Ilosc is parsed with the invariant culture, so "2.5" gives
                        // 2.5; a string that does not parse leaves QuantityNotAdded unchanged.
                        if (decimal.TryParse(positionExt.DokumentMagElemInfoBase.Ilosc, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var ilosc))
                        {
                            positionExt.SourceAxcDocumentItem.QuantityNotAdded = ilosc;
                        }
                    }

                    // Dodawanie atrybutów pozycji
                    foreach (var attribute in positionExt.Attributes)
                    {
                        // Each item attribute is saved against the item GID, with ClassName and
                        // Value only.
                        var axcAttribute = new AxcAttribute
                        {
                            ObjectGID = new AxcGID(positionExt.DokumentMagElemInfoBase.GIDTyp,
                                positionExt.DokumentMagElemInfoBase.GIDNumer,
                                positionExt.DokumentMagElemInfoBase.GIDLp,
                                positionExt.DokumentMagElemInfoBase.GIDFirma),
                            ClassName = attribute.ClassName,
                            Value = attribute.Value
                        };
                        AxcAttributeService.Save(axcAttribute);
                    }
                }
            }
            catch (Exception)
            {
                // blokada transakcji - ustawienie trybu zamknięcia pustego dokumentu
                if (documentZamkniecie != null && idApi > 0)
                {
                    // Fallback close with Tryb -1, result not checked, and IdApi cleared before
                    // rethrowing.
                    documentZamkniecie.Tryb = -1;
                    cdn_api.cdn_api.XLZamknijDokumentMag(idApi, documentZamkniecie);

                    axcDocumentStorageExt.IdApi = null;
                }
                throw;
            }

            //Do not close the document in mode 102
            var errorCodeClose = 0;
            // With Tryb 102 no close call is made, errorCodeClose stays 0 and IdApi keeps the
            // handle.
            var closeDoc = documentZamkniecie.Tryb != 102;
            if (closeDoc)
                errorCodeClose = cdn_api.cdn_api.XLZamknijDokumentMag(idApi, documentZamkniecie);

            //atrybuty jeżeli są atrybuty dokumentu to ustawione wcześniej
            if (!attributesAdded && errorCodeClose == 0)
            {
                // Deferred header attributes use the GID fields of the close structure and run
                // only when the close returned 0, which includes the skipped close.
                foreach (var headerAttr in axcDocumentStorageExt.Attributes)
                {
                    AxcAttributeService.Save(new AxcAttribute
                    {
                        ObjectGID = new AxcGID(documentZamkniecie.GidTyp,
                        documentZamkniecie.GidNumer,
                        documentZamkniecie.GidLp,
                        documentZamkniecie.GidFirma),
                        ClassName = headerAttr.ClassName,
                        Value = headerAttr.Value
                    });
                }
            }

            // Validated after the deferred attributes, so a rejected close code throws only after
            // that step.
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentMag, errorCodeClose, null, null, null, null);


            // IdApi is cleared only when a close call was made.
            if(closeDoc)
                axcDocumentStorageExt.IdApi = null;
        }

        /// <summary>
        /// Adds one trade item in this order: optional stock check, XLDodajPozycje and validation,
        /// item GID, QuantityNotAdded and its description, splitting of sub-items over supply
        /// batches, and then item attributes; any exception goes to the caller's loop in
        /// AddDocument.
        /// </summary>
        private static void AddDocumentTradeItem(DokumentElemInfoExt dokumentElemInfoExt, int documentApiId,
            int itemNumber, int itemCount, XLDokumentNagInfo_20251 documentXL, AxcDocumentTradeExt axcDocumentTradeExt,
            bool validateItemStock)
        {

            #region Sprawdzanie ilości magazynowej

            if (validateItemStock)
            {
                // Stock is summed over all entries for the item code in warehouse MagazynZ, and
                // the need is the item quantity plus all sub-item quantities; e.g. 5 + 2 + 3 = 10
                // against 8 available throws before anything is added.
                decimal magQty = AxcStocksService.GetStockList(documentXL.MagazynZ, dokumentElemInfoExt.DokumentElemInfoBase.TowarKod)
                    .Sum(s => s.Quantity);
                decimal itemQty =
                    dokumentElemInfoExt.AxcDocumentItem.Quantity.Value +
                    dokumentElemInfoExt.AxcDocumentItem.SubItems.Sum(si => si.Quantity);
                if (magQty < itemQty)
                {
                    throw new Exception($"Zabrakło ilości. Kod towaru: '{dokumentElemInfoExt.DokumentElemInfoBase.TowarKod}', Ilość: {itemQty}, Ilość dostępna: {magQty}");
                }
            }

            #endregion

            // Adds the item to the open document; the call fills the GID fields of
            // DokumentElemInfoBase.
            int result = cdn_api.cdn_api.XLDodajPozycje(documentApiId, dokumentElemInfoExt.DokumentElemInfoBase);
            
            bool quantityMissed = false;
            try
            {
                AxcExceptionService.Validate(ValidateFuntions.DodajPozycje, result, null, null, dokumentElemInfoExt.DokumentElemInfoBase, documentXL);
                Console.WriteLine("{0} -> Pozycja: {1}/{2}. Kod: {3}", DateTime.Now, itemNumber, itemCount, dokumentElemInfoExt.DokumentElemInfoBase.TowarKod);
            }
            catch (AxcValidateException ex)
            {
                // Same tolerance as in the warehouse path: error 17 is accepted when the item does
                // not have QuantityRequired set, and every other rejection is rethrown.
                if (ex.ErrorId == 17 && !dokumentElemInfoExt.AxcDocumentItem.QuantityRequired)
                {   //brak ilości
                    quantityMissed = true;
                }
                else
                {
                    throw;
                }
            }

            // ustawienie nowo dodanego GID'a na obiekcie DocumentItem
            dokumentElemInfoExt.AxcDocumentItem.ItemGid = new AxcGID(
                dokumentElemInfoExt.DokumentElemInfoBase.GIDTyp,
                dokumentElemInfoExt.DokumentElemInfoBase.GIDNumer,
                dokumentElemInfoExt.DokumentElemInfoBase.GIDLp,
                dokumentElemInfoExt.DokumentElemInfoBase.GIDFirma);

            // By this point ItemGid has already been set from the structure, even for a tolerated
            // error; then QuantityNotAdded becomes the full Quantity, or else the parsed Ilosc if
            // it parses.
            if (quantityMissed)
            {
                dokumentElemInfoExt.AxcDocumentItem.QuantityNotAdded = dokumentElemInfoExt.AxcDocumentItem.Quantity;
            }
            else
            {
                if (decimal.TryParse(dokumentElemInfoExt.DokumentElemInfoBase.Ilosc, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var ilosc))
                {
                    dokumentElemInfoExt.AxcDocumentItem.QuantityNotAdded = ilosc;
                }
            }

            // QuantityNotAddedDescription works as a format string whose {0} receives
            // QuantityNotAdded; it is saved on the item only when that value is positive and the
            // template is not blank.
            if (dokumentElemInfoExt.AxcDocumentItem.QuantityNotAdded > 0.0m && !string.IsNullOrWhiteSpace(dokumentElemInfoExt.AxcDocumentItem.QuantityNotAddedDescription))
            {
                AxcDocumentService.SaveTradeDocumentItemDescription(string.Format(dokumentElemInfoExt.AxcDocumentItem.QuantityNotAddedDescription, dokumentElemInfoExt.AxcDocumentItem.QuantityNotAdded), dokumentElemInfoExt.AxcDocumentItem.ItemGid);
            }

            #region Towary powiązane, rozpisanie w dokumencie ilości na poszczególne towary powiązane
            if (dokumentElemInfoExt.AxcDocumentItem != null && dokumentElemInfoExt.AxcDocumentItem.SubItems.Any())
            {
                string kodTowaru = dokumentElemInfoExt.DokumentElemInfoBase.TowarKod;
                // Sub-item batches are looked up by the item code in the header's MagazynZ
                // warehouse.
                string kodMagazynu = axcDocumentTradeExt.DocumentHeader.DocumentNagInfoBase.MagazynZ;
                // The batches are loaded once for all sub-items, so decrements made for one
                // sub-item are seen by the next.
                var stocks = AxcStocksService.GetSupplyStock(kodTowaru, kodMagazynu).ToList();
                foreach (var axcDocumentSubItem in dokumentElemInfoExt.AxcDocumentItem.SubItems)
                {
                    // The check throws when no stock is left at all, or when a required sub-item
                    // cannot be fully covered; a non-required sub-item with some stock takes what
                    // exists.
                    var missingQuantity = axcDocumentSubItem.Quantity;
                    var magQuantity = stocks.Sum(s => s.Quantity);
                    if ((magQuantity == 0.0M || axcDocumentSubItem.QuantityRequired) && magQuantity < missingQuantity)
                    {
                        throw new Exception($"Zabrakło ilości. Kod towaru: '{kodTowaru}', Ilość: {missingQuantity}, Ilość dostępna: {magQuantity}");
                    }

                    // Batches are consumed in list order; e.g. batches of 4 and 3 with a sub-item
                    // of 5 take 4 and 1, leaving the second batch at 2 for the next sub-item, and
                    // empty batches are skipped.
                    foreach (var axcStock in stocks)
                    {
                        var quantity = Math.Min(missingQuantity, axcStock.Quantity); // ile możemy pobrać z magazynu
                        if (quantity == decimal.Zero)
                        {
                            continue;
                        }

                        // Each sub-element links the new item (Ele fields from ItemGid) to one
                        // supply batch (Dst fields from SupplyGid), with IloscReq 1 only for a
                        // required sub-item.
                        var documentSubInfo = new XLDokumentSubElemInfo_20251
                        {
                            Wersja = AxcService.APIVersion,
                            EleFirma = dokumentElemInfoExt.AxcDocumentItem.ItemGid.GIDFirma,
                            EleLp = dokumentElemInfoExt.AxcDocumentItem.ItemGid.GIDLp,
                            EleNumer = dokumentElemInfoExt.AxcDocumentItem.ItemGid.GIDNumer,
                            EleTyp = dokumentElemInfoExt.AxcDocumentItem.ItemGid.GIDTyp,
                            Ilosc = quantity.ToString(),
                            IloscReq = axcDocumentSubItem.QuantityRequired ? 1 : 0,
                            DstFirma = axcStock.SupplyGid.GIDFirma,
                            DstLp = axcStock.SupplyGid.GIDLp,
                            DstNumer = axcStock.SupplyGid.GIDNumer,
                            DstTyp = axcStock.SupplyGid.GIDTyp
                        };

                        // A rejected sub-element throws before the remaining quantity and the
                        // batch stock are reduced.
                        int errorCode = cdn_api.cdn_api.XLDodajSubPozycje(documentApiId, documentSubInfo);
                        AxcExceptionService.Validate(ValidateFuntions.DodajSubPozycje, errorCode, null, null, documentSubInfo, dokumentElemInfoExt.DokumentElemInfoBase);
                        missingQuantity -= quantity; // zmniejszam pozostałą do pobrania ilość
                        axcStock.Quantity -= quantity; // zmniejszam ilość w stanach podrzędnego towaru
                        if (missingQuantity == decimal.Zero) break;
                    }
                }
            }
            #endregion

            #region Dodawanie atrybutów pozycji
            // Item attributes are saved only when the item received a positive GIDNumer and
            // GIDTyp, copying ClassName, ClassId, Value and ValueList.
            if (dokumentElemInfoExt.DokumentElemInfoBase.GIDNumer > 0 && dokumentElemInfoExt.DokumentElemInfoBase.GIDTyp > 0)
            {
                foreach (var attribute in dokumentElemInfoExt.Attributes)
                {
                    AxcAttributeService.Save(new AxcAttribute
                    {
                        ObjectGID = new AxcGID(dokumentElemInfoExt.DokumentElemInfoBase.GIDTyp,
                            dokumentElemInfoExt.DokumentElemInfoBase.GIDNumer,
                            dokumentElemInfoExt.DokumentElemInfoBase.GIDLp,
                            dokumentElemInfoExt.DokumentElemInfoBase.GIDFirma),
                        ClassName = attribute.ClassName,
                        ClassId = attribute.ClassId,
                        Value = attribute.Value,
                        ValueList = attribute.ValueList
                    });
                }
            }
            #endregion
        }
    }

}

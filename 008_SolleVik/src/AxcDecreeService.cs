/*
 * Adds a group decree and its component decrees to XL through the cdn_api session held by
 * AxcService. AddGroupDecree can wrap the work in a transaction: on any exception it rolls back
 * and rethrows, and it commits only after the work completes. ProcessAddGroupDecree checks the
 * model, adds the header, adds each item, then closes the header. Each API result code goes to
 * AxcExceptionService.Validate. The identifiers XL assigns are copied back onto the passed-in
 * objects, and so are the debit and credit totals of the closed decree.
 */
using cdn_api;

namespace SolleVik
{
    /// <summary>
    /// Obsługa dekretów API Comarch XL
    /// </summary>
    public class AxcDecreeService
    {
        /// <summary>
        /// When useTransaction is true, a failure in the header, item or close step rolls back all
        /// three. When it is false, this method never begins, rolls back or commits anything.
        /// </summary>
        public static void AddGroupDecree(AxcGroupDecree groupDecree, bool useTransaction)
        {
            try
            {
                if (useTransaction)
                {
                    AxcService.TransactionBegin();
                }
                ProcessAddGroupDecree(groupDecree);
            }
            catch
            {
                if (useTransaction)
                {
                    AxcService.TransactionRollback();
                }
                throw;
            }
            // The commit sits outside the try block, so a commit that throws is not followed by a
            // rollback here.
            if (useTransaction)
            {
                AxcService.TransactionCommit();
            }
        }

        private static void ProcessAddGroupDecree(AxcGroupDecree groupDecree)
        {
            // A null decree adds nothing. With useTransaction true, an empty transaction is still
            // begun and committed.
            if (groupDecree == null) { return; }

            // The model is checked before anything is sent to XL.
            AxcExceptionService.Validate(groupDecree);

            XLDekretZbiorczyInfo_20251 documentHeader = new XLDekretZbiorczyInfo_20251();
            documentHeader.Wersja = AxcService.APIVersion;
            documentHeader.Tryb = 2;//tryb pozwalający na dowolne wartości kwot z danych XL
            documentHeader.Opis = groupDecree.Description;
            documentHeader.Dziennik = groupDecree.Journal;
            // A null date leaves the header field at its default. A set date is converted to the
            // Clarion day number that XL stores.
            if (groupDecree.DocumentDate.HasValue)
            {
                documentHeader.DataDokumentu = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(groupDecree.DocumentDate.Value);
            }
            if (groupDecree.DecreeDate.HasValue)
            {
                documentHeader.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(groupDecree.DecreeDate.Value);
            }
            documentHeader.Bufor = groupDecree.Bufor;


            //dodaj nagłówek dekretu zbiorczego
            int addDocumentResult = cdn_api.cdn_api.XLDodajDekretZbiorczy(AxcService.SessionId, documentHeader);
            // The GID fields read below are the ones returned in documentHeader after the add
            // call, and they identify the new decree to the caller.
            AxcExceptionService.Validate(ValidateFuntions.DodajDekretZbiorczy, addDocumentResult);

            //zachowaj identyfikatory dokumentu
            groupDecree.Gid.GIDFirma = (int)documentHeader.GIDFirma;
            groupDecree.Gid.GIDLp = (short)documentHeader.GIDLp;
            groupDecree.Gid.GIDNumer = documentHeader.GIDNumer;
            groupDecree.Gid.GIDTyp = (short)documentHeader.GIDTyp;

            // A null item list goes straight to closing, so the header is closed with no items.
            if (groupDecree.DecreeItems != null)
            {
                foreach (AxcSingleDecree singleDecree in groupDecree.DecreeItems)
                {
                    XLDekretInfo_20251 item = new XLDekretInfo_20251();
                    item.Wersja = AxcService.APIVersion;
                    item.Tryb = 2;
                    // decimal.ToString() uses the current culture, so the decimal separator sent
                    // to XL follows the thread's culture settings.
                    item.Kwota = singleDecree.Amount.ToString();
                    item.KwotaWalCT = singleDecree.CreditAmountCurrency.ToString();
                    item.KwotaWalDT = singleDecree.DebetAmountCurrency.ToString();
                    item.NumerDokumentu = singleDecree.DocumentNumber;
                    item.KontoDebet = singleDecree.DebetAccount;
                    item.KontoCredit = singleDecree.CreditAccount;
                    item.KontoWalDT = singleDecree.DebetAccountCurrency;
                    item.KontoWalCT = singleDecree.CreditAccountCurrency;
                    item.Opis = singleDecree.Description;
                    if (singleDecree.DocumentDate.HasValue)
                    {
                        item.DataDokumentu = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(singleDecree.DocumentDate.Value);
                    }
                    else
                    {
                        // An item with no date of its own takes the header's document date. If the
                        // group has no DocumentDate either, that date is still the default.
                        item.DataDokumentu = documentHeader.DataDokumentu;
                    }


                    //dodaj dekret składowy
                    int addDocumentItemResult = cdn_api.cdn_api.XLDodajDekretSkladowy(AxcService.SessionId, item);
                    AxcExceptionService.Validate(ValidateFuntions.DodajDekretSkladowy, addDocumentItemResult, null, singleDecree, item);

                    //zachowaj identyfikatory
                    singleDecree.Gid.GIDFirma = (int)item.GIDFirma;
                    singleDecree.Gid.GIDLp = (short)item.GIDLp;
                    singleDecree.Gid.GIDNumer = item.GIDNumer;
                    singleDecree.Gid.GIDTyp = (short)item.GIDTyp;
                }
            }

            //zamknij dekret zbiorczy
            int closeDocumentResult = cdn_api.cdn_api.XLZamknijDekretZbiorczy(AxcService.SessionId, documentHeader);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDekretZbiorczy, closeDocumentResult);

            // The totals are read from the header after closing and arrive as strings. If one
            // fails to parse, that model total keeps its earlier value. The second TryParse reuses
            // transValue and overwrites it.
            if (decimal.TryParse(documentHeader.KwotaCredit, out decimal transValue))
            {
                groupDecree.CreditAmount = transValue;
            }
            if (decimal.TryParse(documentHeader.KwotaDebet, out transValue))
            {
                groupDecree.DebetAmount = transValue;
            }
        }
    }
}

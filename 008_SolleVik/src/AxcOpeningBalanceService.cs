/*
 * Creates an opening-balance document in Comarch XL through cdn_api and fills it with items and
 * their amounts. A caller first passes an AxcOpeningBalanceDocument to AddOpeningBalanceDocument,
 * which stores the new document number in its Gid. Items are then built with that number, given
 * amounts through AddAmount, and sent one by one to AddOpeningBalnceItem. For each item, adding
 * it, attaching its amounts and closing it all run inside one XL transaction, ended with mode 1 on
 * success or mode 2 after an exception. Identifiers returned by the API (GIDNumer, GIDLp,
 * SubGIDLp) are written back into the objects.
 */
using SolleVik.Database;
using cdn_api;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Usługa Bilansu otwarcia
    /// </summary>
    public static class AxcOpeningBalanceService
    {
        /// <summary>
        /// Dodanie bilansu otwarcia
        /// </summary>
        /// <param name="document">Dokument, w którym mają zostać dodane pozycja bilansowe.<br />
        /// Parametr 'Gid' musi zostać wypełniony</param>
        public static void AddOpeningBalanceDocument(AxcOpeningBalanceDocument document)
        {
            // A null document is ignored, so nothing is created and no exception is raised.
            if (document == null) return;
            XLDodajBONInfo_20251 arg = new XLDodajBONInfo_20251();
            arg.Wersja = AxcService.APIVersion;
            arg.Opis = document.Description;
            if (document.DocumentDate != null)
                arg.DataWprow = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DocumentDate.Value);
            // Uses the session held in AxcService.SessionId. The API fills arg.GIDNumer with the
            // new document's number.
            int e = cdn_api.cdn_api.XLNowyDokumentBO(AxcService.SessionId, arg);
            AxcExceptionService.Validate(
                    ValidateFuntions.NowyDokumentBO,
                    e);
            // Only the number is written back. Items need it as their GIDNumer, e.g. new
            // AxcOpeningBalnceItem(document.Gid.GIDNumer).
            document.Gid.GIDNumer = arg.GIDNumer;
        }

        /// <summary>
        /// Dodanie pozycji bilansu otwarcia
        /// </summary>
        /// <param name="item">Pozycja bilansu. Parametr 'Gid.GIDNumer' musi zostać wypełniony.</param>
        public static void AddOpeningBalnaceItem(AxcOpeningBalnceItem item)
        {
            if (item == null) return;
            bool transakcja = false;
            XLTransakcjaInfo_20251 xLTransakcjaInfo = new XLTransakcjaInfo_20251();
            // Mode 0 opens an XL transaction. Every API call below belongs to it until mode 1 or
            // mode 2 is sent.
            xLTransakcjaInfo.Tryb = 0;
            xLTransakcjaInfo.Wersja = AxcService.APIVersion;
            int n = cdn_api.cdn_api.XLTransakcja(AxcService.SessionId, xLTransakcjaInfo);
            AxcExceptionService.Validate(
               ValidateFuntions.Transakcja,
               n);
            transakcja = true;
            try
            {
                XLDodajBOEInfo_20251 e = new XLDodajBOEInfo_20251();
                // Przypisywanie kontrahenta
                if (item.AssignCustomer)
                {
                    Konta k = null;
                    using (DataClassesXLDataContext dbxl = AxcDatabaseService.GetXLDataBase(true))
                        k = (from konto in dbxl.Kontas where konto.KKS_Konto == item.AccountNumber && konto.KKS_OkresID == 2 select konto).FirstOrDefault();
                    if (k != null)
                    {
                        e.KntNumer = k.KKS_KNTNumer.Value;
                        e.KntTyp = k.KKS_KNTTyp.Value;
                    }
                }
                e.Wersja = AxcService.APIVersion;
                e.GIDNumer = item.Gid.GIDNumer;
                e.Konto = item.AccountNumber;
                if (!string.IsNullOrWhiteSpace(item.Description))
                {
                    e.Opis = item.Description;
                }
                // Knt_Numer is applied after the account lookup, so it overrides any counterparty
                // found there and always uses the Customer GID type.
                if (item.Knt_Numer != null)
                {
                    e.KntTyp = (int)GIDTypes.Customer;
                    e.KntNumer = item.Knt_Numer.Value;
                }

                // On success the API stores the new line number of the item in e.GIDLp.
                int p = cdn_api.cdn_api.XLDodajPozycjeBO(AxcService.SessionId, e);
                AxcExceptionService.Validate(
                    ValidateFuntions.DodajPozycjeBO,
                    p,
                    null,
                    item,
                    e);
                // Pushes the new GIDLp into every amount already in Amounts. AddAmount copied the
                // item's GIDLp before the line existed, and the loop below reads amount.Gid, so
                // this step must come first.
                item.SetGidLp((short)e.GIDLp);

                if (item.Amounts != null)
                {
                    foreach (var amount in item.Amounts)
                    {
                        XLDodajBOSInfo_20251 args = new XLDodajBOSInfo_20251();
                        args.Wersja = AxcService.APIVersion;
                        args.GIDNumer = amount.Gid.GIDNumer;
                        args.GIDLp = amount.Gid.GIDLp;
                        // The direction enum is sent as its underlying integer value.
                        args.DC = Convert.ToInt32(amount.BalanceDirection);

                        // The foreign-currency fields are filled only when both rate parts are
                        // above zero and a symbol is given. Otherwise only the plain amounts are
                        // sent. An amount set through CurrencyRate = 4.25 holds 42500/10000 and
                        // takes the currency branch.
                        if (amount.CurrencyRateDenominator > 0 && amount.CurrencyRateNumerator > 0 && !string.IsNullOrWhiteSpace(amount.CurrencySymbol))
                        {
                            // waluta
                            args.KwotaWal = amount.DocumentValueCurrency.ToString();
                            // If OpeningBalnceDocumentValueCurrency was never set, its getter
                            // falls back to DocumentValueCurrency.
                            args.KwotaBOWal = amount.OpeningBalnceDocumentValueCurrency.ToString();
                            // The rate is sent as its numerator and denominator, for example
                            // 42500 and 10000 for 4.25.
                            args.KursL = amount.CurrencyRateNumerator.ToString();
                            args.KursM = amount.CurrencyRateDenominator.ToString();
                            args.Waluta = amount.CurrencySymbol;
                            args.NrKursu = amount.CurrencyRateNumber;
                        }
                        else
                        {
                            // zł
                            args.Kwota = amount.DocumentValue.ToString();
                            // Amounts are sent as text from decimal.ToString(), which uses the
                            // current culture's decimal separator.
                            args.KwotaBO = amount.OpeningBalnceDocumentValue.ToString();
                        }
                        // Each date is converted by its own database query, so every amount adds
                        // two round trips inside the open transaction.
                        args.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(amount.DocumentDate);
                        args.Termin = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(amount.PaymentTerm);
                        args.NumerDokumentu = amount.DocumentNumber;

                        int amo = cdn_api.cdn_api.XLDodajKwotePozycjiBO(
                            AxcService.SessionId,
                            args);

                        AxcExceptionService.Validate(
                        ValidateFuntions.DodajKwotePozycjiBO,
                        amo);
                        // The sub-line number assigned by the API is written back to the amount.
                        amount.Gid.SubGIDLp = args.SubGIDLp;
                    }
                }

                // The item is closed only after all its amounts were added. An exception in any
                // earlier step skips this and goes to the catch.
                XLZamknijBOEInfo_20251 zamk = new XLZamknijBOEInfo_20251();
                zamk.Wersja = AxcService.APIVersion;
                zamk.GIDNumer = item.Gid.GIDNumer;
                zamk.GIDLp = item.Gid.GIDLp;
                int zamknij = cdn_api.cdn_api.XLZamknijPozycjeBO(
                    AxcService.SessionId,
                    zamk);
                AxcExceptionService.Validate(
                        ValidateFuntions.ZamknijPozycjeBO,
                        zamknij);
            }
            catch (Exception ex)
            {
                if (transakcja)
                {
                    // Tryb 2 runs whenever the transaction was opened; the original exception is always
                    // rethrown.
                    xLTransakcjaInfo.Tryb = 2;
                    xLTransakcjaInfo.Wersja = AxcService.APIVersion;
                    int n2 = cdn_api.cdn_api.XLTransakcja(AxcService.SessionId, xLTransakcjaInfo);
                    // The original exception's message is handed to Validate together with the
                    // result of the mode 2 call.
                    AxcExceptionService.Validate(
                       ValidateFuntions.Transakcja,
                       n2,
                       ex.Message);
                }
                // throw; rethrows the caught exception with its original stack trace.
                throw;
            }

            // Reached only when every step succeeded; mode 1 ends the transaction.
            xLTransakcjaInfo.Tryb = 1;
            xLTransakcjaInfo.Wersja = AxcService.APIVersion;
            int n3 = cdn_api.cdn_api.XLTransakcja(AxcService.SessionId, xLTransakcjaInfo);
            AxcExceptionService.Validate(
               ValidateFuntions.Transakcja,
               n3);

        }
    }

    /// <summary>
    /// Bilans otwarcia
    /// </summary>
    public class AxcOpeningBalanceDocument
    {
        public AxcGID Gid { get; set; }
        public string Description { get; set; }
        public DateTime? DocumentDate { get; set; }
        /// <summary>
        /// The Gid is created here so that AddOpeningBalanceDocument can write GIDNumer into it
        /// directly.
        /// </summary>
        public AxcOpeningBalanceDocument()
        {
            Gid = new AxcGID();
        }
    }

    /// <summary>
    /// Pozycja bilansowa
    /// </summary>
    public class AxcOpeningBalnceItem
    {
        public AxcGID Gid { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public List<AxcOpeningBalnceAmount> Amounts { get; set; }
        /// <summary>
        /// Wyłącznie dla kont rozrachunkowych
        /// </summary>
        public bool AssignCustomer { get; set; }
        /// <summary>
        /// Null amounts are ignored. An added amount takes the item's current GIDNumer and GIDLp,
        /// and SetGidNumber or SetGidLp overwrite them later for every amount in the list.
        /// </summary>
        public void AddAmount(AxcOpeningBalnceAmount amount)
        {
            if (amount!=null)
            {
                amount.Gid.GIDLp = Gid.GIDLp;
                amount.Gid.GIDNumer = Gid.GIDNumer;
                Amounts.Add(amount);
            }
        }
        /// <summary>
        /// Obsługa kont zsyntezowanych
        /// </summary>
        public int? Knt_Numer { get; set; }
        /// <summary>
        /// Gid and Amounts are created before SetGidNumber so the propagation finds a list.
        /// AssignCustomer starts true, so the account lookup runs unless the caller turns it off.
        /// </summary>
        public AxcOpeningBalnceItem(int gidNumber)
        {
            Gid = new AxcGID();
            Amounts = new List<AxcOpeningBalnceAmount>();
            SetGidNumber(gidNumber);
            AssignCustomer = true;
        }

        /// <summary>
        /// Keeps the item and all its amounts on one number: SetGidNumber(15) sets 15 on the item
        /// and on every amount in Amounts.
        /// </summary>
        public void SetGidNumber(int gidNumber)
        {

            Gid.GIDNumer = gidNumber;
            if (Amounts != null)
            {
                foreach (var item in Amounts)
                {
                    item.Gid.GIDNumer = gidNumber;
                }
            }
        }

        /// <summary>
        /// Same propagation for the line number, called after XLDodajPozycjeBO assigns it.
        /// </summary>
        public void SetGidLp(short gidLp)
        {
            Gid.GIDLp = gidLp;
            if (Amounts != null)
            {
                foreach (var item in Amounts)
                {
                    item.Gid.GIDLp = gidLp;
                }
            }
        }


    }

    /// <summary>
    /// Kwota
    /// </summary>
    public class AxcOpeningBalnceAmount
    {
        public AxcGID Gid { get; set; }
        public DateTime DocumentDate { get; set; }
        public DateTime PaymentTerm { get; set; }
        public string DocumentNumber { get; set; }
        public decimal DocumentValue { get; set; }
        /// <summary>
        /// Null until OpeningBalnceDocumentValue is set. While null, the getter returns
        /// DocumentValue, so a 100.00 document with no separate opening value sends 100.00 for
        /// both.
        /// </summary>
        private decimal? _openingBalnceDocumentValue;
        public decimal OpeningBalnceDocumentValue
        {
            get { return _openingBalnceDocumentValue ?? DocumentValue; }
            set { _openingBalnceDocumentValue = value; }
        }
        public decimal DocumentValueCurrency { get; set; }
        /// <summary>
        /// Same fallback for the currency value: while unset, DocumentValueCurrency is returned.
        /// </summary>
        private decimal? _openingBalnceDocumentCurrency;
        public decimal OpeningBalnceDocumentValueCurrency
        {
            get { return _openingBalnceDocumentCurrency ?? DocumentValueCurrency; }
            set { _openingBalnceDocumentCurrency = value; }
        }
        public int CurrencyRateNumerator { get; set; }
        public int CurrencyRateDenominator { get; set; }
        /// <summary>
        /// Derived from the two integer parts. The setter keeps four decimal places by truncating,
        /// so 4.25 becomes 42500/10000 and 4.12345 becomes 41234/10000. The cast to int throws
        /// OverflowException for rates of 214748.3648 or more. The getter throws
        /// DivideByZeroException while the denominator is 0.
        /// </summary>
        public decimal CurrencyRate
        {
            get { return ((decimal)CurrencyRateNumerator) / CurrencyRateDenominator; }
            set
            {
                CurrencyRateNumerator = (int)(value * 10000);
                CurrencyRateDenominator = 10000;
            }
        }
        public string CurrencySymbol { get; set; }
        public int CurrencyRateNumber { get; set; }
        public AxcAccountBalanceDirction BalanceDirection { get; set; }
        public AxcOpeningBalnceAmount()
        {
            Gid = new AxcGID();
        }
    }
}

/*
 * Writes and reads bank rows in the XL database through a data context from AxcDatabaseService
 * that is opened per call and disposed at the end of each using block. Add maps an AxcBank onto a
 * new Banki row and fills every other column with fixed defaults, the current operator's GID and
 * one shared timestamp. GetXlBankByCode looks a row up by its code. ParseNRBNumber needs no
 * database and cuts an eight-character slice from a 26-character account number.
 */
using SolleVik.Database;
using System;
using System.Linq;

namespace SolleVik
{
    public static class AxcBankService
    {
        /// <summary>
        /// Throws before opening the database when the code is null, empty or whitespace; the name
        /// may be null, and the bank number is copied exactly as given.
        /// </summary>
        public static void Add(AxcBank bank)
        {
            if (string.IsNullOrWhiteSpace(bank.Code))
                throw new Exception("Brak kodu banku");

            using (var db = AxcDatabaseService.GetXLDataBase(false))
            {
                var NewBank = new Banki();

                NewBank.Bnk_Aktywny = 0;
                NewBank.Bnk_CzasRealizacji = 0;
                NewBank.Bnk_Fax = string.Empty;
                NewBank.Bnk_FBNId = 1;
                NewBank.Bnk_FBNImpId = 0;
                NewBank.Bnk_Format = 0;
                NewBank.Bnk_GIDFirma = AxcService.GIDFirma;
                NewBank.Bnk_GIDLp = 0;
                // The new number is one above the current maximum, or 1 when the table is empty:
                // with a maximum of 41 the new row gets 42.
                NewBank.Bnk_GIDNumer = db.ExecuteQuery<int>("SELECT ISNULL(MAX(Bnk_GIDNumer), 0) + 1 FROM CDN.Banki").FirstOrDefault();
                NewBank.Bnk_GIDTyp = 48;
                NewBank.Bnk_Gmina = string.Empty;
                NewBank.Bnk_KlientBRE = 0;
                NewBank.Bnk_Kod = bank.Code;
                NewBank.Bnk_KodKraju = string.Empty;
                NewBank.Bnk_KodP = string.Empty;
                NewBank.Bnk_Konto = string.Empty;
                NewBank.Bnk_Kraj = string.Empty;
                // Read once so that all three modification stamps and the save stamp get exactly
                // the same value.
                int dateTimeSecondNow = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                NewBank.Bnk_LastModC = dateTimeSecondNow;
                NewBank.Bnk_LastModL = dateTimeSecondNow;
                NewBank.Bnk_LastModO = dateTimeSecondNow;
                NewBank.Bnk_Miasto = string.Empty;
                NewBank.Bnk_Modem = string.Empty;
                NewBank.Bnk_Nazwa = bank.Name == null ? string.Empty : bank.Name;
                NewBank.Bnk_NRB = 1;
                NewBank.Bnk_Numer = bank.BankNumber;
                NewBank.Bnk_OddzialBRE = 0;
                // Both the OpeM and the OpeZ field groups take the current operator's GID, field
                // by field.
                NewBank.Bnk_OpeMFirma = AxcService.CurrentOperatorGID.GIDFirma;
                NewBank.Bnk_OpeMLp = AxcService.CurrentOperatorGID.GIDLp;
                NewBank.Bnk_OpeMNumer = AxcService.CurrentOperatorGID.GIDNumer;
                NewBank.Bnk_OpeMTyp = AxcService.CurrentOperatorGID.GIDTyp;
                NewBank.Bnk_OpeZFirma = AxcService.CurrentOperatorGID.GIDFirma;
                NewBank.Bnk_OpeZLp = AxcService.CurrentOperatorGID.GIDLp;
                NewBank.Bnk_OpeZNumer = AxcService.CurrentOperatorGID.GIDNumer;
                NewBank.Bnk_OpeZTyp = AxcService.CurrentOperatorGID.GIDTyp;
                NewBank.Bnk_PKOBP = 0;
                NewBank.Bnk_Poczta = string.Empty;
                NewBank.Bnk_Powiat = string.Empty;
                NewBank.Bnk_Swift = string.Empty;
                NewBank.Bnk_Telefon = string.Empty;
                NewBank.Bnk_TSZapisu = dateTimeSecondNow;
                NewBank.Bnk_Ulica = string.Empty;
                NewBank.Bnk_Url = string.Empty;
                NewBank.Bnk_Wojewodztwo = string.Empty;
                NewBank.Bnk_Wsk = 0;

                // InsertOnSubmit only queues the row; nothing is written until SubmitChanges, so
                // an exception before that point leaves the table unchanged.
                db.Bankis.InsertOnSubmit(NewBank);
                db.SubmitChanges();
            }
        }

        public static Banki GetXlBankByCode(string code)
        {
            // Blank codes return null without opening the database.
            if (string.IsNullOrWhiteSpace(code))
                return null;

            using (var db = AxcDatabaseService.GetXLDataBase(false))
            {
                // The query runs before the context is disposed and returns the first row whose
                // code matches exactly, or null when none does.
                return db.Bankis.FirstOrDefault(b => b.Bnk_Kod == code);
            }
        }

        public static string ParseNRBNumber(string accountNumber)
        {
            if (string.IsNullOrWhiteSpace(accountNumber))
                return null;

            // Spaces and hyphens are removed anywhere in the string: "12 3456 7890 1234 5678 9012
            // 3456" becomes "12345678901234567890123456".
            accountNumber = accountNumber.Trim().Replace(" ", string.Empty).Replace("-", string.Empty);

            // Only the length is checked after stripping, so letters or other separators still
            // pass if the count is exactly 26.
            if (accountNumber.Length != 26)
                return null;

            // Skips the first two characters and returns the next eight; for the example above
            // that is "34567890".
            return accountNumber.Substring(2, 8);
        }
    }
}

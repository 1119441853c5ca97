/*
 * Reads and writes customer contact rows through a LINQ to SQL data context and raw SQL. Save
 * resolves the owning customer, from a passed GID or by lookup on GID or customer code. It then
 * either inserts a row numbered one past the customer's highest Lp and Pozycja, or updates the row
 * that matches the contact's Lp. In both paths UpdateValues copies the fields, and after an insert
 * the new Lp is written back to the contact's GID. GetContactGID and GetContactLp find a contact
 * from a customer and a name.
 */
using System;
using System.Linq;
using SolleVik.Database;
using cdn_api;

namespace SolleVik
{
    public static class AxcCustomerContactService
    {
        public static AxcGID GetContactGID(string customerCode, string contactNameAndSurname)
        {
            using (DataClassesXLDataContext dataBase = AxcDatabaseService.GetXLDataBase(false))
            {
                // A missing customer throws, while a customer with no matching contact gives null.
                KntKarty customerQuery = dataBase.KntKarties.Where(cus => cus.Knt_Akronim == customerCode).FirstOrDefault();
                if (customerQuery != null)
                {
                    // Being a Func and not an expression, this binds Where to the in-memory LINQ
                    // operator, so contact rows are read and then filtered in the application
                    // rather than in SQL.
                    Func<KntOsoby, bool> whereContact = c => c.KnS_KntNumer == customerQuery.Knt_GIDNumer
                                        && c.KnS_KntFirma == customerQuery.Knt_GIDFirma
                                        && c.KnS_KntTyp == (short)GIDTypes.CustomerContact;
                    // The name must match exactly; the first match is returned as a contact-typed
                    // GID, or null if there is none.
                    var gid = dataBase.KntOsobies.Where(whereContact)
                               .Where(con => con.KnS_Nazwa == contactNameAndSurname)
                               .Select(con => new AxcGID() { GIDFirma = customerQuery.Knt_GIDFirma.Value, GIDLp = con.KnS_KntLp, GIDNumer = customerQuery.Knt_GIDNumer, GIDTyp = (short)GIDTypes.CustomerContact })
                               .FirstOrDefault();
                    return gid;
                }
                else
                {
                    throw new Exception(string.Format("Brak kontrahenta '{0}'", customerCode));
                }
            }
        }

        public static short? GetContactLp(AxcGID customerGID, string contactNameAndSurname)
        {
            // ExecuteQuery turns {0} and {1} into parameters; with "like", any % or _ in the name
            // act as wildcards. Only the customer number is filtered, not firm or type. No row
            // gives null.
            var lpQuery = AxcDatabaseService.XLDataBase.ExecuteQuery<short?>(
                "select top 1 KnS_KntLp from cdn.KntOsoby where KnS_KntNumer={0} and KnS_Nazwa like {1}", customerGID.GIDNumer, contactNameAndSurname);
            return lpQuery.FirstOrDefault();
        }

        public static void Save(AxcCustomerContact customerContact, AxcGID customerGID = null)
        {
            if (customerContact == null)
                throw new NullReferenceException("Nie przekazano obiektu do zapisu: contact");

            // The customer must be identified either by code or by a valid GID.
            if (string.IsNullOrWhiteSpace(customerContact.CustomerCode) && !AxcGID.IsGidOk(customerContact.GID))
                throw new ArgumentException("Nieprawidłowy Gid");

            // Validation runs only when the setting enables it, before any database work.
            if (AxcSettings.ValidateBeforeSave_CustomerContact) AxcExceptionService.Validate(customerContact);

            using (DataClassesXLDataContext dataBase = AxcDatabaseService.GetXLDataBase(false))
            {
                // A passed customer GID is copied as given, with no lookup; the contact's GIDLp is
                // left as it is.
                if (customerGID != null)
                {
                    customerContact.GID.GIDNumer = customerGID.GIDNumer;
                    customerContact.GID.GIDTyp = customerGID.GIDTyp;
                    customerContact.GID.GIDFirma = customerGID.GIDFirma;
                }
                else
                {
                    // This matches on the contact's GID numbers with the contact type, or on the
                    // customer code. SingleOrDefault throws if both conditions find different
                    // rows.
                    KntKarty customerQuery = dataBase.KntKarties.Where(cus => (cus.Knt_GIDNumer == customerContact.GID.GIDNumer && cus.Knt_GIDFirma == customerContact.GID.GIDFirma && cus.Knt_GIDTyp == (short)GIDTypes.CustomerContact)
                                                                    || (!string.IsNullOrWhiteSpace(customerContact.CustomerCode) && cus.Knt_Akronim == customerContact.CustomerCode)).SingleOrDefault();
                    if (customerQuery == null)
                        throw new Exception("Nie znaleziono kontrahenta do którego ma być przypisana osoba");
                    // The contact's GID now carries the customer's own type, but whereContact
                    // still filters on the constant contact type.
                    customerContact.GID.GIDNumer = customerQuery.Knt_GIDNumer;
                    customerContact.GID.GIDTyp = customerQuery.Knt_GIDTyp.Value;
                    customerContact.GID.GIDFirma = customerQuery.Knt_GIDFirma.Value;
                }

                Func<KntOsoby, bool> whereContact = c => c.KnS_KntNumer == customerContact.GID.GIDNumer
                                    && c.KnS_KntFirma == customerContact.GID.GIDFirma
                                    && c.KnS_KntTyp == (short)GIDTypes.CustomerContact;
                KntOsoby contactDB = null;
                // This is captured before SubmitChanges, because setting GIDLp afterwards would
                // make IsNew false. UpdateValues also reads IsNew, so this step needs GIDLp still
                // unset.
                bool addNew = customerContact.IsNew;
                if (addNew)
                {
                    contactDB = GetEmptyContact();
                    // Next Lp is the max plus one, e.g. max 3 gives 4, and no rows gives null,
                    // which becomes 0, which gives 1. The query runs on the shared XLDataBase
                    // context, not inside dataBase.
                    contactDB.KnS_KntLp = (short)(AxcDatabaseService.XLDataBase.ExecuteQuery<short?>(
                        string.Format("select max(KnS_KntLp) from cdn.KntOsoby where KnS_KntNumer = {0} and KnS_KntTyp = 32 ", customerContact.GID.GIDNumer)).First().GetValueOrDefault() + 1);
                    // Pozycja is numbered independently in the same way, so it need not equal Lp.
                    contactDB.KnS_Pozycja = (short)(AxcDatabaseService.XLDataBase.ExecuteQuery<short?>(
                        string.Format("select max(KnS_Pozycja) from cdn.KntOsoby where KnS_KntNumer = {0} and KnS_KntTyp = 32 ", customerContact.GID.GIDNumer)).First().GetValueOrDefault() + 1);
                    contactDB.KnS_KntNumer = customerContact.GID.GIDNumer;
                    contactDB.KnS_KntFirma = customerContact.GID.GIDFirma;
                    contactDB.KnS_KntTyp = (short)GIDTypes.CustomerContact;
                    UpdateValues(contactDB, customerContact);
                    dataBase.KntOsobies.InsertOnSubmit(contactDB);
                }
                else
                {
                    // Updates address the row by customer and Lp; SingleOrDefault throws if more
                    // than one row matches.
                    contactDB = dataBase.KntOsobies.Where(whereContact).Where(con => con.KnS_KntLp == customerContact.GID.GIDLp).SingleOrDefault();
                    if (contactDB == null)
                        throw new Exception("Nie znaleziono osoby kontaktowej do aktualizacji");

                    UpdateValues(contactDB, customerContact);
                }
                // Sends either the queued insert or the tracked changes to the update row.
                dataBase.SubmitChanges();
                if (addNew)
                {
                    // Writing back the Lp makes a later Save of this object update this row.
                    customerContact.GID.GIDLp = contactDB.KnS_KntLp;
                }
            }
        }

        /// <summary>
        /// Blank strings and zeros fill the columns that UpdateValues may not set, and the
        /// modification time is stamped here for inserts.
        /// </summary>
        private static KntOsoby GetEmptyContact()
        {
            var contact = new KntOsoby();
            contact.KnS_Upowazniona = (byte)0;
            contact.KnS_UpowaznionaZam = (byte)0;
            contact.KnS_Stanowisko = string.Empty;
            contact.KnS_Dzial = string.Empty;
            contact.KnS_Stanowisko = string.Empty;
            contact.KnS_Telefon = string.Empty;
            contact.KnS_Tytul = string.Empty;
            contact.KnS_Nazwa = string.Empty;
            contact.KnS_EMail = string.Empty;
            contact.KnS_HasloChk = string.Empty;
            contact.KnS_HasloOsoby = string.Empty;
            contact.KnS_Notatki = string.Empty;
            contact.KnS_RolaDecyzyjna = 0;
            contact.KnS_Fax = string.Empty;
            contact.KnS_UpoDoK = 0;
            contact.KnS_Archiwalny = (byte)0;
            contact.KnS_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
            return contact;
        }

        /// <summary>
        /// Only non-null fields overwrite the row, so null means keep the stored value; an empty
        /// string still overwrites, except for the name, where an empty one keeps the stored name.
        /// </summary>
        private static void UpdateValues(KntOsoby contactDB, AxcCustomerContact contact)
        {
            // On insert the stored name is the empty string from GetEmptyContact, so a new contact
            // needs a name.
            if (string.IsNullOrWhiteSpace(contactDB.KnS_Nazwa) && string.IsNullOrWhiteSpace(contact.NameAndSurname))
                throw new Exception("Pole imię nazwisko jest wymagane");

            if (!string.IsNullOrEmpty(contact.NameAndSurname)) contactDB.KnS_Nazwa = contact.NameAndSurname;
            if (contact.EMail != null) contactDB.KnS_EMail = contact.EMail;
            if (contact.Phone != null) contactDB.KnS_Telefon = contact.Phone;
            if (contact.MobilePhone != null) contactDB.KnS_TelefonK = contact.MobilePhone;
            if (contact.Note != null) contactDB.KnS_Notatki = contact.Note;
            if (contact.Title != null) contactDB.KnS_Tytul = contact.Title;
            if (contact.Archive != null) contactDB.KnS_Archiwalny = (byte)(contact.Archive.Value ? 1 : 0);
            // Only updates refresh the modification time; inserts keep the one set in
            // GetEmptyContact.
            if (!contact.IsNew) contactDB.KnS_CzasModyfikacji = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
        }
    }
}

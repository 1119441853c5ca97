/*
 * Finds, checks and saves customer address rows in the ERP database. It uses LINQ to SQL contexts
 * from AxcDatabaseService, raw SQL existence queries, and cdn_api calls when a new address has to
 * be created. Save is the main path: it validates the input, resolves the customer card by id or
 * code, then picks the highest-ranked active address row and compares it with IsChanged. From
 * there it either returns that row's GID untouched, edits the row in place, inserts a copy, or
 * creates a fresh address through the API, with UpdateValues copying the input fields in the edit
 * paths. IsAddressInUse decides whether an additional address must be archived instead of edited.
 * Every outcome is reported by writing the resulting GID back onto the AxcCustomerAddress that was
 * passed in.
 */
using TorvoVel;
using SolleVik.Database;
using cdn_api;
using System;
using System.Data;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Principal;

namespace SolleVik
{
    /// <summary>
    /// Stateless helper class; each method opens and disposes its own data context, so calls can be
    /// made in any order.
    /// </summary>
    public static class AxcCustomerAddressService
    {
        /// <summary>
        /// Pobranie kodu kraju adresu kontrahenta
        /// </summary>
        /// <param name="customerAddressGID">GID adresu kontrahenta</param>
        /// <returns></returns>
        public static string GetCountryCode(AxcGID customerAddressGID)
        {
            // A null GID short-circuits to null before any connection is opened.
            if (customerAddressGID == null)
            {
                return null;
            }

            // The context is disposed as soon as the single query below has run, so the returned
            // string is the only thing kept.
            using (DataClassesXLDataContext connection = AxcDatabaseService.GetXLDataBase(true))
            {
                // The row must match all four GID parts. FirstOrDefault yields null both when no
                // row matches and when the matching row has no country set.
                return (from adr in connection.KntAdresies
                                  where adr.KnA_GIDFirma == customerAddressGID.GIDFirma && adr.KnA_GIDLp == customerAddressGID.GIDLp
                                  && adr.KnA_GIDNumer == customerAddressGID.GIDNumer && adr.KnA_GIDTyp == customerAddressGID.GIDTyp
                        select adr.KnA_Kraj).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sprawdza czy adres znajduje się w bazie i wylicza jego GID
        /// </summary>
        /// <param name="customerAddress">Adres kontrahenta</param>
        /// <returns></returns>
        public static bool FindAddressGID(AxcCustomerAddress customerAddress)
        {
            // At least one customer key is required. For example, a CustomerId of null or 0
            // together with a blank or whitespace-only code throws here, before any validation or
            // database work.
            if (string.IsNullOrWhiteSpace(customerAddress.CustomerCode) && (customerAddress.CustomerId ?? 0) <= 0)
            {
                throw new Exception("Brak kodu/id kontrahenta");
            }
            // Runs only after the key check above, so a missing key is always reported with the
            // message above rather than by Validate.
            AxcExceptionService.Validate(customerAddress);

            using (DataClassesXLDataContext connection = AxcDatabaseService.GetXLDataBase(false))
            {
                // When a positive id is given, a card with that GIDNumer qualifies. When a
                // non-blank code is given, a card with that Akronim qualifies. If both are
                // supplied, a card matching either one can be returned first.
                KntKarty oldCustomer = (from cust in AxcDatabaseService.XLDataBase.KntKarties
                                        where (customerAddress.CustomerId.HasValue && customerAddress.CustomerId > 0 && cust.Knt_GIDNumer == customerAddress.CustomerId)
                                        || (!string.IsNullOrWhiteSpace(customerAddress.CustomerCode) && cust.Knt_Akronim == customerAddress.CustomerCode)
                                        select cust).FirstOrDefault();

                // Neither key led to a card, so no address can belong to it.
                if (oldCustomer == null)
                {
                    throw new Exception("Nieprawidłowy kod/id kontrahenta");
                }

                // Only active rows (DataArc 0) of this customer are searched, and every listed
                // field must equal the input. Country is the one field compared
                // case-insensitively, and only when both sides are non-null; otherwise the two
                // values must be plainly equal.
                KntAdresy address = (from adr in connection.KntAdresies
                                     where adr.KnA_KntNumer == oldCustomer.Knt_GIDNumer
                                     && adr.KnA_DataArc == 0
                                     && customerAddress.City == adr.KnA_Miasto
                                     && customerAddress.Community == adr.KnA_Gmina
                                     && ((customerAddress.Country != null && adr.KnA_Kraj != null && customerAddress.Country.ToUpper() == adr.KnA_Kraj.ToUpper()) || customerAddress.Country == adr.KnA_Kraj)
                                     && customerAddress.District == adr.KnA_Powiat
                                     && customerAddress.EMail == adr.KnA_EMail
                                     && customerAddress.FAX == adr.KnA_Fax
                                     && customerAddress.GLN == adr.KnA_GLN
                                     && customerAddress.GSM == adr.KnA_Telex
                                     && customerAddress.Name1 == adr.KnA_Nazwa1
                                     && customerAddress.Name2 == adr.KnA_Nazwa2
                                     && customerAddress.Name3 == adr.KnA_Nazwa3
                                     && customerAddress.Nip == adr.KnA_Nip
                                     && customerAddress.NipPrefix == adr.KnA_NipPrefiks
                                     && customerAddress.Pesel == adr.KnA_Pesel
                                     && customerAddress.PhoneNumber1 == adr.KnA_Telefon1
                                     && customerAddress.PhoneNumber2 == adr.KnA_Telefon2
                                     && customerAddress.Province == adr.KnA_Wojewodztwo
                                     && customerAddress.Regon == adr.KnA_Regon
                                     && customerAddress.Street1 == adr.KnA_Ulica
                                     && customerAddress.Street2 == adr.KnA_Adres
                                     && customerAddress.ZipCode == adr.KnA_KodP
                                     select adr).FirstOrDefault();


                // A match copies all four GID parts onto the input object; the nullable Typ, Lp
                // and Firma columns are read with .Value, which throws if any of them is null.
                if (address != null)
                {
                    customerAddress.GID = new AxcGID(address.KnA_GIDTyp.Value, address.KnA_GIDNumer, address.KnA_GIDLp.Value, address.KnA_GIDFirma.Value);
                    return true;
                }
            }
            // No exact match leaves customerAddress.GID as it was and only reports false.
            return false;
        }

        /// <summary>
        /// Sprawdza czy adres jest używany w innych dokumentach i wpisach księgowych
        /// </summary>
        /// <param name="KnA_GIDTyp">Typ obiektu (KntTyp) z adresu kontrahenta</param>
        /// <param name="KnA_GIDNumer">Id obiektu (KntNumer) z adresu kontrahenta</param>
        /// <returns></returns>
        public static bool IsAddressInUse(short KnA_GIDTyp, int KnA_GIDNumer)
        {
            // TRANAG - naglowki partii
            // adresy zagraniczne przy rejestracji zbytów i innych dokumentów w walucie obcej - bez dokumentu
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.tranag where trn_knatyp = {0} and trn_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Each check is a separate round trip returning 1 or 0 from an EXISTS query; the
                // method stops at the first table that references the address. Both parameters are
                // numeric, so the formatted SQL text contains only their digits.
                return true;
            }
            // Same table, but the address can also be referenced through the second column pair
            // (adwtyp/adwnumer), so both pairs are checked.
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.tranag where trn_adwtyp = {0} and trn_adwnumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                return true;
            }

            // MAGNAG - naglowki dokumentow magazynowych
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.magnag where man_knatyp = {0} and man_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Warehouse document headers reference the address only through the
                // knatyp/knanumer pair.
                return true;
            }

            // ZAMNAG - Naglowki zamówien
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.zamnag where zan_knatyp = {0} and zan_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Order headers are checked through both column pairs, like the batch headers
                // above.
                return true;
            }
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.zamnag where zan_adwtyp = {0} and zan_adwnumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                return true;
            }

            // IMPNAG - naglowki rejestru importu
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.impnag where imn_knatyp = {0} and imn_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Import register headers; the first query checks the knatyp/knanumer pair.
                return true;
            }
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.impnag where imn_adwtyp = {0} and imn_adwnumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Second column pair of the import register headers.
                return true;
            }

            // IMPNAG - naglowki rejestru eksportu
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.impnag where imn_adwtyp = {0} and imn_adwnumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Export register headers are held in the same impnag table, queried here through
                // the adwtyp/adwnumer pair.
                return true;
            }

            // ZLCREMNAG - Naglowki not zalicz
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.zlcremnag where zrn_knatyp = {0} and zrn_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Advance note headers, checked through the knatyp/knanumer pair.
                return true;
            }

            // ZLCREMNAG - Naglowki not zalicz
            if (AxcDatabaseService.GetInt(string.Format("select case when exists (select * from cdn.zlcremnag where zrn_knatyp = {0} and zrn_knanumer = {1}) then 1 else 0 end", KnA_GIDTyp, KnA_GIDNumer)) == 1)
            {
                // Same query on the advance note headers as the step above.
                return true;
            }

            // Reached only when every query above returned something other than 1, so the address
            // is treated as referenced nowhere.
            return false;
        }

        /// <summary>
        /// Zapis adrewsu kontrahenta
        /// </summary>
        /// <param name="customerAddress">Obiekt zawierający informacje o adresie kontrahenta</param>
        public static void Save(AxcCustomerAddress customerAddress)
        {
            // Passing false explicitly matters: a call like Save(x) binds to this one-parameter
            // overload, because C# prefers a candidate without omitted optional parameters, so
            // this line reaches the two-parameter overload and not itself.
            AxcCustomerAddressService.Save(customerAddress, false);

        }


        /// <summary>
        /// (Niezalecane) Zapis adrewsu kontrahenta poprzez połączenie z bazą danych Sql Server. Nie uruchamia mechanizmów api 
        /// dlatego nie stosować jeżeli na adresie kontrahenta może wysąpić zdarzenie - np. archiwizacja faktury VAT.
        /// Zdarzenia są konfigurowane w konfiguracji systemu BO w panelu Bezpośrednich operacji w bazie SQL.
        /// </summary>
        /// <param name="customerAddress">Obiekt zawierający informacje o adresie kontrahenta</param>
        /// <param name="NotArchiveAddress">Nie archiwizuj adresu oraz nie ustawiaj adresu "do archiwizacji"</param>
        public static void Save(AxcCustomerAddress customerAddress, bool NotArchiveAddress = false)
        {
            // A null argument is rejected with an explicit NullReferenceException carrying a
            // message, before settings or the database are touched.
            if (customerAddress == null)
            {
                throw new NullReferenceException("Brak obiektu do zapisu: customerAddress");
            }
            // Validation here is switched on or off by AxcSettings, unlike FindAddressGID, which
            // always validates.
            if (AxcSettings.ValidateBeforeSave_CustomerAddress)
            {
                AxcExceptionService.Validate(customerAddress);
            }
            // Same key rule as in FindAddressGID: a non-blank code or a positive id is required.
            if (string.IsNullOrWhiteSpace(customerAddress.CustomerCode) && (customerAddress.CustomerId ?? 0) <= 0)
            {
                throw new Exception("Brak kodu/id kontrahenta");
            }
            // GID must already be set on the input, because its type decides the whole flow below.
            // Only the main address type and the additional address type are accepted.
            if (customerAddress.GID.GIDTyp != (int)GIDTypes.gtiCdnKntAdresy && customerAddress.GID.GIDTyp != (int)GIDTypes.gtiCdnKntAdresyDodatkowe)
            {
                throw new Exception("Nieprawidłowy GIDTyp " + customerAddress.GID.GIDTyp.ToString() + " na adresie kontrahenta");
            }
            using (DataClassesXLDataContext connection = AxcDatabaseService.GetXLDataBase(false))
            {
                // Resolves the customer card with the same id-or-code rule as FindAddressGID, but
                // on the local connection, so the card and its addresses belong to one context.
                KntKarty oldCustomer = (from cust in connection.KntKarties
                                        where (customerAddress.CustomerId.HasValue && customerAddress.CustomerId > 0 && cust.Knt_GIDNumer == customerAddress.CustomerId)
                                        || (!string.IsNullOrWhiteSpace(customerAddress.CustomerCode) && cust.Knt_Akronim == customerAddress.CustomerCode)
                                        select cust).FirstOrDefault();

                if (oldCustomer == null)
                {
                    throw new Exception("Nieprawidłowy kod/id kontrahenta");
                }

                // najstarszy nieprzenaczony do usuniecia
                var address = (from adr in connection.KntAdresies
                               where adr.KnA_KntNumer == oldCustomer.Knt_GIDNumer
                               && adr.KnA_GIDTyp == customerAddress.GID.GIDTyp
                               && (adr.KnA_DataArc == 0 || adr.KnA_DataArc == null)
                               && adr.KnA_Wysylkowy == (customerAddress.IsShipment ? 1 : 0)
                               && (string.IsNullOrWhiteSpace(customerAddress.Code) || adr.KnA_Akronim == customerAddress.Code)
                               orderby adr.KnA_Domyslny descending, adr.KnA_Domyslny, adr.KnA_GIDNumer
                               select adr).FirstOrDefault();

                // szukanie "czystego" adresu jak jest opcja 'NotArchiveAddress'
                if (NotArchiveAddress && customerAddress.GID.GIDTyp == (int)GIDTypes.gtiCdnKntAdresyDodatkowe)
                {
                    // With NotArchiveAddress set for an additional address, the candidates are
                    // walked in the same order. The first one whose fields do not differ from the
                    // input is reused, with no write to the database.
                    foreach (var A in (from adr in connection.KntAdresies
                                       where adr.KnA_KntNumer == oldCustomer.Knt_GIDNumer
                                       && adr.KnA_GIDTyp == customerAddress.GID.GIDTyp
                                       && (adr.KnA_DataArc == 0 || adr.KnA_DataArc == null)
                                       && adr.KnA_Wysylkowy == (customerAddress.IsShipment ? 1 : 0)
                                       && (string.IsNullOrWhiteSpace(customerAddress.Code) || adr.KnA_Akronim == customerAddress.Code)
                                       orderby adr.KnA_Domyslny descending, adr.KnA_Domyslny, adr.KnA_GIDNumer
                                       select adr))
                    {
                        if (A != null && !IsChanged(A, customerAddress))
                        {
                            customerAddress.GID = new AxcGID();
                            customerAddress.GID.GIDTyp = A.KnA_GIDTyp.Value;
                            customerAddress.GID.GIDFirma = A.KnA_GIDFirma.Value;
                            customerAddress.GID.GIDNumer = A.KnA_GIDNumer;
                            customerAddress.GID.GIDLp = A.KnA_GIDLp.Value;
                            return;
                        }
                    }
                    // No candidate matched, so the default candidate is dropped. The code then
                    // falls through to creating a new address through the API instead of editing
                    // or archiving an existing one.
                    address = null;
                }

                // The chosen row already holds the input values, so its GID is returned and
                // nothing is submitted.
                if (address != null && !IsChanged(address, customerAddress))
                {
                    customerAddress.GID = new AxcGID();
                    customerAddress.GID.GIDTyp = address.KnA_GIDTyp.Value;
                    customerAddress.GID.GIDFirma = address.KnA_GIDFirma.Value;
                    customerAddress.GID.GIDNumer = address.KnA_GIDNumer;
                    customerAddress.GID.GIDLp = address.KnA_GIDLp.Value;
                    return;
                }

                // A main address is never created here, so a missing main row is an error; an
                // additional address would instead go to the API path.
                if (address == null && customerAddress.GID.GIDTyp == (int)GIDTypes.gtiCdnKntAdresy)
                {
                    throw new Exception("Nie można zapisać głównego adresu kontrahenta - brak wpisu w bazie");
                }

                // The copy row and the timestamp are shared by all later steps, and the timestamp
                // is computed once so every row written in this call carries the same value.
                KntAdresy copyAddressKnaPierwotny = null;
                int clarionCurrentDateTime_1990_01_01_sec = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec();
                // An additional address that is referenced by documents is archived by stamping
                // DataArc instead of being overwritten. Main-type rows are never archived at this
                // point.
                if (address != null && address.KnA_GIDTyp != (int)GIDTypes.gtiCdnKntAdresy && IsAddressInUse((short)address.KnA_GIDTyp, address.KnA_GIDNumer))
                {
                    address.KnA_DataArc = clarionCurrentDateTime_1990_01_01_sec;
                }
                // A row still active after the step above is edited in place, and its GID is
                // handed back at once. A row whose DataArc is null, though admitted by the query,
                // does not take this branch.
                if (address != null && address.KnA_DataArc == 0)
                {
                    address.KnA_LastModL = clarionCurrentDateTime_1990_01_01_sec;
                    customerAddress.GID = new AxcGID();
                    customerAddress.GID.GIDTyp = address.KnA_GIDTyp.Value;
                    customerAddress.GID.GIDFirma = address.KnA_GIDFirma.Value;
                    customerAddress.GID.GIDNumer = address.KnA_GIDNumer;
                    customerAddress.GID.GIDLp = address.KnA_GIDLp.Value;
                }
                else if (customerAddress.GID.GIDTyp == (int)GIDTypes.gtiCdnKntAdresy)
                {
                    // Builds a copy of the old row with DataArc 0 and LastModL 0. The link fields
                    // KnA_KnaPierwotny and KnA_KnaArchiwizowanego are not copied; they are filled
                    // in further down.
                    copyAddressKnaPierwotny = new KntAdresy()
                    {
                        KnA_Adres = address.KnA_Adres,
                        KnA_Akronim = address.KnA_Akronim,
                        KnA_BnkFirma = address.KnA_BnkFirma,
                        KnA_BnkLp = address.KnA_BnkLp,
                        KnA_BnkNumer = address.KnA_BnkNumer,
                        KnA_BnkTyp = address.KnA_BnkTyp,
                        KnA_DataArc = 0,
                        KnA_DataWydania = address.KnA_DataWydania,
                        KnA_DokumentTozsamosci = address.KnA_DokumentTozsamosci,
                        KnA_Domyslny = address.KnA_Domyslny,
                        KnA_EMail = address.KnA_EMail,
                        KnA_Fax = address.KnA_Fax,
                        KnA_GIDFirma = address.KnA_GIDFirma,
                        KnA_GIDLp = address.KnA_GIDLp,
                        KnA_GIDTyp = address.KnA_GIDTyp,
                        KnA_GLN = address.KnA_GLN,
                        KnA_Gmina = address.KnA_Gmina,
                        KnA_KntFirma = address.KnA_KntFirma,
                        KnA_KntLp = address.KnA_KntLp,
                        KnA_KntNumer = address.KnA_KntNumer,
                        KnA_KntTyp = address.KnA_KntTyp,
                        KnA_KodP = address.KnA_KodP,
                        KnA_KontoDostawcy = address.KnA_KontoDostawcy,
                        KnA_KontoOdbiorcy = address.KnA_KontoOdbiorcy,
                        KnA_Kraj = address.KnA_Kraj,
                        KnA_LastModL = 0,
                        KnA_Miasto = address.KnA_Miasto,
                        KnA_Modem = address.KnA_Modem,
                        KnA_Nazwa1 = address.KnA_Nazwa1,
                        KnA_Nazwa2 = address.KnA_Nazwa2,
                        KnA_Nazwa3 = address.KnA_Nazwa3,
                        KnA_NiePublikuj = address.KnA_NiePublikuj,
                        KnA_Nip = address.KnA_Nip,
                        KnA_NipE = address.KnA_NipE,
                        KnA_NipPrefiks = address.KnA_NipPrefiks,
                        KnA_NRB = address.KnA_NRB,
                        KnA_NrRachunku = address.KnA_NrRachunku,
                        KnA_Odleglosc = address.KnA_Odleglosc,
                        KnA_OrganWydajacy = address.KnA_OrganWydajacy,
                        KnA_Pesel = address.KnA_Pesel,
                        KnA_PlatnikVat = address.KnA_PlatnikVat,
                        KnA_Powiat = address.KnA_Powiat,
                        KnA_RegionCRM = address.KnA_RegionCRM,
                        KnA_Regon = address.KnA_Regon,
                        KnA_RolnikRyczaltowy = address.KnA_RolnikRyczaltowy,
                        KnA_StanPostep = address.KnA_StanPostep,
                        KnA_Telefon1 = address.KnA_Telefon1,
                        KnA_Telefon2 = address.KnA_Telefon2,
                        KnA_Telex = address.KnA_Telex,
                        KnA_Ulica = address.KnA_Ulica,
                        KnA_Wojewodztwo = address.KnA_Wojewodztwo,
                        KnA_Wysylkowy = address.KnA_Wysylkowy,
                        KnA_GPSSz = address.KnA_GPSSz,
                        KnA_GPSDl = address.KnA_GPSDl,
                        KnA_GPSDataPobrania = address.KnA_GPSDataPobrania,
                        KnA_GPSGodzinaPobrania = address.KnA_GPSGodzinaPobrania
                    };
                    connection.KntAdresies.InsertOnSubmit(copyAddressKnaPierwotny);
                    // GIDNumer 0 on the input marks the main-address copy path, so the block after
                    // SubmitChanges can read the final GID from the copy.
                    customerAddress.GID.GIDNumer = 0;
                }
                else
                {
                    // API path, taken for an additional address that was archived above, one that
                    // has a null DataArc, or one where no usable row was found. addressId receives
                    // the handle from XLNowyAdres and is then passed to XLZamknijAdres.
                    int addressId = 0;

                    // Only the basic fields are passed to the API. The others, such as GLN, Regon
                    // and Pesel, reach the row later through UpdateValues on the reloaded copy.
                    XLAdresInfo_20251 addressInfo = new XLAdresInfo_20251
                    {
                        Wersja = AxcService.APIVersion,
                        KntFirma = (int)oldCustomer.Knt_GIDFirma.Value,
                        KntLp = 0,
                        KntNumer = oldCustomer.Knt_GIDNumer,
                        KntTyp = (int)GIDTypes.Customer,
                        Miasto = customerAddress.City,
                        Nazwa1 = customerAddress.Name1,
                        Nazwa2 = customerAddress.Name2,
                        Nazwa3 = customerAddress.Name3,
                        Ulica = customerAddress.Street1,
                        Adres = customerAddress.Street2
                    };
                    if (customerAddress.Country != null)
                    {
                        // Country is stored upper-cased, which matches the case-insensitive
                        // country comparisons in FindAddressGID and IsChanged.
                        addressInfo.Kraj = customerAddress.Country.ToUpper();
                    }
                    addressInfo.KodP = customerAddress.ZipCode;
                    addressInfo.Wojewodztwo = customerAddress.Province;
                    addressInfo.Powiat = customerAddress.District;
                    addressInfo.Gmina = customerAddress.Community;
                    addressInfo.NipE = customerAddress.Nip;
                    addressInfo.NipPrefiks = customerAddress.NipPrefix;
                    addressInfo.Telefon1 = customerAddress.PhoneNumber1;
                    addressInfo.Telefon2 = customerAddress.PhoneNumber2;
                    addressInfo.Telex = customerAddress.GSM;
                    addressInfo.EMail = customerAddress.EMail;
                    addressInfo.Fax = customerAddress.FAX;
                    if (customerAddress.IsShipment)
                    {
                        addressInfo.Wysylkowy = 1;
                    }
                    // Each API result code is checked by AxcExceptionService.Validate right after
                    // the call, so a failed open is checked before the close is attempted.
                    int newAddressResult = cdn_api.cdn_api.XLNowyAdres(AxcService.SessionId, ref addressId, addressInfo);
                    AxcExceptionService.Validate(ValidateFuntions.NowyAdres, newAddressResult, null, customerAddress, null, null);
                    XLZamkniecieAdresuInfo_20251 closeAddressInfo = new XLZamkniecieAdresuInfo_20251
                    {
                        Wersja = AxcService.APIVersion
                    };
                    // The address opened with XLNowyAdres is closed with the same addressId. The
                    // GID fields of addressInfo are read only after this close.
                    int closeAddressResult = cdn_api.cdn_api.XLZamknijAdres(addressId, closeAddressInfo);
                    AxcExceptionService.Validate(ValidateFuntions.ZamknijAdres, closeAddressResult, null, customerAddress, null, null);
                    customerAddress.GID = new AxcGID();
                    customerAddress.GID.GIDTyp = Convert.ToInt16(addressInfo.GIDTyp);
                    customerAddress.GID.GIDFirma = addressInfo.GIDFirma;
                    customerAddress.GID.GIDNumer = addressInfo.GIDNumer;
                    customerAddress.GID.GIDLp = Convert.ToInt16(addressInfo.GIDLp);
                    // Reloads the new row through this context by its full GID, so the link-field
                    // and UpdateValues steps below apply to it as well. SingleOrDefault throws if
                    // more than one row matches.
                    copyAddressKnaPierwotny = connection.KntAdresies.Where((KntAdresy adr) => adr.KnA_GIDNumer == customerAddress.GID.GIDNumer && adr.KnA_GIDTyp == customerAddress.GID.GIDTyp && adr.KnA_GIDFirma == customerAddress.GID.GIDFirma && adr.KnA_GIDLp == customerAddress.GID.GIDLp).SingleOrDefault();
                }

                // The old row always gets the shared timestamp. Its values are overwritten only
                // while it is still active, so an archived row keeps its old data.
                if (address != null)
                {
                    address.KnA_LastModL = clarionCurrentDateTime_1990_01_01_sec;
                    if (address.KnA_DataArc == 0)
                    {
                        UpdateValues(address, customerAddress);
                    }
                }
                if (copyAddressKnaPierwotny != null)
                {
                    // Link fields are maintained only for API version 20161 and above, and only
                    // when the new row has no original yet (null or 0).
                    if (AxcService.APIVersion >= 20161)
                    {
                        int? kaKnaPierwotny = copyAddressKnaPierwotny.KnA_KnaPierwotny;
                        if (!kaKnaPierwotny.HasValue || kaKnaPierwotny == 0)
                        {
                            // When an old row exists, the new row inherits that row's original and
                            // records the old row as the archived one. Otherwise the new row is
                            // its own original and nothing counts as archived.
                            if (address != null)
                            {
                                copyAddressKnaPierwotny.KnA_KnaPierwotny = address.KnA_KnaPierwotny;
                                copyAddressKnaPierwotny.KnA_KnaArchiwizowanego = address.KnA_GIDNumer;
                            }
                            else
                            {
                                copyAddressKnaPierwotny.KnA_KnaPierwotny = copyAddressKnaPierwotny.KnA_GIDNumer;
                                copyAddressKnaPierwotny.KnA_KnaArchiwizowanego = 0;
                            }
                        }
                    }
                    copyAddressKnaPierwotny.KnA_LastModL = clarionCurrentDateTime_1990_01_01_sec;
                    // The copy is written only while active. This is always true for the
                    // main-address copy, which was created with DataArc 0.
                    if (copyAddressKnaPierwotny.KnA_DataArc == 0)
                    {
                        UpdateValues(copyAddressKnaPierwotny, customerAddress);
                    }
                }

                try
                {
                    // One SubmitChanges commits the archive stamp, the edits and any inserted copy
                    // together.
                    connection.SubmitChanges();
                }

                catch (ChangeConflictException)
                {
                    // A concurrency conflict on submit is reported as the address being changed
                    // elsewhere; other exceptions pass through unchanged.
                    throw new Exception(string.Format("Adres jest modyfikowany na innym stanowisku", customerAddress.Code));
                }

                // Runs only on the main-address copy path, after the insert is committed, so the
                // GID taken from the copy reflects the saved row.
                if (copyAddressKnaPierwotny != null && customerAddress.GID.GIDTyp == (int)GIDTypes.gtiCdnKntAdresy && customerAddress.GID.GIDNumer == 0)
                {
                    customerAddress.GID = new AxcGID();
                    customerAddress.GID.GIDTyp = copyAddressKnaPierwotny.KnA_GIDTyp.Value;
                    customerAddress.GID.GIDFirma = copyAddressKnaPierwotny.KnA_GIDFirma.Value;
                    customerAddress.GID.GIDNumer = copyAddressKnaPierwotny.KnA_GIDNumer;
                    customerAddress.GID.GIDLp = copyAddressKnaPierwotny.KnA_GIDLp.Value;

                    // Points the customer card's address columns at its active address row of
                    // GIDTyp 864, but only when the card currently points at a different GIDNumer.
                    string str = string.Format(
                        "UPDATE" +
                        "    cdn.Kntkarty" +
                        " SET" +
                        "    cdn.Kntkarty.Knt_KnAFirma =  cdn.KntAdresy.KnA_GIDFirma," +
                        "    cdn.Kntkarty.Knt_KnALp =  cdn.KntAdresy.KnA_GIDLp," +
                        "\tcdn.Kntkarty.Knt_KnANumer =  cdn.KntAdresy.KnA_GIDNumer," +
                        "\tcdn.Kntkarty.Knt_KnATyp =  cdn.KntAdresy.KnA_GIDTyp" +
                        " FROM" +
                        "    cdn.Kntkarty INNER JOIN" +
                        "    cdn.KntAdresy" +
                        " ON" +
                        "    cdn.Kntkarty.Knt_GIDNumer = {0} and  cdn.Kntkarty.Knt_GIDNumer = cdn.KntAdresy.KnA_KntNumer and cdn.KntAdresy.KnA_DataArc = 0 and cdn.KntAdresy.KnA_GIDTyp = 864 and " +
                        " cdn.Kntkarty.Knt_GIDTyp = cdn.KntAdresy.KnA_KntTyp " +
                        " and cdn.Kntkarty.Knt_KnANumer <>  cdn.KntAdresy.KnA_GIDNumer", oldCustomer.Knt_GIDNumer);

                    // Executed directly on the connection after the submit, so it is not part of
                    // the SubmitChanges batch above.
                    connection.ExecuteCommand(str);
                }
            }
        }



        /// <summary>
        /// Aktualizacja adresu kontrahenta
        /// </summary>
        private static void UpdateValues(KntAdresy addressDB, AxcCustomerAddress address)
        {
            // A null input field means "keep the stored value", while an empty string overwrites
            // it. The shipment flag is always written.
            if (address.EMail != null)
            {
                addressDB.KnA_EMail = address.EMail;
            }
            if (address.City != null)
            {
                addressDB.KnA_Miasto = address.City;
            }
            if (address.Name1 != null)
            {
                addressDB.KnA_Nazwa1 = address.Name1;
            }
            if (address.Name2 != null)
            {
                addressDB.KnA_Nazwa2 = address.Name2;
            }
            if (address.Name3 != null)
            {
                addressDB.KnA_Nazwa3 = address.Name3;
            }
            if (address.Street1 != null)
            {
                addressDB.KnA_Ulica = address.Street1;
            }
            if (address.Street2 != null)
            {
                addressDB.KnA_Adres = address.Street2;
            }
            if (address.Country != null)
            {
                addressDB.KnA_Kraj = address.Country.ToUpper();
            }
            if (address.ZipCode != null)
            {
                addressDB.KnA_KodP = address.ZipCode;
            }
            if (address.Province != null)
            {
                addressDB.KnA_Wojewodztwo = address.Province;
            }
            if (address.District != null)
            {
                addressDB.KnA_Powiat = address.District;
            }
            if (address.Community != null)
            {
                addressDB.KnA_Gmina = address.Community;
            }
            if (address.GLN != null)
            {
                addressDB.KnA_GLN = address.GLN;
            }
            if (address.Nip != null)
            {
                // NipE keeps the value as given, and Nip gets it without spaces and hyphens. For
                // example, "123-456 78" gives NipE "123-456 78" and Nip "12345678".
                addressDB.KnA_NipE = address.Nip;
                addressDB.KnA_Nip = address.Nip.Replace(" ", string.Empty).Replace("-", string.Empty);
            }
            if (address.NipPrefix != null)
            {
                addressDB.KnA_NipPrefiks = address.NipPrefix;
            }
            if (address.PhoneNumber1 != null)
            {
                addressDB.KnA_Telefon1 = address.PhoneNumber1;
            }
            if (address.PhoneNumber2 != null)
            {
                addressDB.KnA_Telefon2 = address.PhoneNumber2;
            }
            if (address.GSM != null)
            {
                addressDB.KnA_Telex = address.GSM;
            }
            if (address.FAX != null)
            {
                addressDB.KnA_Fax = address.FAX;
            }
            if (address.Regon != null)
            {
                addressDB.KnA_Regon = address.Regon;
            }
            if (address.Pesel != null)
            {
                addressDB.KnA_Pesel = address.Pesel;
            }
            addressDB.KnA_Wysylkowy = address.IsShipment ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Czy adres uległ zmianie w polach adresu
        /// </summary>
        private static bool IsChanged(KntAdresy addressDB, AxcCustomerAddress address)
        {
            // A null input field is skipped, and both sides are trimmed before comparing. The
            // first difference found returns true.
            if (address.EMail != null && addressDB.KnA_EMail.Trim() != address.EMail.Trim())
            {
                return true;
            }
            if (address.City != null && addressDB.KnA_Miasto.Trim() != address.City.Trim())
            {
                return true;
            }
            if (address.Name1 != null && addressDB.KnA_Nazwa1.Trim() != address.Name1.Trim())
            {
                return true;
            }
            if (address.Name2 != null && addressDB.KnA_Nazwa2.Trim() != address.Name2.Trim())
            {
                return true;
            }
            if (address.Name3 != null && addressDB.KnA_Nazwa3.Trim() != address.Name3.Trim())
            {
                return true;
            }
            if (address.Street1 != null && addressDB.KnA_Ulica.Trim() != address.Street1.Trim())
            {
                return true;
            }
            if (address.Street2 != null && addressDB.KnA_Adres.Trim() != address.Street2.Trim())
            {
                return true;
            }
            // Country alone is compared case-insensitively, matching the upper-cased value that
            // UpdateValues stores.
            if (address.Country != null && addressDB.KnA_Kraj.Trim().ToUpper() != address.Country.Trim().ToUpper())
            {
                return true;
            }
            if (address.ZipCode != null && addressDB.KnA_KodP.Trim() != address.ZipCode.Trim())
            {
                return true;
            }
            if (address.Province != null && addressDB.KnA_Wojewodztwo.Trim() != address.Province.Trim())
            {
                return true;
            }
            if (address.District != null && addressDB.KnA_Powiat.Trim() != address.District.Trim())
            {
                return true;
            }
            if (address.Community != null && addressDB.KnA_Gmina.Trim() != address.Community.Trim())
            {
                return true;
            }
            if (address.GLN != null && addressDB.KnA_GLN.Trim() != address.GLN.Trim())
            {
                return true;
            }
            // NIP is compared twice, mirroring UpdateValues: the raw text against NipE, and the
            // stripped text against Nip. For example, input "12-34" must equal NipE "12-34" and
            // Nip "1234".
            if (address.Nip != null && addressDB.KnA_NipE.Trim() != address.Nip.Trim())
            {
                return true;
            }
            if (address.Nip != null && addressDB.KnA_Nip.Trim() != address.Nip.Replace(" ", string.Empty).Replace("-", string.Empty).Trim())
            {
                return true;
            }
            if (address.NipPrefix != null && addressDB.KnA_NipPrefiks.Trim() != address.NipPrefix.Trim())
            {
                return true;
            }
            if (address.PhoneNumber1 != null && addressDB.KnA_Telefon1.Trim() != address.PhoneNumber1.Trim())
            {
                return true;
            }
            if (address.PhoneNumber2 != null && addressDB.KnA_Telefon2.Trim() != address.PhoneNumber2.Trim())
            {
                return true;
            }
            if (address.GSM != null && addressDB.KnA_Telex.Trim() != address.GSM.Trim())
            {
                return true;
            }
            if (address.FAX != null && addressDB.KnA_Fax.Trim() != address.FAX.Trim())
            {
                return true;
            }
            if (address.Regon != null && addressDB.KnA_Regon.Trim() != address.Regon.Trim())
            {
                return true;
            }
            if (address.Pesel != null && addressDB.KnA_Pesel.Trim() != address.Pesel.Trim())
            {
                return true;
            }
            // The shipment flag is compared even though it is not nullable, so switching
            // IsShipment always counts as a change.
            if (addressDB.KnA_Wysylkowy != (address.IsShipment ? (byte)1 : (byte)0))
            {
                return true;
            }
            // False means every non-null input field and the shipment flag match the row, which
            // lets Save reuse the row without writing.
            return false;
        }
    }
}

/*
 * Reads and writes cash/bank register data in the XL database through three access paths: raw SQL
 * via AxcDatabaseService, LINQ data contexts from GetXLDataBase, and cdn_api calls tied to
 * AxcService.SessionId. Lookups either return null or throw when nothing matches, depending on the
 * method. SaveReportItem edits an item whose GID already passes AxcGID.IsGidOk and adds it
 * otherwise. AddReport opens a report with XLDodajRaport, adds each of its items under the
 * returned report id, and then closes it with XLZamknijRaport, so items must be added between
 * those two calls. AxcDateTimeService converts dates between DateTime and the integer forms the
 * tables store.
 */
using TorvoVel;
using SolleVik.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolleVik
{
    public class AxcRegisterReportService
    {
        /// <summary>
        /// Values are compared as integers with the byte column KAO_RP in
        /// GetRegisterOperationSymbolList, so they must match what that column holds.
        /// </summary>
        public enum KAO_RPTypes
        {
            Rozchod = 1,
            Przychod = 2
        }

        /// <summary>
        /// Zwraca walutę rejestru kasowego
        /// </summary>
        /// <param name="cashReportCode"></param>
        public static string GetCashReportCurrency(string cashReportCode)
        {
            // The code is matched with LIKE, so a caller may pass SQL wildcards. When several
            // registers match, only the first returned row is used.
            var param = new List<System.Data.SqlClient.SqlParameter>();
            param.Add(new System.Data.SqlClient.SqlParameter("@GroupName", cashReportCode));
            var data = AxcDatabaseService.GetDataTable("select KAR_Waluta from cdn.Rejestry where KAR_Seria like @GroupName", param);

            if (data != null && data.Rows.Count > 0)
            {
                // Only the first column of the first row is read. That column is KAR_Waluta, the
                // only column selected.
                return data.Rows[0][0].ToString();
            }

            return null;
        }

        /// <summary>
        /// Returns the GID number only when exactly one entry matches. Zero matches and several
        /// matches both give null, so callers cannot tell the two cases apart.
        /// </summary>
        public static int? GetRaportGidByDescriptionContainingWord(string word, int monthsToSearchBack)
        {
            // The cutoff is in seconds since 1990-01-01, taken monthsToSearchBack months
            // before now.
            int monthsInPast = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec(DateTime.Now.AddMonths(-monthsToSearchBack));

            // Together these patterns find the word as a whole token. For word "ABC", the patterns
            // match "ABC x" (start), anything ending in "ABC" (end), "x ABC y" (middle) and
            // exactly "ABC". A null word is compared as an empty string only in the equality test.
            List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@startsWithWord", word + " %" ),
                new System.Data.SqlClient.SqlParameter("@endsWithWord", "%" + word),
                new System.Data.SqlClient.SqlParameter("@containsWord", "% " + word + " %"),
                new System.Data.SqlClient.SqlParameter("@isWord", word??""),
                new System.Data.SqlClient.SqlParameter("@createdPastDate", monthsInPast),
            };

            // Only rows with KAZ_KRPTyp = 800 that were written after the cutoff are searched.
            // NOLOCK means the read does not wait for other transactions to release their locks.
            var data = AxcDatabaseService.GetDataTable(
            @"SELECT KAZ_GIDNumer FROM CDN.Zapisy WITH(NOLOCK) WHERE KAZ_KRPTyp = 800 AND KAZ_CzasZapisu > @createdPastDate AND
                (KAZ_Opis LIKE @startsWithWord OR KAZ_Opis LIKE @endsWithWord OR KAZ_Opis LIKE @containsWord OR KAZ_Opis = @isWord)", paramList);

            if (data == null || data.Rows.Count == 0)
            {
                return null;
            }

            // A second match makes the result ambiguous, so the method returns null rather than
            // choose one of the matches.
            if (data.Rows.Count > 1)
            {
                //Błąd znaleziono więcej niż 1 wynik
                return null;
            }

            return data.Rows[0].Field<int>("KAZ_GIDNumer");
        }

        /// <summary>
        /// Throws when no entry has the id. The stored integer save date is converted to a DateTime
        /// by GetDateTime_1800_12_28_day before it is returned.
        /// </summary>
        public static (string description, DateTime? clarionSaveDate) GetCashReportDescriptionAndSaveDateById(int id)
        {
            List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@kpId", id),
            };
            // TOP(1) has no ORDER BY here, so if several rows share the GID number, which one is
            // read is not defined.
            var data = AxcDatabaseService.GetDataTable("SELECT TOP(1) KAZ_Opis, KAZ_DataZapisu FROM CDN.Zapisy WHERE KAZ_GIDNumer = @kpId", paramList);

            if (data == null || data.Rows.Count == 0)
            {
                throw new Exception(string.Format("Nie znaleziono KP o padanym Id: {0}", id));
            }

            var row = data.Rows[0];
            var description = row.Field<string>("KAZ_Opis");
            var saveDate = row.Field<int>("KAZ_DataZapisu");

            return (description, AxcDateTimeService.GetDateTime_1800_12_28_day(saveDate));
        }

        /// <summary>
        /// Loads the same entry as GetCashReportDescriptionAndSaveDateById and also reads its GID
        /// parts and amount. Like that method, it throws when the id is not found.
        /// </summary>
        public static AxcCashReport GetCashReportById(int id)
        {
            List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@kpId", id),
            };
            var data = AxcDatabaseService.GetDataTable(
            @"SELECT TOP(1) 
                KAZ_Opis, KAZ_DataZapisu, KAZ_GIDTyp, KAZ_GIDFirma, KAZ_GIDNumer, KAZ_GIDLp, KAZ_Kwota
                FROM CDN.Zapisy WHERE KAZ_GIDNumer = @kpId", paramList);

            if (data == null || data.Rows.Count == 0)
            {
                throw new Exception(string.Format("Nie znaleziono KP o padanym Id: {0}", id));
            }

            var row = data.Rows[0];
            var description = row.Field<string>("KAZ_Opis");
            var saveDate = row.Field<int>("KAZ_DataZapisu");
            // Field<short> and Field<int> need the column types to match exactly. A column of
            // another type throws InvalidCastException instead of being converted.
            var gidTyp = row.Field<short>("KAZ_GIDTyp");
            var gidFirma = row.Field<int>("KAZ_GIDFirma");
            var gidNumer = row.Field<int>("KAZ_GIDNumer");
            var gidLp = row.Field<short>("KAZ_GIDLp");
            var kwota = row.Field<decimal>("KAZ_Kwota");

            // SaveDateClarion keeps the raw integer from KAZ_DataZapisu, unlike the tuple method,
            // which converts it. The AxcGID constructor takes type, number, lp and company, an
            // order that differs from the column order in the query.
            return new AxcCashReport()
            {
                Description = description,
                SaveDateClarion = saveDate,
                GID = new AxcGID(gidTyp, gidNumer, gidLp, gidFirma),
                Value = kwota
            };
        }

        /// <summary>
        /// Finds an attribute by the object number and the attribute class name, taking the first
        /// matching row. Returns null when there is none, and also when the stored value itself is
        /// null.
        /// </summary>
        public static string GetCashReportAttributeValue(int reportId, string attributeName)
        {
            List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@kpId", reportId),
                new System.Data.SqlClient.SqlParameter("@AttributeName", attributeName),
            };
            var data = AxcDatabaseService.GetDataTable(
            @"SELECT TOP(1) Atr_Wartosc FROM CDN.Atrybuty WITH(NOLOCK) JOIN CDN.AtrybutyKlasy AK on AK.AtK_ID = Atrybuty.Atr_AtkId WHERE Atr_ObiNumer = @kpId AND AtK_Nazwa = @AttributeName", paramList);

            if (data == null || data.Rows.Count == 0)
            {
                return null;
            }

            var row = data.Rows[0];
            var attributeValue = row.Field<string>("Atr_Wartosc");
            return attributeValue;
        }

        /// <summary>
        /// Reverse of GetCashReportAttributeValue: it gives the object number holding the attribute
        /// value. Unlike that method, it throws rather than return null when nothing matches.
        /// </summary>
        public static int GetRaportGidByAttributeValue(string attributeName, string attributeValue)
        {
            List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@AttributeValue", attributeValue),
                new System.Data.SqlClient.SqlParameter("@AttributeName", attributeName),
            };

            var data = AxcDatabaseService.GetDataTable(
            @"SELECT TOP(1) Atr_ObiNumer FROM CDN.Atrybuty WITH(NOLOCK)  JOIN CDN.AtrybutyKlasy AK on AK.AtK_ID = Atrybuty.Atr_AtkId WHERE Atr_Wartosc = @AttributeValue AND AtK_Nazwa = @AttributeName", paramList);

            if (data == null || data.Rows.Count == 0)
            {
                throw new Exception("Nie znaleziono KP z atrybutem " + attributeName + " o podanej wartości " + attributeValue);
            }

            return data.Rows[0].Field<int>("Atr_ObiNumer");
        }

        /// <summary>
        /// Usuwa istniejący dokument KP
        /// </summary>
        public static void DeleteCashReportItem(int id)
        {
            // The id is an int interpolated into the batch, so only a number reaches the SQL text.
            // The three checks raise severity-16 errors before any transaction starts, which sends
            // control to the outer CATCH. That CATCH re-raises the message, state and severity to
            // the caller of ExecuteCommand. The header fields are read inside the transaction
            // before the DELETE, because the row no longer exists afterwards. The INSERT into
            // CDN.wolne uses those values. Any error in that block is caught by the inner CATCH,
            // which rolls back, so nothing is deleted, and raises the error again.
            string sqlCommand = $@"DECLARE @kpid int set @kpid = {id} 
BEGIN TRY 
    /*walidacja*/ 
	/*stan dokumentu*/
	if exists(select * from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784 and (KAZ_Rozliczony = 1 or KAZ_Anulowany = 1 or KAZ_Zaksiegowano = 1))
	    RAISERROR ('Nieprawidłowy stan dokumentu rozliczony/anulowany/zaksiegowany',  16, 1 );
		
	/*zamkniety raport - dokument nie w buforze i raport jest zamkniety*/
	if exists(select * from cdn.zapisy join cdn.Raporty on KRP_GIDNumer=KAZ_KRPNumer where KAZ_GIDNumer = @kpid and KAZ_GIDTyp = 784 and (KAZ_OPETypBm=0 and KRP_CzasZamkniecia>0 ))
		RAISERROR ('Zamknięty raport',  16, 1 );

	/*czy istnieja rozliczenia*/
    if exists(select * from cdn.Rozliczenia where R2_Dok1typ=784 and R2_Dok1Numer=@kpid and R2_Dok1Lp=0 and R2_Wycena=1  union all  select * from cdn.Rozliczenia where R2_Dok2typ=784 and R2_Dok2Numer=@kpid and R2_Dok2Lp=0 and R2_Wycena=1)  
		RAISERROR ('Istnieja powiązane rozliczenia',  16, 1 );
 
   /*usuniecie kp*/
	BEGIN TRANSACTION 
		BEGIN try

		declare @gidFirma int
		set @gidFirma = (select top 1 KAZ_GIDFirma from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784)

	    declare @rok int
		set @rok = (select top 1 KAZ_Rok from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784)

		declare @krpNumer int
		set @krpNumer = (select top 1 KAZ_KRPNumer from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784)

		declare @krpLp int
		set @krpLp = (select top 1 KAZ_KRPLp from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784)

		declare @dataZapisu int
		set @dataZapisu = (select top 1 KAZ_DataZapisu from cdn.zapisy where KAZ_GIDNumer =  @kpid and KAZ_GIDTyp = 784)


		DELETE FROM CDN.OpisWymNag WHERE OWN_GIDTyp = 784 AND OWN_GIDNumer = @kpid
		DELETE FROM CDN.zapisy WHERE KAZ_GIDNumer = @kpid

		
		INSERT INTO CDN.wolne 
				(WOL_GIDFirma	,WOL_Typ	,WOL_Rok	,WOL_MagNumer	,WOL_Miesiac	,WOL_Seria	,WOL_DataOd	,WOL_DataDo	,WOL_NumerOd	,WOL_NumerDo) 
		VALUES	(@gidFirma		,784		,@rok		,0				,1			,@krpNumer		,@dataZapisu		,@dataZapisu		,@krpLp			,@krpLp)

		
		COMMIT TRANSACTION
	END TRY
	BEGIN CATCH 
		ROLLBACK TRANSACTION 
		DECLARE @ErrMsg nvarchar(4000), @ErrSeverity int, @ErrProc sysname, @ErrLine varchar(10) 
		SELECT @ErrMsg = ERROR_MESSAGE(), @ErrSeverity = ERROR_SEVERITY(), @ErrProc = ERROR_PROCEDURE(), @ErrLine = ERROR_LINE() RAISERROR(@ErrMsg, @ErrSeverity, 1) 
	END CATCH
	
END TRY
BEGIN CATCH
    DECLARE @ErrorMessage NVARCHAR(4000);
    DECLARE @ErrorSeverity INT;
    DECLARE @ErrorState INT;

    SELECT @ErrorMessage = ERROR_MESSAGE(),
           @ErrorSeverity = ERROR_SEVERITY(),
           @ErrorState = ERROR_STATE();
    
    RAISERROR (@ErrorMessage, -- Message text.
               @ErrorSeverity, -- Severity.
               @ErrorState -- State.
               );
END CATCH; ";

            // Runs the whole batch in one call and takes no parameters, because the id is already
            // written into the SQL text.
            AxcDatabaseService.ExecuteCommand(sqlCommand);
        }

        /// <summary>
        /// Pobiera listę symboli operacji kasowo/bankowej dla danego rejestru z XL
        /// </summary>
        /// <param name="registrySymbol">Id rejestru</param>
        public static List<string> GetRegisterOperationSymbolList(string registrySymbol, KAO_RPTypes? KAO_RPType)
        {
            // Returns the operation codes assigned to the registers whose series matches the
            // symbol through LIKE, via the RejOp link table.
            var query = @"select KAO_Kod, KAO_RP from cdn.Rejestry join cdn.RejOp on KAR_GIDNumer=KRO_KARNumer join cdn.operacje on KAO_GIDNumer=KRO_KAONumer AND KAO_GIDLp=KRO_KAOLp where KAR_Seria like @RegistrySymbol";
            var paramCollection = new List<System.Data.SqlClient.SqlParameter>();
            // A null symbol is sent as DBNull. LIKE NULL matches no row, so the method then
            // returns an empty list rather than null.
            paramCollection.Add(new System.Data.SqlClient.SqlParameter("@RegistrySymbol", (object)registrySymbol ?? DBNull.Value));
            var data = AxcDatabaseService.GetDataTable(query, paramCollection);

            if (data != null)
            {
                // The direction filter runs in memory after all codes are loaded. With KAO_RPType
                // null every code is returned. With Przychod only rows where KAO_RP equals 2
                // remain.
                return data.AsEnumerable().Where(dr => !KAO_RPType.HasValue || (int)KAO_RPType == dr.Field<byte>("KAO_RP")).Select(dr => dr.Field<string>("KAO_Kod")).ToList();
            }

            // Null is returned only when GetDataTable itself gives null. An empty result gives an
            // empty list.
            return null;
        }

        public static List<string> GetRegisterSymbolList()
        {
            List<string> kasaBankList = null;

            using (DataClassesXLDataContext dataContext = AxcDatabaseService.GetXLDataBase())
            {
                // ToList runs the query while the context is still open. A deferred query would
                // fail once the using block disposes the context.
                kasaBankList = dataContext.Rejestries.Select(dr => dr.KAR_Seria).ToList();
            }

            return kasaBankList;
        }

        /// <summary>
        /// Pobiera dokument KASA/BANK o wskazanych parametrach w systemie XL
        /// </summary>
        /// <param name="customerCode">Kod kontrahenta</param>
        /// <param name="value">Wartość KP</param>
        /// <param name="content">Wyszukuje wg treści</param>
        public static AxcCashReportItem GetCashReportItem(string customerCode, decimal value, string content)
        {
            // The first matching entry that is not cancelled and has KAZ_RP = 2. Content and
            // customer code are matched with LIKE, so callers may pass wildcards, while the amount
            // must match exactly. The WHERE test on Knt_Akronim drops entries with no customer,
            // even though KntKarty is left-joined. BUFFOR becomes 0 when KAZ_OPETypBm is 0 and 1
            // otherwise.
            string sqlCommand = @"select  top 1 case when KAZ_OPETypBm = 0 then 0 else 1 end  as 'BUFFOR',opeb.Ope_Ident as 'OpeB_Ident',KAZ_Tresc, KAZ_DataZapisu,KAZ_DataDokumentu, KAZ_Kwota, KAZ_Waluta,  KAZ_GIDTyp, KAZ_GIDFirma, KAZ_GIDNumer,KAZ_GIDLp, KAZ_NumerDokumentu, KRP_Seria from cdn.zapisy  left outer join cdn.KntKarty on Knt_GIDNumer=KAZ_KNTNumer left outer join cdn.Raporty on KRP_GIDNumer=KAZ_KRPNumer left outer join CDN.OpeKarty opeb on opeb.Ope_GIDFirma = KAZ_OpeFirmaB and opeb.Ope_GIDLp = KAZ_OpeLpB and opeb.Ope_GIDNumer = KAZ_OpeNumerB and opeb.Ope_GIDTyp = KAZ_OpeTypB  where   KAZ_Anulowany = 0 /*nie anulowane*/ AND KAZ_RP=2 /*przychód*/ 
            AND KAZ_Tresc like @content
            AND KAZ_Kwota = @value  
            AND Knt_Akronim like @customerCode";

            var paramCollection = new List<System.Data.SqlClient.SqlParameter>();
            paramCollection.Add(new System.Data.SqlClient.SqlParameter("@customerCode", customerCode));
            paramCollection.Add(new System.Data.SqlClient.SqlParameter("@value", value));
            paramCollection.Add(new System.Data.SqlClient.SqlParameter("@content", content));

            var data = AxcDatabaseService.GetDataTable(sqlCommand, paramCollection);

            if (data != null && data.Rows.Count > 0)
            {
                var row = data.Rows[0];
                // A missing operator gives DBNull for OpeB_Ident, which ToString turns into an
                // empty string. The direct (short) and (int) casts need those exact column types.
                return new AxcCashReportItem(row["KAZ_NumerDokumentu"].ToString(), row["OpeB_Ident"].ToString())
                {
                    Bufor = Convert.ToBoolean(row["BUFFOR"]),
                    GID = new AxcGID((short)row["KAZ_GIDTyp"], (int)row["KAZ_GIDNumer"], (short)row["KAZ_GIDLp"], (int)row["KAZ_GIDFirma"]),
                    Date = AxcDateTimeService.GetDateTime_1800_12_28_day(row.Field<int>("KAZ_DataZapisu")),
                    DocumentDate = AxcDateTimeService.GetDateTime_1800_12_28_day(row.Field<int>("KAZ_DataDokumentu")),
                    Amount = row.Field<Decimal>("KAZ_Kwota"),
                    CurrencySymbol = row.Field<string>("KAZ_Waluta"),
                    Contents = row.Field<string>("KAZ_Tresc")
                };
            }

            return null;
        }

        /// <summary>
        /// Null items are ignored. xlReportId is used only on the add path, because editing finds
        /// the entry by its GID.
        /// </summary>
        public static void SaveReportItem(AxcCashReportItem cashReportItem, int? xlReportId = default(int?))
        {
            if (cashReportItem != null)
            {
                // A GID accepted by IsGidOk marks an entry already stored in XL, so it is edited.
                // Any other GID leads to a new entry.
                if (AxcGID.IsGidOk(cashReportItem.GID))
                {
                    EditReportItem(cashReportItem);
                }
                else
                {
                    AddReportItem(cashReportItem, xlReportId);
                }
            }
        }

        /// <summary>
        /// Modyfikuje istniejący dokument KP w systemie XL:
        /// 1. Data dokumentu
        /// </summary>
        /// <param name="cashReportItem">Item</param>
        public static void EditReportItem(AxcCashReportItem cashReportItem)
        {
            // Only the document date is changed. The entry is found by GID type and number, and a
            // missing entry throws.
            using (DataClassesXLDataContext dataContext = AxcDatabaseService.GetXLDataBase())
            {
                Zapisy cashReport = dataContext.Zapisies
                    .Where(
                        dr => dr.KAZ_GIDTyp == (int)cashReportItem.GID.GIDTyp
                           && dr.KAZ_GIDNumer == cashReportItem.GID.GIDNumer)
                    .FirstOrDefault();

                if (cashReport != null)
                {
                    //Zmiana daty dokumentu
                    if (cashReportItem.DocumentDate != null)
                    {
                        var clarionDocumentDate = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(cashReportItem.DocumentDate.Value);
                        // Changes are saved only when the converted date differs from the stored
                        // one, so an unchanged date causes no database write. A null DocumentDate
                        // leaves the entry as it is.
                        if (clarionDocumentDate != cashReport.KAZ_DataDokumentu)
                        {
                            cashReport.KAZ_DataDokumentu = clarionDocumentDate;
                            dataContext.SubmitChanges();
                        }
                    }
                }
                else
                {
                    throw new Exception("Brak dokumentu na bazie CDN.Zapisy Id = " + cashReportItem.GID.GIDNumer);
                }
            }
        }

        /// <summary>
        /// Dodaje nowy dokument KP w systemie XL
        /// </summary>
        /// <param name="cashReportItem">Item</param>
        /// <param name="xlReportId">Jeżeli is valid oznacza, że Raport został już otwarty</param>
        public static void AddReportItem(AxcCashReportItem cashReportItem, int? xlReportId = default(int?))
        {

            /*
                * akonim kontrahenta/akronim pracownika/akronim urzędu/ id banku
                *   kwota kp
                * data dodania doukmentu
                * data dokumentu
                * tresc KP
                * rejestr kasowo/bankowy, kod operacji KB/BC, numer dokumentu z innego systemu,konto (nr bankowy), opis
                */
            if (string.IsNullOrWhiteSpace(cashReportItem.OperationCode))
            {
                throw new Exception("Symbol operacji kasowo/bankowej jest wymagany");
            }

            // A counterparty is required, and only one is used, chosen in this order: customer
            // code, customer id, employee code, office code, bank code. For example, if both
            // CustomerCode and EmployeeCode are set, the employee code is ignored.
            bool isCustomerCodeEmpty = string.IsNullOrWhiteSpace(cashReportItem.CustomerCode);
            bool isCustomerEmpty = cashReportItem.CustomerId == null;
            bool isEmployeeCodeEmpty = string.IsNullOrWhiteSpace(cashReportItem.EmployeeCode);
            bool isOfficeCodeEmpty = string.IsNullOrWhiteSpace(cashReportItem.OfficeCode);
            bool isBankCodeEmpty = string.IsNullOrWhiteSpace(cashReportItem.BankCode);

            if (isCustomerCodeEmpty && isEmployeeCodeEmpty && isOfficeCodeEmpty && isBankCodeEmpty && isCustomerEmpty)
            {
                throw new Exception("Wymagany jest kod/id kontrahenta, pracownika, urzędu lub banku.");
            }

            cdn_api.XLZapisKasowyInfo_20251 cashReportClarion = new cdn_api.XLZapisKasowyInfo_20251();
            // The context is used only to resolve the counterparty GID. It is disposed before the
            // API call, so a failed lookup throws before anything is written.
            using (var context = AxcDatabaseService.GetXLDataBase(true))
            {
                if (!isCustomerCodeEmpty)
                {
                    var customer = context.KntKarties.Where(k => k.Knt_Akronim == cashReportItem.CustomerCode).FirstOrDefault();
                    if (customer == null)
                    {
                        throw new Exception(string.Format("Nie znaleziono kontrahenta o kodzie: '{0}'", cashReportItem.CustomerCode));
                    }
                    // Every branch fills the same four KNT fields, whatever table the counterparty
                    // comes from.
                    cashReportClarion.KNTFirma = (int)customer.Knt_GIDFirma;
                    cashReportClarion.KNTLp = (short)customer.Knt_GIDLp;
                    cashReportClarion.KNTNumer = (int)customer.Knt_GIDNumer;
                    cashReportClarion.KNTTyp = (short)customer.Knt_GIDTyp;
                }
                else if (!isCustomerEmpty)
                {
                    var customer = context.KntKarties.Where(k => k.Knt_GIDNumer == cashReportItem.CustomerId.Value).FirstOrDefault();
                    if (customer == null)
                    {
                        throw new Exception(string.Format("Nie znaleziono kontrahenta o id: '{0}'", cashReportItem.CustomerId));
                    }
                    cashReportClarion.KNTFirma = (int)customer.Knt_GIDFirma;
                    cashReportClarion.KNTLp = (short)customer.Knt_GIDLp;
                    cashReportClarion.KNTNumer = (int)customer.Knt_GIDNumer;
                    cashReportClarion.KNTTyp = (short)customer.Knt_GIDTyp;
                }
                else if (!isEmployeeCodeEmpty)
                {
                    var employee = context.PrcKarties.Where(e => e.Prc_Akronim == cashReportItem.EmployeeCode).FirstOrDefault();
                    if (employee == null)
                    {
                        throw new Exception(string.Format("Nie znaleziono pracownika o kodzie: '{0}'", cashReportItem.EmployeeCode));
                    }
                    cashReportClarion.KNTFirma = (int)employee.Prc_GIDFirma;
                    cashReportClarion.KNTLp = (short)employee.Prc_GIDLp;
                    cashReportClarion.KNTNumer = (int)employee.Prc_GIDNumer;
                    cashReportClarion.KNTTyp = (short)employee.Prc_GIDTyp;
                }
                else if (!isOfficeCodeEmpty)
                {
                    var office = context.Urzedies.Where(o => o.URZ_Akronim == cashReportItem.OfficeCode).FirstOrDefault();
                    if (office == null)
                    {
                        throw new Exception(string.Format("Nie znaleziono urzędu o kodzie: '{0}'", cashReportItem.OfficeCode));
                    }
                    cashReportClarion.KNTFirma = (int)office.URZ_GIDFirma;
                    cashReportClarion.KNTLp = (short)office.URZ_GIDLp;
                    cashReportClarion.KNTNumer = (int)office.URZ_GIDNumer;
                    cashReportClarion.KNTTyp = (short)office.URZ_GIDTyp;
                }
                else
                {
                    var bank = context.Bankis.Where(b => b.Bnk_Kod == cashReportItem.BankCode).FirstOrDefault();
                    if (bank == null)
                    {
                        throw new Exception(string.Format("Nie znaleziono banku o kodzie: '{0}'", cashReportItem.BankCode));
                    }
                    cashReportClarion.KNTFirma = (int)bank.Bnk_GIDFirma;
                    cashReportClarion.KNTLp = (short)bank.Bnk_GIDLp;
                    cashReportClarion.KNTNumer = (int)bank.Bnk_GIDNumer;
                    cashReportClarion.KNTTyp = (short)bank.Bnk_GIDTyp;
                }
            }

            cashReportClarion.Wersja = AxcService.APIVersion;
            cashReportClarion.Tryb = 1;

            /* 1.Pobranie danych kontrahenta GID */
            /* 2.Kwota kp */
            cashReportClarion.Kwota = cashReportItem.Amount.ToString();

            //Kurs waluty obcej
            if (cashReportItem.CurrencyRateDenominator > 0 && cashReportItem.CurrencyRateNumerator > 0 && !string.IsNullOrWhiteSpace(cashReportItem.CurrencySymbol))
            {
                cashReportClarion.KursL = cashReportItem.CurrencyRateNumerator.ToString();
                cashReportClarion.KursM = cashReportItem.CurrencyRateDenominator;
                cashReportClarion.WalutaRoz = cashReportItem.CurrencySymbol;
            }
            /* 3.Data dodania dokumentu */
            if (cashReportItem.Date != null)
            {
                // DataCzas takes the seconds-based form and DataDok takes the form from
                // GetClarionDateTime_1800_12_28_day, so the two dates use different converters.
                cashReportClarion.DataCzas = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec(cashReportItem.Date.Value);
            }

            /* 4.Data dokumentu */
            if (cashReportItem.DocumentDate != null)
            {
                cashReportClarion.DataDok = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(cashReportItem.DocumentDate.Value);
            }
            /* tresc KP */
            if (cashReportItem.Contents != null)
            {
                cashReportClarion.Tresc = cashReportItem.Contents;
            }

            if (cashReportItem.Description2 != null)
            {
                cashReportClarion.Opis = cashReportItem.Description2;
            }

            cashReportClarion.Bufor = cashReportItem.Bufor ? 1 : 0;

            if (cashReportItem.DocumentNumberSource != null)
            {
                cashReportClarion.Numer = cashReportItem.DocumentNumberSource;
            }

            cashReportClarion.Operacja = cashReportItem.OperationCode;

            if (cashReportItem.AccountNumber != null)
            {
                cashReportClarion.Konto = cashReportItem.AccountNumber;
            }

            // When a report id is given, the entry goes into that report and Kasa stays unset.
            // Only a free-standing entry names its register here.
            if (xlReportId == null)
            {
                cashReportClarion.Kasa = cashReportItem.RegisterSymbol;
            }

            // Operator codes are resolved to GID numbers before the API call. An unknown code
            // throws, so no entry is created.
            if (!string.IsNullOrWhiteSpace(cashReportItem.OperatorAccept))
            {
                var operatorAccept = AxcService.GetOperatorGidByCode(cashReportItem.OperatorAccept);
                if (operatorAccept != null)
                {
                    cashReportClarion.OpeNumerZ = operatorAccept.GIDNumer;
                }
                else
                {
                    throw new Exception(string.Format("Nie znaleziono operatora o kodzie: '{0}'", cashReportItem.OperatorAccept));
                }
            }

            if (!string.IsNullOrWhiteSpace(cashReportItem.OperatorAdd))
            {
                var operatorAdd = AxcService.GetOperatorGidByCode(cashReportItem.OperatorAdd);
                if (operatorAdd != null)
                {
                    cashReportClarion.OpeNumerW = operatorAdd.GIDNumer;
                }
                else
                {
                    throw new Exception(string.Format("Nie znaleziono operatora o kodzie: '{0}'", cashReportItem.OperatorAdd));
                }
            }

            // A null xlReportId is sent as 0. Validate receives the result code and the objects
            // before any output field of cashReportClarion is read.
            int result = cdn_api.cdn_api.XLDodajZapis(AxcService.SessionId, xlReportId ?? 0, cashReportClarion);
            AxcExceptionService.Validate(ValidateFuntions.DodajZapis, result, null, cashReportItem, cashReportClarion);

            // The API fills the number and GID into cashReportClarion, and they are copied back
            // onto the item so the caller sees the stored identity.
            cashReportItem.DocumentNumber = cashReportClarion.Numer;
            cashReportItem.GID.GIDFirma = cashReportClarion.GIDFirma;
            cashReportItem.GID.GIDLp = (short)cashReportClarion.GIDLp;
            cashReportItem.GID.GIDNumer = cashReportClarion.GIDNumer;
            cashReportItem.GID.GIDTyp = (short)cashReportClarion.GIDTyp;

            // Dodajemy atrybut do dokumentu
            if (cashReportItem.Attributes != null)
            {
                // Attributes can only be attached after the GID is known, which is why this loop
                // follows the copy-back.
                foreach (var attribute in cashReportItem.Attributes)
                {
                    attribute.ObjectGID = cashReportItem.GID;
                    AxcAttributeService.Add(attribute, true);
                }
            }
            //Pobieram pełny numer dokumentu.
            cashReportItem.DocumentFullNumber = AxcDocumentService.GetDocumentNumber(cashReportItem.GID);
        }

        /// <summary>
        /// Wystawia nowy raport Kasa/Bank w systemie XL
        /// </summary>
        /// <param name="report">Raport</param>
        public static void AddReport(AxcRegisterReport report)
        {
            // A null report is ignored without error, while a missing register symbol throws.
            if (report == null)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(report.RegisterSymbol))
            {
                throw new Exception("Nie podano symbolu rejestru kasowo/bankowego");
            }

            cdn_api.XLRaportInfo_20251 raportRegister = new cdn_api.XLRaportInfo_20251();

            raportRegister.Tryb = 2; //otwarcie i zamkniecie raportu;
            raportRegister.Wersja = AxcService.APIVersion;

            raportRegister.Kasa = report.RegisterSymbol;

            /* DataCzasOtw - Data/godzina wystawienia raportu */
            if (report.OpeningDate != null)
            {
                raportRegister.DataCzasOtw = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec(report.OpeningDate.Value);
            }

            if (report.ClosingDate != null)
            {
                raportRegister.DataCzasZam = AxcDateTimeService.GetCurrentClarionDateTime_1990_01_01_sec(report.ClosingDate.Value);
            }

            if (report.DocumentNumber != null)
            {
                raportRegister.NumerDok = report.DocumentNumber;
            }

            // jeżeli dokument istnieje to zwrócony jest numer istniejącego dokumentu
            int bookReportId = 0;
            // bookReportId is passed by ref and filled by the API. It becomes the report id that
            // every item and the closing call use.
            int result = cdn_api.cdn_api.XLDodajRaport(AxcService.SessionId, ref bookReportId, raportRegister);
            AxcExceptionService.Validate(ValidateFuntions.DodajRaport, result, null, report, raportRegister);

            // The report's GID is taken from the info object after Validate has checked the
            // result.
            report.GID.GIDFirma = raportRegister.GIDFirma;
            report.GID.GIDLp = (short)raportRegister.GIDLp;
            report.GID.GIDNumer = raportRegister.GIDNumer;
            report.GID.GIDTyp = (short)raportRegister.GIDTyp;

            if (report.ReportItems != null)
            {
                // Add book report items:
                foreach (var cashReportItem in report.ReportItems)
                {
                    // Each item is added into the open report, so AddReportItem leaves Kasa unset
                    // for it. An exception from any item stops the loop before XLZamknijRaport is
                    // reached.
                    AddReportItem(cashReportItem, bookReportId);
                }
            }

            // The same info object is passed to close the report that was opened above.
            result = cdn_api.cdn_api.XLZamknijRaport(AxcService.SessionId, bookReportId, raportRegister);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijRaport, result, null, null, raportRegister);
        }

        /// <summary>
        /// True when a report for the register is open at the server's current time. An empty or
        /// blank code gives false without a query.
        /// </summary>
        public static bool CurrentReportExists(string registerCode)
        {
            //sprawdzenie czy raport istnieje

            if (string.IsNullOrWhiteSpace(registerCode))
            {
                return false;
            }

            // The current time is computed on the server as seconds since 1990-01-01, the unit the
            // KRP time columns are compared in. A report counts when it opened at or before now,
            // its planned close is at or after now, and KRP_CzasZamkniecia is still 0. The series
            // is matched with LIKE.
            string sqlCommand = @"DECLARE @DateTimeCalrion INT
                          select @DateTimeCalrion = DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,GETDATE()))

                          SELECT [KRP_GIDNumer]
                          FROM [CDN].[Raporty]
                          WHERE 
                          [KRP_CzasOtwarcia] <= @DateTimeCalrion AND [KRP_PropDataCzasZam] >= @DateTimeCalrion AND
                          [KRP_CzasZamkniecia] = 0 AND
                          [KRP_Seria] LIKE @Register";

            var paramCollection = new List<System.Data.SqlClient.SqlParameter>();
            paramCollection.Add(new System.Data.SqlClient.SqlParameter("@Register", registerCode));

            var data = AxcDatabaseService.GetDataTable(sqlCommand, paramCollection);

            // zdarzenie jeżeli nie istnieje
            if (data == null || data.Rows.Count == 0)
            {
                return false;
            }

            return true;
        }
    }
}

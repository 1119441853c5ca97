/*
 * Reads and writes ERP data over ODBC: a recursive deposit-quantity query, queuing workflow tasks
 * and printouts, lookups of customer addresses and address attributes, lookups of international
 * data, and listings of correction documents. Each method that reads or writes the database
 * follows the same pattern. It builds the SQL text, opens a fresh AdtOdbc2 with the shared
 * settings (ServerName, UserID, Password, Database, TrustedConnection), returns a DataTable, list
 * or id, and disposes the connection in a using block. Some queries bind values through positional
 * '?' OdbcParameters, while others place values into the SQL text with string.Format. When
 * Settings.testMode_saveSqlQuery is set, several methods log the final SQL text through logger
 * before running it.
 */
using MivoZa;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Returns the summed quantity per article across a chain of documents. The anchor rows are
        /// the elements of documents whose TrN_KonNumer equals docId. Each recursive step adds the
        /// elements of documents whose TrN_ZwrNumer points to a document already in the chain and
        /// whose TrN_KonNumer differs from docId.
        /// </summary>
        public DataTable getUnreturnedDeposit(int docId)
        {
            // Both CTE branches skip a document when some document with the same TrN_KonNumer has
            // TrN_GIDTyp 2000 and a positive TrN_SpiNumer. The final CASE makes every quantity 0
            // when such a document exists for docId itself, so rows still come back but with
            // TrE_Ilosc 0. docId is an int, so the formatted text can only hold a number.
            string qString = string.Format(@"

with cte  
as
(
	select 
		ek.TrE_TwrNumer, ek.TrE_TwrKod, ek.TrE_Ilosc, k.TrN_GIDNumer
	from  
		cdn.TraNag as k with(nolock) join cdn.TraElem as ek with(nolock)
			on k.TrN_GIDNumer = ek.TrE_GIDNumer
	where 
		k.TrN_KonNumer = {0} and not exists (select * from cdn.TraNag as a with(nolock) where a.TrN_KonNumer = k.TrN_KonNumer and a.TrN_GIDTyp = 2000 and a.TrN_SpiNumer > 0)

 	union all

	select 
		ek.TrE_TwrNumer, ek.TrE_TwrKod, ek.TrE_Ilosc, k.TrN_GIDNumer
	from  
		cte JOIN cdn.TraNag as k with(nolock) 
			ON cte.TrN_GIDNumer	= k.TrN_ZwrNumer AND k.TrN_KonNumer != {0} join cdn.TraElem as ek with(nolock)
			on k.TrN_GIDNumer = ek.TrE_GIDNumer
	where 
		not exists (select * from cdn.TraNag as a with(nolock) where a.TrN_KonNumer = k.TrN_KonNumer and a.TrN_GIDTyp = 2000 and a.TrN_SpiNumer > 0)
		 
)

SELECT
	 TrE_TwrNumer
	,TrE_TwrKod
	,CASE WHEN NOT EXISTS (select * from cdn.TraNag as a with(nolock) where a.TrN_KonNumer = {0} and a.TrN_GIDTyp = 2000 and TrN_SpiNumer > 0) THEN sum(TrE_Ilosc) ELSE 0 END as TrE_Ilosc
FROM
	cte
GROUP BY
	TrE_TwrNumer
	,TrE_TwrKod

            ", docId);

            // A new connection is opened for each call and disposed when the using block ends, so
            // calls share nothing but the connection settings.
            using (var sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString());
            }
        }

        /// <summary>
        /// Inserts one row into [WelbelioWF].[Task] and returns its generated Id, or -3 when the
        /// batch returns no row. ProcessActionId is not passed in; the same statement looks it up
        /// from ProcessModuleId and ActionCode.
        /// </summary>
        public int AddTask(Custom_Objects.Task task)
        {
            // OUTPUT INSERTED.Id fills the @taskDt table variable, and the trailing SELECT returns
            // it as TaskId, so the new id comes back from a single batch. If no ProcessAction row
            // matches the module and code, the sub-select yields NULL for ProcessActionId.
            string insertTask = @"
                DECLARE @taskDt TABLE(TaskId int)


                INSERT INTO[WelbelioWF].[Task]
                            (
                            [ProcessActionId]                         
                            ,[ProcessScheduleDate]                         
                            ,[ProcessObjectId]
                            ,[ProcessObjectTypeId]
                            ,[ProcessObject2Id]
                            ,[ProcessType2Id]
                            ,[SystemUserId]
                            ,[ExternalUsername] 
                            ,[ProcessPriority]
                            ,[ProcessActionText])
	                    OUTPUT INSERTED.Id INTO @taskDt(TaskId)
                        VALUES
                            ( 
                              (Select Id FROM [WelbelioWF].[ProcessAction] WHERE ProcessModuleId = ? AND ActionCode = ?)
                            , ? 
                            , ?
                            , ?
                            , ?
                            , ?
                            , ?
                            , ?
                            ,?
                            ,?)

                SELECT TaskId FROM @taskDt";


            // ODBC binds '?' markers by position, so the names here are only labels. Parameters
            // must be added in exactly the marker order of insertTask: module id and action code
            // for the sub-select first, then the nine column values from ProcessScheduleDate to
            // ProcessActionText. Reordering these Add calls would put values into the wrong
            // columns.
            List<OdbcParameter> insertParams = new List<OdbcParameter>();
            insertParams.Add(new OdbcParameter("@ProcessModuleId", task.ProcessModuleId));
            insertParams.Add(new OdbcParameter("@ActionCode", task.ActionCode));
            // A missing value is sent as DBNull.Value so that the column receives SQL NULL; the
            // same pattern repeats for each nullable field below.
            if (task.ProcessScheduleDate.HasValue)
            {
                insertParams.Add(new OdbcParameter("@ProcessScheduleDate", task.ProcessScheduleDate));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessScheduleDate", DBNull.Value));
            }
            if (task.ProcessObjectId.HasValue)
            {
                insertParams.Add(new OdbcParameter("@ProcessObjectId", task.ProcessObjectId.Value));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessObjectId", DBNull.Value));
            }
            if (task.ProcessObjectTypeId.HasValue)
            {
                insertParams.Add(new OdbcParameter("@ProcessObjectTypeId", task.ProcessObjectTypeId.Value));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessObjectTypeId", DBNull.Value));
            }
            if (task.ProcessObject2Id.HasValue)
            {
                insertParams.Add(new OdbcParameter("@ProcessObject2Id", task.ProcessObject2Id.Value));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessObject2Id", DBNull.Value));
            }

            if (task.ProcessType2Id.HasValue)
            {
                insertParams.Add(new OdbcParameter("@ProcessType2Id", task.ProcessType2Id));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessType2Id", DBNull.Value));
            }
            if (task.SystemUserId.HasValue)
            {
                insertParams.Add(new OdbcParameter("@SystemUserId", task.SystemUserId.Value));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@SystemUserId", DBNull.Value));
            }
            // A null, empty or whitespace-only name is stored as NULL rather than as blank text;
            // ProcessActionText follows the same rule below.
            if (!string.IsNullOrWhiteSpace(task.ExternalUsername))
            {
                insertParams.Add(new OdbcParameter("@ExternalUsername", task.ExternalUsername));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ExternalUsername", DBNull.Value));
            }

            // ProcessPriority is added unconditionally, with no null branch.
            insertParams.Add(new OdbcParameter("@ProcessPriority", task.ProcessPriority));
            if (!string.IsNullOrWhiteSpace(task.ProcessActionText))
            {
                insertParams.Add(new OdbcParameter("@ProcessActionText", task.ProcessActionText));
            }
            else
            {
                insertParams.Add(new OdbcParameter("@ProcessActionText", DBNull.Value));
            }


            using (var sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                var dt = sql.getDataTable(insertTask, insertParams);
                // Returns -3 both when getDataTable gives null and when the batch returns an empty
                // table.
                if (dt == null || dt.Rows.Count == 0)
                { return (-3); }
                return dt.Rows[0].Field<int>("TaskId");
            }
        }

        /// <summary>
        /// Hands the printout to EvraNix.EvraNixPrintService.Save, stamped with the current local
        /// time, and returns whatever that call returns; this method opens no connection itself.
        /// </summary>
        public int AddPrinting(Custom_Objects.Printing printing)
        {

            return EvraNix.EvraNixPrintService.Save(printing.PrintData, printing.ObjectId, printing.ObjectTypeId, printing.Object2Id, printing.ObjectType2Id,
                printing.ModuleId, printing.FileName, DateTime.Now, printing.PrintingType, printing.CopiesNo, false, printing.ExternalPrinterName);

        }


        /// <summary>
        /// Reduces text to its digits while keeping '%' and silently dropping '-' and spaces; any
        /// other character makes the whole result empty. For example, "12-34 %" gives "1234%" and
        /// "12a" gives "". Null or whitespace input gives "".
        /// </summary>
        public string getOnlyNumbers(string text)
        {
            StringBuilder newtext = new StringBuilder();
            if(!string.IsNullOrWhiteSpace(text))
            {
                foreach (char ch in text)
                {
                    // '%' is appended here and then excluded by the else-if below, so it is kept
                    // without triggering the early empty return.
                    if (ch == '%')
                    {
                        newtext.Append('%');
                    }
                    if (char.IsNumber(ch))
                    {
                        // GetNumericValue turns digits from other Unicode scripts into their
                        // numeric value, so they come out as ASCII digits in the result.
                        newtext.Append(Convert.ToInt32(char.GetNumericValue(ch)));
                    }
                    else if( ch!='-' && ch!=' ' && ch!='%')
                    { return (string.Empty); }                    
                }
            }
            return newtext.ToString();
        }

        /// <summary>
        /// Returns customer card rows joined with their addresses. customerCode is matched with
        /// LIKE, so wildcards in it work, and topOne keeps only the first row. isShipment selects
        /// shipping, non-shipping or all addresses, and withArchival false leaves archived
        /// addresses out.
        /// </summary>
        public DataTable getCustomerShipmentAddress(string customerCode, bool topOne, bool? isShipment, bool withArchival=false)
        {

            // true keeps only addresses with KnA_Wysylkowy = 1 and KnA_GIDTyp 896; false keeps
            // addresses whose flag is NULL or 0; null adds no condition. With true, a customer
            // without a matching address drops out of the result. With false, a customer with no
            // address at all still passes, because its joined KnA_Wysylkowy is NULL.
            string shipmantFilter = null;
            if (isShipment.HasValue)
            {
                if (isShipment == true)
                {
                    shipmantFilter = " AND KnA_Wysylkowy = 1 AND KnA_GIDTyp = 896 ";
                }
                else
                {
                    shipmantFilter = " AND (KnA_Wysylkowy IS NULL OR KnA_Wysylkowy = 0) ";
                }
            }

            StringBuilder qString = new StringBuilder();
            // {1} is the TOP 1 switch and {2} the shipment filter in WHERE. {3} is the archive
            // condition, placed in the left join's ON clause, so archived addresses are left out
            // of the join without removing the customer itself. The text has no {0} slot; the
            // customer code reaches the query only through the '?' parameter. Address columns fall
            // back to the card values through isnull, and the main_ columns always carry card
            // values. The ORDER BY puts shipping and default addresses first, which decides the
            // row TOP 1 keeps.
            qString.AppendFormat(
@"SELECT 
{1} 
Kna_DataArc, 
Knt_GidNumer as 'id_kontrahenta',  
KnA_Adres as 'adres_adresu' , 
Knt_Akronim as 'akronim_kontrahenta', 
Knt_Nazwa1 as 'Name1', 
Knt_Nazwa2 as 'Name2',
Knt_Nazwa3 as 'Name3',
Knt_nipe as 'nip_kontrahenta', 
isnull(KnA_GIDNumer,Knt_KnANumer) as 'adres_Id', 
knt_SposobDostawy as 'DeliveryTypeName', 
Naz_Opis as 'DeliveryTypeDescription', 
Naz_GIDLp as 'DeliveryTypeId', 
KnA_Akronim as 'akronim_adresu', 
KnA_Odleglosc as 'odleglosc_do_adresu', 
isnull(KnA_Miasto,Knt_Miasto) as 'miasto', 
KnA_Wysylkowy as 'wysylkowy', 
case KnA_Domyslny WHEN 1 THEN 'Tak' ELSE 'Nie' END as 'domyslny',  
isnull(KnA_Nazwa1, 'GŁÓWNY') as 'nazwa_adresu',   
isnull(KnA_Nazwa2, '') as 'nazwa2_adresu',   
isnull(KnA_Nazwa3, '') as 'nazwa3_adresu',   
isnull(KnA_Ulica,  Knt_Ulica) as 'ulica_adresu', 
isnull(KnA_Kraj,Knt_Kraj) as 'kraj', 
isnull(KnA_KodP,Knt_KodP) as 'kod_pocztowy', 
isnull(KnA_Wojewodztwo,Knt_Wojewodztwo) as 'wojewodztwo', 
isnull(KnA_Powiat,Knt_Powiat) as 'powiat', 
isnull(KnA_Gmina,Knt_Gmina) as 'gmina', 
isnull(KnA_GLN,Knt_GLN) as 'GLN', 
isnull(KnA_NipE,Knt_NipE) as 'Nip',  
isnull(KnA_Telefon1,Knt_Telefon1) as 'telefon1',
isnull(KnA_Telefon2,Knt_Telefon2) as 'telefon2', 
isnull(KnA_Telex,Knt_Telex) as 'gsm',
isnull(KnA_Fax,Knt_Fax) as 'fax' , 
isnull(KnA_EMail, Knt_EMail) as 'e_mail', 
case KnA_DataArc WHEN 0 THEN 'NIE' ELSE 'TAK' END as 'archiwalny', 
[KnA_GIDTyp],[KnA_GIDFirma],[KnA_GIDNumer],[KnA_GIDLp], SUBSTRING(kon.Kon_Wartosc,0,21) as 'PaymentFormName',
Knt_LimitOkres as 'PaymentDate', 
kon.Kon_Lp as 'PaymentFormId', 
Knt_KnANumer as 'main_adres_Id', 
Knt_Odleglosc as 'main_odleglosc_do_adresu', 
Knt_Miasto as 'main_miasto', 
'GŁÓWNY' as 'main_nazwa_adresu', 
Knt_Ulica as 'main_ulica_adresu', 
Knt_Kraj as 'main_kraj', 
Knt_KodP as 'main_kod_pocztowy', 
Knt_Wojewodztwo as 'main_wojewodztwo', 
Knt_Powiat as 'main_powiat', 
Knt_Gmina as 'main_gmina', 
Knt_GLN as 'main_GLN',  
Knt_Telefon1 as 'main_telefon1', 
Knt_Telefon2 as 'main_telefon2', 
Knt_Telex as 'main_gsm', 
Knt_Fax as 'main_fax' , 
Knt_EMail as 'main_e_mail', 
isnull(KnA_NipPrefiks, '') as 'prefix', 
ISNULL(KnA_Pesel, '') as 'pesel' 
FROM CDN.KntKarty with(nolock)
left outer join [CDN].[KntAdresy] with(nolock) on KnA_KntTyp=Knt_GIDTyp and  KnA_KntLp=Knt_GIDLp and KnA_KntNumer=Knt_GIDNumer and KnA_KntFirma=Knt_GIDFirma {3}
left outer join [CDN].[Rejony] with(nolock) on REJ_Id = Knt_RegionCRM 
left outer join [CDN].[Konfig] kon with(nolock) on Kon_Komentarz ='Forma płatności' and Kon_Lp = Knt_FormaPl 
left outer join cdn.Nazwy with(nolock) on  Nazwy.Naz_Nazwa like knt_SposobDostawy and Naz_GIDTyp = 976 
where 
Knt_GIDNumer>0 
and Knt_Archiwalny=0 
and Knt_Akronim like ? 
{2}
order by Knt_Akronim, KnA_Wysylkowy desc, KnA_Domyslny desc, KnA_GIDNumer",
            customerCode,topOne?" TOP 1 ":" ",
            shipmantFilter,
            (withArchival)?" ":"AND KnA_DataArc = 0");

            List<OdbcParameter> parameters = new List<OdbcParameter>();
            // A null customerCode becomes an empty string, which as a LIKE pattern only matches an
            // empty acronym.
            parameters.Add(new OdbcParameter("@CustomerCode", customerCode ?? string.Empty));

            using (var sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString(), parameters);
            }
        }

        /// <summary>
        /// Lists the attribute class names and values attached to one address, matched by
        /// KnA_GIDNumer; an unknown id gives an empty table.
        /// </summary>
        public DataTable getAddressAtr(int adrsId)
        {
            string qString = string.Format(@"select  Atk_Nazwa,Atr_Wartosc
from cdn.KntAdresy with(nolock) join cdn.Atrybuty with(nolock)
	on KnA_GIDTyp = Atr_ObiTyp and KnA_GIDNumer = Atr_ObiNumer
join cdn.AtrybutyKlasy with(nolock)
	on Atr_AtkId = AtK_ID
where KnA_GIDNumer = {0}",adrsId );


            using (var sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString());
            }
        }

        /// <summary>
        /// Lists every address of one customer, archived ones included, because no archive filter
        /// is applied. Zeros in KnA_KnaArchiwizowanego and KnA_DataArc become NULL. A non-zero
        /// KnA_DataArc is a count of seconds added to a fixed base to give a datetime. The
        /// characters CHAR(0x1a), CHAR(0x1b), CHAR(0x1e) and CHAR(0x1f) are stripped from the text
        /// columns, but not from KnA_KodP.
        /// </summary>
        public DataTable getCustomerAddressList(int customerId)
        {
            string qString = string.Format(@"
                SELECT
                	KnA_GIDNumer
                	,KnA_KnaPierwotny
                	,CASE 
                		WHEN KnA_KnaArchiwizowanego = 0 THEN NULL 
                		ELSE KnA_KnaArchiwizowanego
                	END AS 'KnA_KnaArchiwizowanego'
                	,CASE 
                		WHEN KnA_DataArc = 0 THEN NULL 
                		ELSE DATEADD(SECOND,KnA_DataArc,CONVERT(DATETIME,'1990-01-01',120)) 
                	END AS 'KnA_DataArc'
                	,KnA_Wysylkowy
                    ,KnA_Domyslny
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Akronim, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Akronim]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Nazwa1, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Nazwa1]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Nazwa2, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Nazwa2]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Nazwa3, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Nazwa3]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Ulica, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Ulica]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Miasto, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Miasto]
                	,KnA_KodP 
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Nip, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Nip]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Telefon1, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Telefon1]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Telex, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Telex]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Fax, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Fax]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Email, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Email]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Wojewodztwo, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Wojewodztwo]
                	,REPLACE(REPLACE(REPLACE(REPLACE(KnA_Kraj, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [KnA_Kraj]
                FROM 
                	CDN.KntAdresy
                WHERE 
                	KnA_KntNumer = {0}", customerId);

            using (var sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString());
            }

        }

        /// <summary>
        /// Returns the distinct AID_Waluta values. where is appended verbatim after WHERE, so it
        /// must be a complete SQL condition; null or whitespace returns values from all rows.
        /// </summary>
        public List<string> getInternationalDataCurrencies(string where)
        {
            StringBuilder qString = new StringBuilder();
            StringBuilder whereSb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(where))
            {
                whereSb.Append(" WHERE " + where);
            }

            qString.AppendFormat(@"SELECT distinct [AID_Waluta] FROM [CDN].[WELBELIO_InternationalData] {0}", whereSb);

            // With Settings.testMode_saveSqlQuery on, the full SQL text is logged before it runs.
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getInternationalDataCurrencies: " + qString.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                // A NULL currency comes back as a null entry in the list, since Field<string> maps
                // DBNull to null.
                return sql.getDataTable(qString.ToString()).AsEnumerable().Select(r => r.Field<string>("AID_Waluta")).ToList();
            }
        }

        /// <summary>
        /// Uses the same where handling as getInternationalDataCurrencies, but returns the id,
        /// country, currency, NIP, VAT and description columns as a DataTable.
        /// </summary>
        public DataTable getInternationalData(string where)
        {
            StringBuilder qString = new StringBuilder();
            StringBuilder whereSb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(where))
            {
                whereSb.Append(" WHERE " + where);
            }

            qString.AppendFormat(@"SELECT [AID_Id],[AID_Kraj],[AID_Waluta],[AID_NIP],[AID_VAT],[AID_Opis] FROM [CDN].[WELBELIO_InternationalData] {0}", whereSb);

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getInternationalData: " + qString.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString());
            }
        }

        /// <summary>
        /// Lists sales-order-linked documents together with their correction documents and gross
        /// totals. top limits rows only when it is greater than 0. The date bounds filter on the
        /// correction's TrN_Data3, and salesOrderXmlFileName is a LIKE pattern on the sales order's
        /// XML attribute.
        /// </summary>
        public DataTable getCorrectionList(int? top, int? salesOrderCustomerId,DateTime? correctionDateForm,DateTime? corectionDateTo,string salesOrderXmlFileName)
        {
            StringBuilder qString = new StringBuilder();
            StringBuilder where = new StringBuilder();
            StringBuilder topStr = new StringBuilder();
            List<OdbcParameter> parameters = new List<OdbcParameter>();

            if (top.HasValue)
            {
                if (top > 0)
                {
                    topStr.AppendFormat("TOP {0} ", top);
                }
            }

            // This base condition always applies. Its tnk.TrN_GIDNumer is not null turns the left
            // join to the correction into a required match, so documents without a correction are
            // not listed.
            addWhereAnd(where, " tn.TrN_ZaNTyp = 960 and tn.TrN_GIDTyp in (2037, 2033, 2034) and tn.TrN_Stan not in (0,1,2,6) and tnk.TrN_GIDNumer is not null ");

            if (salesOrderCustomerId.HasValue)
            {
                addWhereAnd(where,string.Format(" ZaN_KntNumer={0} " , salesOrderCustomerId));
            }
            if(correctionDateForm.HasValue)
            {
                // Both bounds are inclusive. TrN_Data3 is a day count, as the CorrectDate column
                // shows, so the bound from convertToClarion has to be in that same unit.
                addWhereAnd(where, string.Format(" tnk.TrN_Data3>={0} ", convertToClarion(correctionDateForm.Value)));
            }
            if (corectionDateTo.HasValue)
            {
                addWhereAnd(where, string.Format(" tnk.TrN_Data3<={0} ", convertToClarion(corectionDateTo.Value)));
            }
            if (!string.IsNullOrWhiteSpace(salesOrderXmlFileName))
            {
                // This is the only '?' marker in the query, so parameters holds either this one
                // value or nothing.
                addWhereAnd(where, " isnull(a.Atr_Wartosc,'') like ? ");
                parameters.Add(new OdbcParameter("@SalesOrderXmlFileName", salesOrderXmlFileName));
            }

            // @atkid takes the first attribute class named Settings.attributeName_PlikXML. The
            // inner join on Atrybuty below then keeps only sales orders carrying that attribute
            // and returns its value as XmlFileName. If no class matches, @atkid is NULL and the
            // query returns no rows.
            qString.AppendFormat("declare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='{0}') ",Settings.attributeName_PlikXML);

            // Document and correction amounts are scaled by KursM/KursL. For the sales order
            // gross, lines flagged 'B' count their discounted value unchanged. Other lines with a
            // positive rate and value are grossed up, e.g. 100 at rate 23 gives 123, and the rest
            // count unchanged. The correction join accepts only TrN_GIDTyp 2041, 2045 or 2042.
            qString.AppendFormat(
                @"Select * from (SELECT {0} " +
                @" tnk.TrN_GIDTyp as 'CorrectTyp'," +
                @"tnk.TrN_GIDNumer as 'CorrectId' , " +
                @"		cast((tnk.TrN_NettoR + tnk.TrN_NettoP )*  (tnk.TrN_KursM/tnk.TrN_KursL) as decimal(15,4)) AS 'CorrectTotalNetAmountInCurrency', " +
                @" ZaN_KntNumer  as 'SalesOrderCustomerId', " +
                @" CDN.NumerDokumentuTRN(tn.TrN_GIDTyp, tn.TrN_SpiTyp,tn.TrN_TrNTyp,tn.TrN_TrNNumer,tn.TrN_TrNRok,tn.TrN_TrNSeria) AS 'DocumentNumber', " +
                @" CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'SalesOrderNumber', " +
                @" CDN.NumerDokumentuTRN(tnk.TrN_GIDTyp, tnk.TrN_SpiTyp,tnk.TrN_TrNTyp,tnk.TrN_TrNNumer,tnk.TrN_TrNRok,tnk.TrN_TrNSeria) AS 'CorrectNumber', " +
                @" tnk.TrN_Stan as 'CorrectState', " +
                @" cast((tn.TrN_NettoR + tn.TrN_NettoP + tn.TrN_VATR + tn.TrN_VATP)*  (tn.TrN_KursM/tn.TrN_KursL) as decimal(15,4)) AS 'DocumentTotalGrossAmountInCurrency',   " +
                @"	CAST (sum(case when ZaE_FlagaNB='B' then ZaE_WartoscPoRabacie else case when ZaE_StawkaPod>0 and ZaE_WartoscPoRabacie>0 " +
                @"	then   ZaE_WartoscPoRabacie * ((ZaE_StawkaPod/100)+1) else ZaE_WartoscPoRabacie end end ) AS decimal (17,2)) as 'SalesOrderTotalGrossAmountInCurrency'," +
                @"	cast((tnk.TrN_NettoR + tnk.TrN_NettoP + tnk.TrN_VATR + tnk.TrN_VATP)*  (tnk.TrN_KursM/tnk.TrN_KursL) as decimal(15,4)) AS 'CorrectTotalGrossAmountInCurrency'," +
                @"	 tn.TrN_Waluta as 'DocumentCurrency', ZaN_Waluta as 'SalesOrderCurrency', tnk.TrN_Waluta as 'CorrectCurrency'" +
                @"	 ,	DATEADD(day,tnk.TrN_Data3,convert(datetime, '18001228', 112)) as 'CorrectDate'" +
                @"	 , a.Atr_Wartosc as 'XmlFileName'			" + 
                @" FROM CDN.TraNag tn  " +
                @" JOIN cdn.ZamNag on ZaN_GIDNumer = tn.TrN_ZaNNumer and ZaN_GIDTyp = tn.TrN_ZaNTyp " +
                @" left outer join cdn.ZamElem on ZaN_GIDNumer=ZaE_GIDNumer and ZaN_GIDTyp like ZaE_GIDTyp " +
                @" left outer join CDN.TraNag tnk ON  TN.TrN_ZwrTyp = tnk.TrN_GIDTyp " +
                @" and tn.TrN_ZwrNumer = tnk.TrN_GIDNumer and tnk.TrN_GIDTyp in (2041, 2045, 2042) " +               
                @" join [CDN].[Atrybuty] a on ZaN_GIDTyp=a.Atr_ObiTyp and ZaN_GIDFirma=a.Atr_ObiFirma and ZaN_GIDNumer=a.Atr_ObiNumer and ZaN_GIDLp=a.Atr_ObiLp and a.Atr_AtkId = @atkid " +                
                @" ",
                topStr);

            qString.Append(where);
            // The GROUP BY lists every non-aggregated column, so the order lines summed above
            // collapse to one row per document and correction. The result is wrapped as t1 so the
            // outer ORDER BY can name the CorrectDate and DocumentNumber aliases.
            qString.Append(@"group by tn.TrN_GIDNumer,tn.TrN_GIDTyp,tn.TrN_TrNRok,tn.TrN_TrNSeria,tn.TrN_SpiTyp,tn.TrN_TrNTyp,tn.TrN_TrNNumer,ZaN_GIDNumer,ZaN_GIDTyp,ZaN_ZamTyp,ZaN_ZamNumer,tnk.TrN_Waluta, a.Atr_Wartosc, " +
                @"tnk.TrN_GIDTyp	,tnk.TrN_GIDNumer , tnk.TrN_Data3,ZaN_KntNumer, tnk.TrN_GIDTyp, tnk.TrN_SpiTyp,tnk.TrN_TrNTyp,tnk.TrN_TrNNumer,tnk.TrN_TrNRok,tnk.TrN_TrNSeria, tnk.TrN_Stan "+
                @",tnk.TrN_NettoR ,tnk.TrN_NettoP , tnk.TrN_VATR , tnk.TrN_VATP,tnk.TrN_KursM,tnk.TrN_KursL, " +
                @"ZaN_ZamRok,ZaN_ZamSeria,ZaN_Rodzaj, tn.TrN_NettoR,tn.TrN_VatR,tn.TrN_KursM,tn.TrN_KursL,tn.TrN_NettoP,tn.TrN_VatP,ZaN_Waluta,tn.TrN_Waluta, tn.TrN_Stan " +
                @") as t1  ");
            // Newest correction first, with ties broken by document number.
            qString.Append(@"order by CorrectDate desc, DocumentNumber ");

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getCorrectionList: " + qString.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString(), parameters);
            }
        }

        /// <summary>
        /// Lists the lines of one document identified by TrE_GIDTyp and TrE_GIDNumer. For lines
        /// flagged 'N', net and gross are the accounting values times KursM/KursL, rounded to 2
        /// decimals; e.g. 100 with KursM 4 and KursL 1 gives 400.00. Other lines report
        /// TrE_WartoscPoRabacie as both net and gross.
        /// </summary>
        public DataTable getCorrectionItemList(int type, int id)
        {
            StringBuilder qString = new StringBuilder();
            StringBuilder where = new StringBuilder();

            addWhereAnd(where, string.Format(" TrE_GIDTyp = {0} and TrE_GIDNumer = {1}  ",type,id));

            qString.AppendFormat(@"select TrE_Pozycja as 'No', TrE_TwrKod as 'ArticleCode', TrE_Ilosc, case TrE_FlagaNB when 'N' then cast(TrE_KsiegowaNetto*(TrE_KursM/TrE_KursL) as decimal (10,2)) else TrE_WartoscPoRabacie end As NetAmount_InCurrency," +
                                    @" case TrE_FlagaNB when 'N' then cast(TrE_KsiegowaBrutto*(TrE_KursM/TrE_KursL) as decimal (10,2)) else TrE_WartoscPoRabacie end As GrossAmount_InCurrency from cdn.TraElem {0} ",where);

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getCorrectionItemList: " + qString.ToString());
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(qString.ToString());
            }
        }
    }
}

/*
 * Reads document, customer and settlement data from the CDN tables. Each method opens its own
 * AdtOdbc2 connection in a using block, with the service's ServerName, UserID, Password, Database
 * and TrustedConnection values and the "{SQL Server}" driver, then runs one SQL batch. It returns
 * the DataTable, or a value or list taken from it. Integer, date and filter values are written
 * into the SQL text through interpolation or AppendFormat. Only GetWaybillFromDocument and
 * GetInvoiceIdBySalesOrderGuid pass positional ODBC parameters. GetDocumentsList builds WHERE,
 * ORDER BY and TOP fragments once and uses them in two queries, so its header table and its
 * linked-documents table are built from the same filter.
 */
using MivoZa;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Data.Odbc;
using System.Linq;
namespace RalvoNex
{
    public partial class RalvoNexService
    {
        #region Pobranie listy dokumentów
        /// <summary>
        /// Returns document headers and sets roDT to the documents linked to those headers. top
        /// applies only when positive, customerId filters only when positive, and date keeps
        /// documents dated on or after midnight of that day. methodName chooses the document type
        /// filter.
        /// </summary>
        public DataTable GetDocumentsList(int? top, int? customerId, DateTime? date, string sortBy, bool desc, string methodName, out DataTable roDT)
        {
            var query = new StringBuilder();

            var where = new StringBuilder();

            // A methodName matching none of the three cases adds no type condition, so documents
            // of every type pass this filter.
            switch (methodName)
            {
                case "GetSalesOrderHeaderList":
                    addWhereAnd(where, " TraNag.TrN_TypDokumentu = 308 ");
                    break;
                case "GetSalesInvoiceHeaderList":
                    addWhereAnd(where, " TraNag.TrN_TypDokumentu in (302) ");
                    break;
                case "GetReceiptsHeaderList":
                    addWhereAnd(where, " TraNag.TrN_TypDokumentu in (305) ");
                    break;
            }

            string order = string.Empty;

            var descStr = string.Empty;
            // Without desc the ORDER BY has no direction keyword, so SQL Server sorts ascending.
            if (desc) descStr = " desc ";

            if (string.IsNullOrWhiteSpace(sortBy))
            {
                // With no sortBy the sort uses the raw TrN_DataDok column rather than an alias, so
                // it sorts by datetime.
                order = $" order by TraNag.TrN_DataDok {descStr} ";
            }
            else
            {
                // The comparison is ordinal and case-sensitive, so "date" or "id" also fall back
                // to "Date". All seven accepted names are column aliases in both SELECT lists
                // below, so the bracketed alias resolves in either query. LastModification and
                // Date are style-120 strings (year first), so sorting them as text still follows
                // time order.
                if (!sortBy.Equals("LastModification") && !sortBy.Equals("Id")
                    && !sortBy.Equals("CustomerId") && !sortBy.Equals("NumberString")
                    && !sortBy.Equals("Date") && !sortBy.Equals("DocumentType")
                    && !sortBy.Equals("StateId") )
                {
                    sortBy = "Date";
                }
                // For example, sortBy "StateId" with desc true gives " order by [StateId]  desc ".
                order = $" order by [{sortBy}] {descStr} ";
            }

            // top is nullable: null or a value of 0 or less makes the comparison false and leaves
            // no TOP clause. top = 50 gives "top 50 ", which is placed straight after SELECT.
            string topStatement = top > 0 ? $"top {top} " : string.Empty;

            // A null customerId also compares false here, so it adds no customer filter.
            if (customerId > 0) addWhereAnd(where, $" TraNag.TrN_PodID={customerId} ");

            if (date.HasValue)
            {
                // Only the year, month and day of date are used, written without zero padding, so
                // any time part of the argument is ignored and the bound is midnight of that day.
                addWhereAnd(where, $" CONVERT(DATETIME,TraNag.TrN_DataDok, 120) >= CONVERT(DATETIME,'{date.Value.Year}-{date.Value.Month}-{date.Value.Day} 00:00:00.000', 120) ");
            }

            // Placeholder {0} takes the WHERE text, {1} the ORDER BY and {2} the TOP. The inner
            // joins drop documents with no matching customer or payment form. BnkZdarzenia is
            // joined only for non-308 types with BZd_Kierunek = 1, so type 308 rows get null
            // settlement columns. DokAtrybuty is joined through a TOP 1 subquery on code PLIK_XML,
            // so the Guid column adds at most one row per document. StateId and State test the
            // same conditions in the same order. A row matching none gets a null StateId and
            // 'uknown' as State.
            query.AppendFormat(
                @"SELECT {2}
                     TrN_TrNID AS 'Id'
                	,TrN_TypDokumentu AS 'Typ'
                	,DAt_WartoscTxt AS 'Guid'
                	,TrN_PodID AS 'CustomerId'
                	,CONVERT(VARCHAR, TrN_TS_Mod, 120) AS 'LastModification'
                	,TrN_RazemBruttoWal AS 'TotalAmount'
                	,CASE
                        WHEN LEN(TrN_Waluta) = 0 THEN 'PLN'
                        ELSE TrN_Waluta
                     END AS 'Currency'
                	,FPl_Nazwa AS 'PaymentFormName'
                	,TrN_FPlId AS 'PaymentFormId'
                	,TrN_NrListuPrzewozowego AS 'Waybill'
                	,CONVERT(VARCHAR, TrN_DataDok, 120) AS 'Date'
                	,TrN_NumerObcy AS 'ForeignNumber'
                	,TrN_NumerPelny AS 'NumberString'
                	,Knt_Kod AS 'CustomerCode'
                	,RTRIM(Knt_Nazwa1 + Knt_Nazwa2 + Knt_Nazwa3) AS 'CustomerName'
                	,TrN_TypDokumentu AS 'DocumentType'
                	,CASE WHEN TrN_TypDokumentu = 308 THEN '' ELSE CONVERT(VARCHAR, TrN_Termin,120) END AS 'PaymentDate'
                	,ISNULL(CASE BZd_Rozliczono WHEN 1 THEN(CASE WHEN YEAR(BZd_Termin) < 2100 AND DATEDIFF(d, BZd_Termin, GetDate()) > 0 THEN DATEDIFF(d, BZd_Termin, GetDate()) ELSE null END) ELSE null END, '') AS 'AfterDeadline'
                	,CASE
                        WHEN  TrN_Bufor = 1 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 2
                        WHEN TrN_Bufor = 0 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 3
                        WHEN TrN_Bufor = -1 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 35
                        WHEN TrN_ZwroconoCalaIlosc = 2 THEN 5
                        WHEN TrN_ZwroconoCalaIlosc = 3 THEN 21
                        WHEN TrN_ZwroconoCalaIlosc = 4 THEN 45
                     END AS 'StateId'
                	,CASE
                        WHEN  TrN_Bufor = 1 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 'bufor'
                        WHEN TrN_Bufor = 0 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 'zatwierdzony'
                        WHEN TrN_Bufor = -1 AND(TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1) THEN 'anulowany'
                        WHEN TrN_ZwroconoCalaIlosc = 2 THEN 'w realizacji'
                        WHEN TrN_ZwroconoCalaIlosc = 3 THEN 'zrealizowano'
                        WHEN TrN_ZwroconoCalaIlosc = 4 THEN 'zamknięto'
                        ELSE 'uknown'
                     END AS 'State'
                	,CASE
                        BZd_Rozliczono WHEN 0 THEN null
                        ELSE
                            CASE
                                BZd_Kierunek WHEN 1 THEN BZd_Kwota-BZd_KwotaRoz
                                ELSE null
                            END
                     END AS 'ToPay'
                	,CASE
                        WHEN TrN_TypDokumentu = 308 THEN ''
                        ELSE CONVERT(VARCHAR, BZd_DataRoz,120) 
                	 END AS 'SettlementDate'
                FROM CDN.TraNag WITH(NOLOCK)
                    JOIN CDN.Kontrahenci WITH(NOLOCK)ON TrN_PodID = Knt_KntId
                    JOIN CDN.FormyPlatnosci WITH(NOLOCK) ON TrN_FPlId = FPl_FPlId
                    LEFT JOIN CDN.BnkZdarzenia WITH(NOLOCK) ON TrN_TrNID = BZd_DokumentID AND TrN_TypDokumentu != 308 AND BZd_Kierunek = 1
                    LEFT JOIN CDN.DokAtrybuty WITH(NOLOCK) ON DAt_DAtId = (SELECT TOP 1 DAt_DAtId  FROM CDN.DokAtrybuty  WITH(NOLOCK) WHERE DAt_Kod = 'PLIK_XML' AND DAt_TrNId = TrN_TrNID )  
                    {0} {1}"
                ,where, order, topStatement);

            #region

            // Repeats the header selection with the same WHERE, ORDER BY and TOP and the same
            // StateId mapping, but without the attribute join. It stores those rows in a table
            // variable and then cross-applies cdn.Powiazania to each one. The result pairs each
            // header's Id and DocumentType with the NumberString of every related row. Headers
            // that Powiazania returns nothing for drop out. The INSERT maps columns by position,
            // so the style-120 strings for LastModification and Date are converted back into
            // datetime columns.
            var rawDocsQ = new StringBuilder();
            rawDocsQ.AppendFormat(@"DECLARE @MyTable TABLE
(
  TrN_TrNID int ,
  TrN_TypDokumentu int,
  TrN_NumerPelny varchar(31),
  TrN_PodID int,
  TrN_TS_Mod datetime,
  TrN_DataDok datetime,
  StateId int
)
INSERT INTO @MyTable (TrN_TrNID, TrN_TypDokumentu, TraNag.TrN_NumerPelny, TrN_PodID, TrN_TS_Mod, TrN_DataDok, StateId)
SELECT {2}
	TraNag.TrN_TrNID as 'Id',
	TraNag.TrN_TypDokumentu as 'DocumentType',
	TraNag.TrN_NumerPelny as 'NumberString',
	TrN_PodID as 'CustomerId',
	convert(varchar,TrN_TS_Mod,120) as 'LastModification',
	convert(varchar,TrN_DataDok,120) as 'Date',
	(CASE WHEN  TrN_Bufor = 1 and (TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 2
	   WHEN  TrN_Bufor = 0 and (TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 3
	   WHEN  TrN_Bufor = -1 and (TrN_ZwroconoCalaIlosc IS NULL OR TrN_ZwroconoCalaIlosc = 1)  THEN 35
	   WHEN TrN_ZwroconoCalaIlosc = 2 THEN 5
	   WHEN TrN_ZwroconoCalaIlosc = 3 THEN 21
	   WHEN TrN_ZwroconoCalaIlosc = 4 THEN 45 END) as 'StateId'
FROM cdn.TraNag with(nolock) 
    JOIN CDN.Kontrahenci WITH(NOLOCK)ON TrN_PodID = Knt_KntId
    JOIN CDN.FormyPlatnosci WITH(NOLOCK) ON TrN_FPlId = FPl_FPlId
    LEFT JOIN CDN.BnkZdarzenia WITH(NOLOCK) ON TrN_TrNID = BZd_DokumentID AND TrN_TypDokumentu != 308 AND BZd_Kierunek = 1
 {0} {1}
SELECT
	TraNag.TrN_TrNID as 'Id',
	TraNag.TrN_TypDokumentu as 'DocumentType',
	b.TrN_NumerPelny as 'NumberString',
	TrN_PodID as 'CustomerId'
FROM @MyTable as TraNag 
Cross apply cdn.Powiazania (TrN_TrNID, TrN_TypDokumentu) as b  ", where, order, topStatement);


            #endregion

            // Only the header query is logged; rawDocsQ is never written to the log.
            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - " + methodName + " " + query.ToString());

            // Both queries run on the same connection, and roDT is assigned before the return, so
            // the out parameter is set on the normal path.
            using (var adtO = new AdtOdbc2())
            {
                adtO.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var rDT = adtO.getDataTable(query.ToString());
                roDT = adtO.getDataTable(rawDocsQ.ToString());
                return rDT;
            }

        }
        #endregion

        #region Pobranie historii klienta
        /// <summary>
        /// Returns the document history for the customer, its child contractors (Knt_NadID equal to
        /// customerId) and its own parent. Types 302 and 305 are always included, and 308 is added
        /// when withOrders is true. The first UNION branch starts from item rows. The second adds
        /// type 302 headers with TrN_Rodzaj 302010 and TrN_Korekta 6 whose TrN_Bufor is not -1.
        /// Both branches use only active warehouses.
        /// </summary>
        public DataTable GetCustomerHistory(int customerId, DateTime? date, bool withOrders)
        {
            var dokTyp = withOrders
                ? "(302,305,308)"
                : "(302,305)";

            // Empty when date is null. Otherwise the same condition is appended to both UNION
            // branches, so both start at midnight of that day.
            var additionalDate = date.HasValue ? $"AND CONVERT(DATETIME,TrN_DataDok, 120) >= CONVERT(DATETIME,'{date.Value.Year}-{date.Value.Month}-{date.Value.Day} 00:00:00.000', 120) " : "";

            // The warehouse join matches either the source or the target warehouse, and one
            // document has many item rows. DISTINCT and UNION without ALL collapse the resulting
            // duplicate rows into one per distinct value set. Zaleglosc is the sum of bzd_kierunek
            // times the unsettled system amount over the document's type-1 events, or 0 when there
            // are none. Inactive item rows are kept only for TrN_Rodzaj 302200 or 302202 with
            // TrN_Bufor above -1, or when a type-305 relation exists.
            var query = $@"
SELECT DISTINCT convert(varchar,TrN_DataDok,120) as DataDok ,CDN.TypDokumentu(TrN_TypDokumentu) As TypDokumentu, TrN_TrNID,TrN_NumerPelny As NumerPelny,TrN_RazemNetto As WartoscNetto,TrN_RazemVAT As WartoscVAT,TrN_RazemBrutto As WartoscBrutto,IsNull((select sum(bzd_kierunek*(bzd_kwotasys - bzd_kwotarozsys)) 
from cdn.bnkzdarzenia with(nolock)
where bzd_dokumentid = TrN_TrnId and BzD_DokumentTyp = 1), 0) As Zaleglosc,(select Knt_LimitFlag from cdn.Kontrahenci with(nolock) where Knt_KntId = {customerId}) as Knt_LimitFlag,Pod_LimitKredytu As LimitKredytowy,TrN_TypDokumentu As TrnTyp,Pod_PodId,Pod_Kod As KntKod,CASE TrN_TypDokumentu WHEN 301 THEN TrN_NumerObcy WHEN 307 THEN TrN_NumerObcy ELSE '' END As NumerObcy,TrN_TrnId As TrnId,TrN_Bufor As 
Bufor,TrN_VaNID As VaNId,TrN_DekID As DekId FROM CDN.TraElem with(nolock) JOIN CDN.TraNag with(nolock) ON TrE_TrNId = TrN_TrNId 
JOIN CDN.PodmiotyView ON Pod_PodId = TrE_PodId AND Pod_PodmiotTyp = TrE_PodmiotTyp  
JOIN cdn.Magazyny M ON M.Mag_MagId = TrN_MagZrdId OR M.Mag_MagId = TrN_MagDocId  
WHERE ((TrE_Aktywny=1 OR (((TrN_Rodzaj=302200 AND TrN_Bufor>-1) OR (TrN_Rodzaj=302202  AND TrN_Bufor>-1) OR (SELECT Count(*) 
FROM CDN.TraNagRelacje N with(nolock) WHERE TrR_FATyp=305 And N.TrR_TrNId=TrE_TrNId)>0) AND TrE_Aktywny=0)) AND (TrE_PodmiotTyp = 1 AND 
(TrE_PodId IN (SELECT {customerId} UNION SELECT Knt_KntID FROM CDN.Kontrahenci with(nolock) WHERE Knt_NadID = {customerId} UNION SELECT Knt_NadID FROM CDN.Kontrahenci with(nolock) WHERE Knt_KntID = {customerId}))) AND (Mag_MagId in (Select Mag_MagId from cdn.Magazyny with(nolock) where Mag_NieAktywny = 0))) AND TrE_TypDokumentu IN {dokTyp} 
{additionalDate}
UNION 
SELECT DISTINCT convert(varchar,TrN_DataDok,120) as DataDok ,CDN.TypDokumentu(TrN_TypDokumentu) As TypDokumentu, TrN_TrNID,TrN_NumerPelny As NumerPelny,TrN_RazemNetto As WartoscNetto,TrN_RazemVAT As WartoscVAT,TrN_RazemBrutto As WartoscBrutto,IsNull((select sum(bzd_kierunek*(bzd_kwotasys - bzd_kwotarozsys)) 
 from cdn.bnkzdarzenia with(nolock) where bzd_dokumentid = TrN_TrnId and BzD_DokumentTyp = 1), 0) As Zaleglosc,(select Knt_LimitFlag from cdn.Kontrahenci with(nolock) where Knt_KntId = {customerId}) as Knt_LimitFlag, Pod_LimitKredytu As LimitKredytowy,TrN_TypDokumentu As TrnTyp,Pod_PodId,Pod_Kod As KntKod,CASE TrN_TypDokumentu WHEN 301 THEN TrN_NumerObcy WHEN 307 THEN TrN_NumerObcy ELSE '' END As NumerObcy,TrN_TrnId As TrnId,TrN_Bufor As Bufor,TrN_VaNID As VaNId,TrN_DekID As DekId 
 FROM CDN.TraNag with(nolock) JOIN CDN.PodmiotyView ON Pod_PodId = TrN_PodId AND Pod_PodmiotTyp = TrN_PodmiotTyp  JOIN cdn.Magazyny M ON M.Mag_MagId = TrN_MagZrdId OR M.Mag_MagId = TrN_MagDocId  WHERE TrN_TypDokumentu=302 AND TrN_Rodzaj=302010 AND TrN_Korekta = 6 AND TrN_Bufor <> -1 AND ((TrN_PodmiotTyp = 1 AND (TrN_PodId IN (SELECT {customerId} UNION SELECT Knt_KntID FROM CDN.Kontrahenci with(nolock) WHERE Knt_NadID = {customerId} UNION SELECT Knt_NadID FROM CDN.Kontrahenci with(nolock) WHERE Knt_KntID = {customerId})     ))
  AND (Mag_MagId in (Select Mag_MagId from cdn.Magazyny with(nolock) where Mag_NieAktywny = 0)))
{additionalDate}
ORDER BY TrN_TrnId
";
            // The whole UNION runs as one batch and its result is returned unchanged.
            using (var adtO = new AdtOdbc2())
            {
                adtO.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adtO.getDataTable(query);
            }
        }
        #endregion

        #region Pobranie limitu klienta
        /// <summary>
        /// Returns at most one row: none when no contractor has this id. limit_used is 0 when the
        /// stored value is null. overdue sums the unsettled system amounts of events with
        /// BZd_Kierunek 1 and BZd_Rozliczono 1 whose BzD_DataReal is before today. The time is
        /// stripped from GETDATE(), so an event due today is not yet counted, and the sum is 0 when
        /// nothing matches.
        /// </summary>
        public DataTable GetCustomerLimit(int customerId)
        {
            string query = $@"
select ISNULL(knt_LimitKredytuWykorzystany,0) limit_used, ISNULL((SELECT Sum(Bzd_KwotaSys-Bzd_KwotaRozSys) 
FROM cdn.BnkZdarzenia WHERE BzD_Kierunek=1 AND Bzd_Rozliczono=1  AND BzD_DataReal < Convert(DATE,GETDATE(),120)  AND BzD_PodmiotTyp = 1 
AND BzD_PodmiotId = knt_kntid),0) overdue
from cdn.kontrahenci where knt_kntid = {customerId}
";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adtOdbc2.getDataTable(query);
            }
        }
        #endregion

        #region Pobranie salda klienta
        /// <summary>
        /// Lists open items for every contractor whose Knt_GlID equals customerId, in the empty
        /// currency and dated up to now. Events become RS_DokumentTyp 1 and bank records become 2.
        /// Settlements count only when dated up to now or undated, and HAVING drops items that are
        /// fully settled. The outer query puts the remainder of events, and of records with
        /// BZp_Kierunek -1, into kwota_wn, and records with direction 1 into kwota_ma. For example,
        /// an event of 100 settled by 30 gives kwota_wn 70 and kwota_ma 0.
        /// </summary>
        public DataTable GetCustomerBalance(int customerId)
        {
            string query = $@"
select 
	a.RS_Kwota,
	a.RS_Rozliczono,
	a.RS_Numer,
	a.RS_DokumentId,
	a.RS_DokumentTyp,
	ISNULL((CASE WHEN a.RS_DokumentTyp = 1 THEN a.RS_Kwota - a.RS_Rozliczono  
		 WHEN a.RS_DokumentTyp = 2 AND (SELECT BZp_Kierunek FROM cdn.BnkZapisy with(nolock) WHERE BZp_BZpID = a.RS_DokumentId) = -1 THEN a.RS_Kwota - a.RS_Rozliczono  END),0) as kwota_wn,
	ISNULL((CASE WHEN a.RS_DokumentTyp = 2 AND (SELECT BZp_Kierunek FROM cdn.BnkZapisy with(nolock) WHERE BZp_BZpID = a.RS_DokumentId) = 1 THEN a.RS_Kwota - a.RS_Rozliczono  END),0) as kwota_ma
from 
(SELECT BZd_Kwota As RS_Kwota, IsNull(SUM(BRK_Kwota),0) As RS_Rozliczono, CASE WHEN BZd_NumerObcy<>'' THEN BZd_NumerObcy WHEN BZd_NumerPelny<>'' THEN BZd_NumerPelny ELSE CAST (BZd_Opis As VARCHAR(30)) END As RS_Numer, 1 As RS_DokumentTyp, BZd_BZdId As RS_DokumentId, BZd_NieNaliczajOdsetek As RS_NieNaliczajOdsetek 
FROM CDN.BnkZdarzenia with(nolock) LEFT OUTER JOIN (CDN.BnkRozRelacje with(nolock) JOIN CDN.BnkRozKwoty with(nolock) ON BRR_BRKId = BRK_BRKId) 
	ON BZd_BZdId = BRR_ZDokId AND BRR_ZDokTyp = 1 AND (BRK_DataDok<=GETDATE() OR BRK_DataDok Is NULL) JOIN CDN.DokDefinicje with(nolock) ON DDf_DDfID = BZd_DDfID 
WHERE BZd_PodmiotTyp = 1 AND BZd_PodmiotID IN (SELECT Knt_KntID FROM cdn.Kontrahenci with(nolock) WHERE Knt_GlID = {customerId}) AND BZd_Waluta = '' AND BZd_Rozliczono<>0 AND BZd_DataDok<=GETDATE() 
  GROUP BY BZd_Kwota, BZd_BZdId, CASE WHEN BZd_NumerObcy<>'' THEN BZd_NumerObcy WHEN BZd_NumerPelny<>'' THEN BZd_NumerPelny ELSE CAST (BZd_Opis As VARCHAR(30)) END, BZd_NieNaliczajOdsetek HAVING BZd_Kwota<>IsNull(SUM(BRK_Kwota),0) 
UNION ALL SELECT BZp_Kwota As RS_Kwota, IsNull(SUM(BRK_Kwota),0) As RS_Rozliczono, BZp_NumerPelny As RS_Numer, 2 As RS_DokumentTyp, BZp_BZpId As RS_DokumentId, 0 As RS_NieNaliczajOdsetek 
FROM CDN.BnkZapisy with(nolock) LEFT OUTER JOIN (CDN.BnkRozRelacje with(nolock)JOIN CDN.BnkRozKwoty with(nolock) ON BRR_BRKId = BRK_BRKId) ON BZp_BZpId = BRR_ZDokId AND BRR_ZDokTyp = 2 AND (BRK_DataDok <= GETDATE() OR BRK_DataDok Is NULL) 
JOIN CDN.DokDefinicje with(nolock) ON DDf_DDfID = BZp_DDfID WHERE BZp_PodmiotTyp = 1 AND BZp_PodmiotID IN (SELECT Knt_KntID FROM cdn.Kontrahenci with(nolock) WHERE Knt_GlID = {customerId}) AND BZp_Waluta = '' 
AND BZp_Rozliczono<>0 AND BZp_DataDok <= GETDATE()  GROUP BY BZp_Kwota, BZp_BzpId, BZp_NumerPelny HAVING BZp_Kwota<>IsNull(SUM(BRK_Kwota),0)) as a";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adtOdbc2.getDataTable(query);

            }

        }
        #endregion

        #region Pobranie atrybutów z dokumentu po id
        /// <summary>
        /// Returns (DAt_Kod, DAt_WartoscTxt) pairs for one document in the order the rows come
        /// back, since the query has no ORDER BY. Repeated codes stay as separate pairs. It returns
        /// null, not an empty list, when there are no rows, so callers must check for null.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAttributes(int objectId)
        {
            var query = $"select DAt_Kod, DAt_WartoscTxt from cdn.DokAtrybuty with(nolock) where DAt_TrNId = {objectId}";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var dt = adtOdbc2.getDataTable(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    return (from dr in dt.AsEnumerable()
        select new KeyValuePair<string, string>(
            dr.Field<string>("DAt_Kod"),
            dr.Field<string>("DAt_WartoscTxt")
        )).ToList();
                }
                return null;
            }
        }
        #endregion

        #region Pobranie pozycji dokumentu
        public DataTable GetDocumentItems(int invoiceId)
        {
            StringBuilder query = new StringBuilder();

            // Returns every TraElem column for the document plus its header's TrN_TypNB, taken by
            // a correlated subquery, with rows ordered by TrE_Lp.
            query.AppendFormat(" select *, (select TrN_TypNB from cdn.tranag with(nolock) where TrN_TrNID = tre_trnid) as TrN_TypNB from cdn.TraElem with(nolock) where TrE_TrNId = {0} order by TrE_Lp asc", invoiceId);

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return adtOdbc2.getDataTable(query.ToString());
            }
        }
        #endregion

        #region Pobranie atrybutów pozycji dokumentu
        /// <summary>
        /// Same pattern as GetAttributes, keyed on an item id and ordered by TrA_Lp. It returns
        /// null when the item has no attributes.
        /// </summary>
        public List<KeyValuePair<string, string>> GetDocumentItemsAtr(int elemId)
        {
            var query = $"select * from cdn.TraElemAtr with(nolock) where TrA_TrEId = {elemId} order by TrA_Lp asc";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var dt = adtOdbc2.getDataTable(query);

                if (dt != null && dt.Rows.Count > 0)
                {
                    return (from dr in dt.AsEnumerable()
                            select new KeyValuePair<string, string>(
                                dr.Field<string>("TrA_Kod"),
                                dr.Field<string>("TrA_Wartosc")
                            )).ToList();
                }

                return null;
            }
        }
        #endregion
        #region Pobranie id PA z powiązań z RO

        /// <summary>
        /// Asks cdn.Powiazania for documents linked to roId as type 308 and keeps the first
        /// non-correction type 305 row. TOP 1 has no ORDER BY, so when several match, which one
        /// returns is not fixed. The result is null when none match.
        /// </summary>
        public int? GetPAIdByRO(int roId)
        {
            string query = $@" 
                SELECT TOP 1 
                    TrN_TrNId 
                FROM 
                    CDN.Powiazania({roId}, 308) 
                WHERE 
                    TrN_TypDokumentu = 305 
                    AND TrN_Korekta = 0";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var dt = adtOdbc2.getDataTable(query);

                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0].Field<int?>("TrN_TrNId");

                return null;
            }
        }

        #endregion

        #region Pobranie id FS z powiązań z RO

        /// <summary>
        /// Identical to GetPAIdByRO except that it looks for type 302.
        /// </summary>
        public int? GetFSIdByRO(int roId)
        {
            string query = $@" 
                SELECT TOP 1 
                    TrN_TrNId 
                FROM 
                    CDN.Powiazania({roId}, 308) 
                WHERE 
                    TrN_TypDokumentu = 302 
                    AND TrN_Korekta = 0";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var dt = adtOdbc2.getDataTable(query);

                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0].Field<int?>("TrN_TrNId");

                return null;
            }
        }

        /// <summary>
        /// Reads TrN_FaId straight from the header row instead of going through cdn.Powiazania. The
        /// result is null when the header is missing or the column holds NULL.
        /// </summary>
        public int? GetFSIdByRO2(int roId)
        {
            string query = $@"select TrN_FaId
                            from CDN.Tranag
                            where
                            TrN_TrNID = {roId}";

            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var dt = adtOdbc2.getDataTable(query);

                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0].Field<int?>("TrN_FaId");

                return null;
            }
        }

        #endregion

        #region get shipping number

        public string GetWaybillFromDocument(long GidNumer)
        {
            string nrListuPrzewozowego = string.Empty;
            // The ? marker is bound by position. ODBC ignores the "@id" name on the parameter
            // below, and the same holds for the later query.
            string query =
                @"
               SELECT TOP (1) TrN_NrListuPrzewozowego FROM cdn.TraNag with(nolock) WHERE TrN_TrNID = ?";
            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                var dt = adtOdbc2.getDataTable(query, new List<OdbcParameter> { new OdbcParameter("@id", GidNumer) });
                if (dt.Rows.Count > 0)
                {
                    // TOP (1) limits the result to one row, so this takes the header's waybill
                    // when the header exists.
                    nrListuPrzewozowego = dt.Rows.Count == 1
                        ? dt.Rows[0].Field<string>("TrN_NrListuPrzewozowego")
                        : "";
                }

                // The fallback runs only when the header has no waybill and the id fits in int,
                // because the cast below would not keep a larger value.
                if (GidNumer <= int.MaxValue && string.IsNullOrWhiteSpace(nrListuPrzewozowego))
                {
                    // Only a positive id from getExternalReleaseIdBySalesOrderId leads to the
                    // attribute lookup. Zero or a negative value leaves the empty string as the
                    // result.
                    int externalReleaseId = getExternalReleaseIdBySalesOrderId((int)GidNumer);
                    if (externalReleaseId > 0) {
                        // Reuses the open connection to read the DPD_WAYBILL attribute of that
                        // other document. The result is an empty string unless exactly one row is
                        // found.
                        query =
                            @"SELECT TOP 1 [DAt_WartoscTxt] FROM [CDN].[DokAtrybuty] WITH(NOLOCK) WHERE DAt_TrNId = ? AND DAt_Kod = 'DPD_WAYBILL'";
                        dt = adtOdbc2.getDataTable(query, new List<OdbcParameter> { new OdbcParameter("@id", externalReleaseId) });
                        nrListuPrzewozowego = dt.Rows.Count == 1
                            ? dt.Rows[0].Field<string>("DAt_WartoscTxt")
                            : "";
                    }
                }
                return nrListuPrzewozowego;
            }
        }

        #endregion


        #region get Invoice from Sales Order

        /// <summary>
        /// Finds the type 308 document whose attribute, named by Settings.attributeName_PlikXML,
        /// holds this guid. It first looks for a direct relation to a 302 or 305 document. If there
        /// is none, it follows a relation through a type 306 document to a 302 or 305 document. It
        /// returns -4 when no order matches the guid and -5 when the order has no linked document.
        /// </summary>
        public int GetInvoiceIdBySalesOrderGuid(string guid)
        {
            string query =
                @"
                DECLARE @roId int
DECLARE @fsId int
select @roId = DAt_TrNId from cdn.DokAtrybuty with(nolock) 	join [CDN].[TraNag] with(nolock) on  DAt_TrNId  = TRN_TrNId  where DAt_Kod = ? AND DAt_WartoscTxt = ?  AND TrN_TypDokumentu = 308

IF @roId IS NULL
    SET @fsId = -4
ELSE
BEGIN

    select @fsId = TrR_FaId
    from cdn.TraNagRelacje with(nolock)
    where TrR_TrNId = @roId
            and TrR_TrNTyp = 308
            and TrR_FaTyp in (302,305)
	
	IF @fsId IS NULL

    BEGIN
        select @fsId = wz.TrR_FaId
        from cdn.TraNagRelacje as ro with(nolock)
            join cdn.TraNagRelacje as wz with(nolock)
        on ro.TrR_FaTyp = wz.TrR_TrNTyp and ro.TrR_FaId = wz.TrR_TrNId and ro.TrR_FaTyp = 306 and wz.TrR_FaTyp in (302,305)
		where ro.TrR_TrNId = @roId and ro.TrR_TrNTyp = 308

    END
END

SELECT ISNULL(@fsId, -5) as Id";
            using (var adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // The parameter order must match the ? markers: the attribute code first, then the
                // guid.
                var dt = adtOdbc2.getDataTable(query, new List<OdbcParameter> { new OdbcParameter("@xml", Settings.attributeName_PlikXML), new OdbcParameter("@guid", guid) });
                // ISNULL in the last SELECT means the batch ends with exactly one non-null Id row,
                // which is read here as an int.
                return dt.Rows[0].Field<int>("Id");
            }
        }


        #endregion

    }
}

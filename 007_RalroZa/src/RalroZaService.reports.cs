/*
 * Runs read-only reporting queries for the service. Each method builds SQL Server query text with
 * string.Format, opens a new AdtOdbc2 connection with the service's connection settings and
 * returns the result as a DataTable. The using block disposes the connection afterwards. Integer
 * day counts in the database become dates by adding them to a fixed base date, and modification
 * stamps by adding seconds to another base. Text columns go through nested REPLACE calls that
 * remove four control characters. dataTableToSettlementsListXml reads the column aliases produced
 * by getCustomerSettlements, and the two header-list methods add optional filters, a row cap and a
 * whitelisted sort column.
 */
using MivoZa;
using Logger;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace RalroZa
{
    public partial class RalroZaService
    {
        #region raporty

        /// <summary>
        /// Returns the contact persons of the customer whose number is objectId, one row per
        /// non-archived person; an unknown number gives an empty table.
        /// </summary>
        public DataTable getPersons(int objectId)
        {
            // The dictionary is left-joined with its category test inside the ON clause. A person
            // with no decision role, or with a role from another category, still appears and gets
            // an empty string as role. Each free-text column has the four control characters
            // removed, while numbers and flags come back as stored. KnS_Archiwalny is selected,
            // but the WHERE clause keeps it at 0 in every row.
            string query = string.Format(@"
                select 
	            KnS_KntLp,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Nazwa, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Nazwa,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Tytul, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Tytul,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Dzial, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Dzial,
	            ISNULL(SLW_WartoscS, '') as 'role',
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Stanowisko, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Stanowisko,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Telefon, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Telefon,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_TelefonK, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_TelefonK,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Notatki, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Notatki,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_EMail, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_EMail,
	            REPLACE(REPLACE(REPLACE(REPLACE(KnS_Fax, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as KnS_Fax,
	            KnS_Upowazniona,
	            KnS_UpowaznionaZam,
	            KnS_UpoDoK,
	            KnS_Archiwalny
            from cdn.KntOsoby with(nolock)
                left join cdn.slowniki with(nolock) on KnS_RolaDecyzyjna = SLW_ID
                and slw_kategoria = 'Role decyzyjne'
            where KnS_Archiwalny = 0
                and KnS_KntNumer = {0}"
            , objectId);
            
            // A new connection is opened for each call, and the using block disposes it after the
            // table is returned, also when connect or getDataTable throws. The other query methods
            // repeat this pattern.
            using (var odbc = new AdtOdbc2())
            {
                // connect has to run before getDataTable on the same object, because the query is
                // executed over that connection.
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns every credit limit row of the customer, with the stored start and end day
        /// numbers turned into DateTime values.
        /// </summary>
        public DataTable getCustomerCreditLimits(int customerId)
        {
            // Dates are stored as day counts from the base date in the query, so a stored 0 yields
            // the base date itself and a stored 1 yields the next day.
            string query = string.Format(@"
                SELECT
                  klk.KLK_Id AS 'Id',
                  DATEADD(day, klk.KLK_DataOd, CONVERT(DATETIME, '1800-12-28', 120)) AS 'DateFrom',
                  DATEADD(day, klk.KLK_DataDo, CONVERT(DATETIME, '1800-12-28', 120)) AS 'DateTo',
                  klk.KLK_MaxLimitWart AS 'Amount',
                  klk.KLK_LimitPoTerminie AS 'AmountAfterPaymentTerm'
                FROM[CDN].[KntLimityK] klk WITH(NOLOCK)
                WHERE KLK_KntNumer = {0}"
            , customerId);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns open receivables for payment reminders. With customerId null every buyer is
        /// included; otherwise only documents whose buyer card has that number are returned.
        /// </summary>
        public DataTable getCustomerSettlements(int? customerId = null)
        {
            string queryFilterCustomerBuyer = "";
            if(customerId != null)
            {
                // The filter starts with AND so it can follow the last fixed condition of the
                // WHERE clause; when customerId is null the slot receives the empty string and
                // adds nothing.
                queryFilterCustomerBuyer = string.Format("AND buyer.Knt_GidNumer = {0} ", customerId);
            }

            // Payer and buyer are two joins on the same customer table, so the payer and the buyer
            // of one document can differ. The attribute class is found by name and left-joined to
            // the payer, so a payer without that attribute passes the first test and only the
            // value 'NIE' excludes one. A payer with a NULL or empty tax number fails len(...) > 0
            // and drops out. ValueNoSettled is cast to decimal(10,2), and rows are sorted by payer
            // code.
            string query = string.Format(@"
                SELECT 
					payer.Knt_GIDNumer AS 'CustomerPayerId',
					REPLACE(REPLACE(REPLACE(REPLACE(payer.Knt_Akronim, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS 'CustomerPayerCode',
	                buyer.Knt_GidNumer AS 'CustomerBuyerId',
	                REPLACE(REPLACE(REPLACE(REPLACE(buyer.Knt_Akronim, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS 'CustomerBuyerCode', 
	                DATEADD(DAY, PRLV_Data,CONVERT(DATETIME,'1800-12-28',120)) as 'DocumentDate', 
	                PRLV_Dokument as 'DocumentNumber', 
	                PRLV_Kwota AS 'ValueDocument',
	                CAST (PRLV_PozostajePLN AS decimal(10,2)) AS 'ValueNoSettled', 
	                tp.TrP_Typ AS 'SettleType',
	                DATEADD(DAY, PRLV_Termin,CONVERT(DATETIME,'1800-12-28',120)) as 'PaymentDate',
	                DATEADD(DAY,  PRLV_SpodziewanyTermin ,CONVERT(DATETIME,'1800-12-28',120)) as 'PaymentDateExpected'
                FROM 
                	CDN.PreliminarzView pv
                		INNER JOIN CDN.TraPlat tp ON tp.TrP_GIDNumer = pv.PRLV_GIDNumer AND tp.TrP_GIDTyp = pv.PRLV_GIDTyp
                		JOIN CDN.KntKarty payer ON PRLV_KnpNumer = payer.Knt_GIDNumer AND PRLV_KnpTyp = payer.Knt_GIDTyp 
						JOIN CDN.KntKarty buyer ON PRLV_KntNumer = buyer.Knt_GIDNumer AND PRLV_KntTyp = buyer.Knt_GIDTyp
                		LEFT JOIN CDN.Atrybuty a ON payer.Knt_GIDTyp = a.Atr_ObiTyp AND payer.Knt_GIDFirma = a.Atr_ObiFirma AND payer.Knt_GIDNumer = a.Atr_ObiNumer AND payer.Knt_GIDLp = a.Atr_ObiLp AND a.Atr_AtkId = (SELECT Atk_ID FROM  CDN.AtrybutyKlasy WHERE AtK_Nazwa = 'Przypominaj o płatności') 
                WHERE 
                	(a.Atr_Wartosc NOT LIKE 'NIE' OR a.Atr_Wartosc IS NULL) 
                	AND (payer.Knt_Typ <> 8 AND PRLV_NaleznosciZobowiazania = 1 AND PRLV_Pozostaje > 0 AND PRLV_Rozliczony <> 2 AND prlv_gidtyp in (2033,2034) AND PRLV_Dokument NOT LIKE 'RS-%' )   
                	AND len(payer.Knt_Nip) > 0 
                    {0}
                ORDER BY  payer.Knt_Akronim", queryFilterCustomerBuyer);
            
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            } 
        }

        /// <summary>
        /// Turns the table from getCustomerSettlements into an XML document whose Settlements root
        /// holds one Settlement element per row. A null table or one with no rows yields just the
        /// empty root. The column names read here must match that query's aliases, or the row
        /// indexer throws.
        /// </summary>
        public XDocument dataTableToSettlementsListXml(DataTable settlementsListDT)
        {
            XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", null));

            XElement settlementsEl = new XElement("Settlements");
            doc.Add(settlementsEl);

            if (settlementsListDT != null && settlementsListDT.Rows.Count > 0)
                foreach (DataRow row in settlementsListDT.Rows)
                {
                    // Non-date cells go through ToString, so a DBNull cell becomes an empty
                    // element. The three dates are read with Field<DateTime>, which throws on
                    // DBNull, and are written with dots between hour, minute, second and
                    // milliseconds, e.g. a time part of 14.05.09.120.
                    settlementsEl.Add(new XElement("Settlement",
                        new XElement("CustomerPayerId", row["CustomerPayerId"].ToString()),
                        new XElement("CustomerPayerCode", row["CustomerPayerCode"].ToString()),
                        new XElement("CustomerBuyerId", row["CustomerBuyerId"].ToString()),
                        new XElement("CustomerBuyerCode", row["CustomerBuyerCode"].ToString()),
                        new XElement("DocumentDate", row.Field<DateTime>("DocumentDate").ToString("yyyy-MM-dd HH.mm.ss.fff")),
                        new XElement("DocumentNumber", row["DocumentNumber"].ToString()),
                        new XElement("ValueDocument", row["ValueDocument"].ToString()),
                        new XElement("ValueNoSettled", row["ValueNoSettled"].ToString()),
                        new XElement("SettleType", row["SettleType"].ToString()),
                        new XElement("PaymentDate", row.Field<DateTime>("PaymentDate").ToString("yyyy-MM-dd HH.mm.ss.fff")),
                        new XElement("PaymentDateExpected", row.Field<DateTime>("PaymentDateExpected").ToString("yyyy-MM-dd HH.mm.ss.fff")
                    )));
                }
            return doc;
        }

        /// <summary>
        /// Returns the name and the cleaned value of the attributes with object type 32, customerId
        /// as Atr_ObiNumer and personLp as Atr_ObiLp. The inner join drops any attribute whose
        /// class row is missing.
        /// </summary>
        public DataTable getPersonAtr(int customerId, int personLp)
        {
            string query = string.Format(@"
select AtK_Nazwa, REPLACE(REPLACE(REPLACE(REPLACE([Atr_Wartosc], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS [Atr_Wartosc]
from cdn.Atrybuty with(nolock)
join cdn.AtrybutyKlasy with(nolock)
on Atr_AtkId = AtK_ID
where Atr_ObiTyp = 32 and Atr_ObiNumer = {0} and Atr_ObiLp = {1}", customerId, personLp);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// An end day of 93890 is sent as an empty string, and any other end date is cast to
        /// varchar(30), so callers get text rather than a DateTime in KtO_DataDo.
        /// </summary>
        public DataTable getCustomerAssistant(int objectId)
        {
            // Only non-archived staff linked with KtO_KntTyp 32 are returned. Prc_Name joins both
            // first names with one space and trims the result, so an empty second name leaves no
            // trailing space: 'X ' and '' give 'X'. The start date stays a DateTime.
            string query = string.Format(@"SELECT
                                            Prc_GIDNumer AS [Prc_Id]
                                            ,Prc_Akronim
                                            ,DATEADD(day,KtO_DataOd,CONVERT(DATETIME,'1800-12-28',120)) as KtO_DataOd
                                            ,(CASE WHEN KtO_DataDo = 93890 THEN '' ELSE  CAST(DATEADD(day,KtO_DataDo,CONVERT(DATETIME,'1800-12-28',120)) as varchar(30)) END) as KtO_DataDo
                                            ,LTRIM(RTRIM(RTRIM(Prc_Imie1) + ' ' + LTRIM(Prc_Imie2))) AS Prc_Name  
                                            ,Prc_Nazwisko         
                                            ,Prc_EMail
                                            ,Prc_EMail2
                                            ,Prc_Telefon1 AS Prc_TelefonFirmowy
                                            ,Prc_Telefon2 AS Prc_TelefonWewnetrzny
                                        FROM 
	                                        [CDN].[KntOpiekun] WITH(NOLOCK) 
	                                        JOIN CDN.PrcKarty WITH(NOLOCK) ON KtO_PrcNumer = Prc_GIDNumer
                                        WHERE Prc_Archiwalny = 0 AND KtO_KntTyp = 32 and KtO_KntNumer = {0}", objectId);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns one row per region entry of the customer, each holding the result of
        /// CDN.PobierzSciezkeRejonu for that region. The column has no alias, so callers have to
        /// read it by position.
        /// </summary>
        public DataTable getCustomerRegion(int objectId)
        {
            string query = string.Format(@"select (SELECT [CDN].[PobierzSciezkeRejonu] (KnR_Rejon))
from cdn.KntRejony with(nolock)
where KnR_KntNumer = {0}", objectId);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns the tax and relation flags of each customer card with that number, or an empty
        /// table when there is none.
        /// </summary>
        public DataTable getCustomerType(int objectId)
        {
            string query = string.Format(@"
            select
 Knt_RolnikRyczaltowy,
 Knt_Powiazany,
 Knt_PlatnikVat,
 Knt_PodatnikiemNabywca,
 Knt_StanPostep,
 Knt_ExpoKraj
from cdn.KntKarty with(nolock) where Knt_GIDNumer = {0}", objectId);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns one row per group the customer belongs to, holding the group's path, the group
        /// number and its sync id. A customer in no group gets an empty table.
        /// </summary>
        public DataTable getCustomerGroups(int objectId)
        {
            // For each group number of the customer (rows of type 32), the cursor walks up the
            // group rows of type -32. Each step reads a group's code and parent number and puts
            // the code, plus a backslash, in front of the text built so far, while the parent
            // number read stays above -1. Example: group 7 'Sub' has parent 3 'Top', whose parent
            // is -1, so @name becomes 'Sub\' and then 'Top\Sub\'. The substring drops the final
            // backslash and stores 'Top\Sub', with syncId taken from the starting group's row.
            string query = string.Format(@"
declare @tempTb TABLE ([path] varchar(250), gid int, syncId int)
declare @Gid int
DECLARE cur SCROLL CURSOR FOR
select KnG_GrONumer
from cdn.KntGrupy with(nolock)
where KnG_GIDTyp = 32 and KnG_GIDNumer = {0}

OPEN cur
FETCH NEXT FROM cur into @Gid
WHILE @@FETCH_STATUS=0
BEGIN
declare @name varchar(1000)
declare @tempName varchar(100)
declare @mainGid int
declare @syncId int
set @mainGid = @Gid;
set @name = '';
select @syncId = KnG_SyncId from cdn.KntGrupy with(nolock) where KnG_GIDNumer = @Gid and KnG_GIDTyp = -32
while @Gid > -1
	BEGIN
		select @tempName = KnG_Akronim, @Gid = KnG_GrONumer from cdn.KntGrupy with(nolock) where KnG_GIDNumer = @Gid and KnG_GIDTyp = -32
		set @name = @tempName + '\' + @name		
	END

insert into @tempTb ([path], gid, syncId)
VALUES ((Select substring(@name, 1, LEN(@name) - 1)), @mainGid, @syncId)

FETCH NEXT FROM cur into @Gid
END
CLOSE cur
DEALLOCATE cur 

Select * from @tempTb
", objectId);

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(query);
            }
        }

        /// <summary>
        /// Returns sales order headers with line totals, shaped by optional filters, an optional
        /// row cap and a sort column from a fixed list. The format slots are {0} for the WHERE
        /// text, {1} for ORDER BY, {2} for TOP and {3} for the delivery article code.
        /// </summary>
        public DataTable getSalesOrderHeaderList(int? top, int? customerId, DateTime? date, string sortBy, bool desc, bool onlyWithAtomStoreId, string deliveryArticleCode) 
        {
            // sql receives the final statement, and sb_where collects the conditions passed to
            // addWhereAnd and is written into slot {0}.
            StringBuilder sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            //szukamy zamowien sprzedaży 1280
            addWhereAnd(sb_where, " ZaN_ZamTyp = 1280 ");
            
            string topStr;
            // top is nullable: null and any value of 0 or below compare false here, so no TOP is
            // added and every matching row is returned.
            if (top > 0)
            {
                topStr = string.Format("top {0} ", top);
            }
            else
            {
                topStr = string.Empty;
            }

            //sortowanie zwrot i nazwa pola
            string order = string.Empty;
            string descStr;
            if (desc)
            {
                descStr = " desc ";
            }
            else
            {
                descStr = string.Empty;
            }
            if (string.IsNullOrWhiteSpace(sortBy))
            {
                // Without sortBy the raw issue day number is used, which orders rows the same way
                // as the Date alias.
                order = string.Format(" order by ZaN_DataWystawienia {0} ", descStr);
            }
            else
            {
                // The name is compared case-sensitively against this list, so any other value,
                // including 'date' in lower case, is replaced by Date. It then goes inside
                // brackets in ORDER BY, which refers to the select's output aliases.
                if (!sortBy.Equals("LastModification")
                    && !sortBy.Equals("Id")
                    && !sortBy.Equals("CustomerId")
                    && !sortBy.Equals("NumberString")
                    && !sortBy.Equals("Date")
                    && !sortBy.Equals("DocumentType")
                    && !sortBy.Equals("NetValue")
                    && !sortBy.Equals("Description")
                    && !sortBy.Equals("StateId"))
                {
                    sortBy = "Date";
                }
                // descStr is either empty or ' desc ', so leaving desc false gives SQL Server's
                // default ascending order.
                order = string.Format(" order by [{0}] {1} ", sortBy, descStr);
            }


            // As with top, a null customerId compares false, so no customer condition is added.
            if (customerId > 0)
            {
                addWhereAnd(sb_where, string.Format(" ZaN_KntNumer={0} ", customerId));
            }
            if (date != null)
            {
                // ZaN_LastMod counts seconds from its base date, so the given date is turned into
                // the same count before comparing; a moment one day after the base maps to 86400.
                // The date parts are formatted into the text and converted by SQL Server with
                // style 120.
                addWhereAnd(sb_where, string.Format(" ZaN_LastMod >= DATEDIFF(s,CONVERT(DATETIME,'1990-01-01',120),CONVERT(DATETIME,'{0}-{1}-{2} {3}:{4}:{5}', 120)) "
                    , date.Value.Year, date.Value.Month, date.Value.Day, date.Value.Hour, date.Value.Minute, date.Value.Second));
            }

            if (onlyWithAtomStoreId)
            {
                // Keeps only orders that carry a value of attribute a, the class named by
                // Settings.attributeName_PlikXML; that value is also returned as Guid.
                addWhereAnd(sb_where, " a.Atr_Wartosc is not null ");
            }

            // Single quotes are doubled because the code is placed inside the quoted literal
            // '{3}'. A null code formats as an empty string, so lines are then compared with ''.
            string deliveryArticleCodeSql = deliveryArticleCode?.Replace("'", "''");

            // Each order is joined to its lines, so the header columns are grouped and Value sums
            // the discounted value of all lines, while DeliveryValue sums only the lines whose
            // article code equals the delivery code. Order dates are day counts and
            // LastModification is a second count, each added to its own base date. PersonName is
            // filled only when the order's person type is 32. The attribute class id is taken with
            // top 1 from the classes carrying the configured name.
            sql.AppendFormat(@"select {2} 
ZaN_GIDNumer as 'Id', 
a.Atr_Wartosc as 'Guid', 
ZaN_KntNumer as 'CustomerId', 
DATEADD(s,ZaN_LastMod,CONVERT(DATETIME,'1990-01-01', 120)) as 'LastModification', 
ZaN_SpDostawy as 'DeliveryTypeCode',
sum(case ZaE_TwrKod when '{3}' then  ZaE_WartoscPoRabacie else 0 end ) as 'DeliveryValue', 
ZaN_AdWNumer as 'ShipmentAddressId', 
ZaN_DokumentObcy as 'ForeignNumber',  
CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'NumberString', 
KnS_Nazwa as 'PersonName', 
ZaN_KnSLp as 'PersonLp',
DATEADD(day,ZaN_DataWystawienia,convert(datetime, '18001228', 112)) as 'Date',
DATEADD(day,ZaN_DataRealizacji,convert(datetime, '18001228', 112)) as 'DateRealization', 
ZaN_ZamTyp as 'DocumentType' ,  
sum(ZaE_WartoscPoRabacie) as 'Value',
ZaN_Waluta as 'CurrencyCode', 
case ZaN_FlagaNB when 'N' then 1 else 0 end as 'IsNetValue'  /*, CAST (sum(case when ZaE_FlagaNB='N' then ZaE_WartoscPoRabacie else case when ZaE_StawkaPod>0 and ZaE_WartoscPoRabacie>0 then   ZaE_WartoscPoRabacie / ((ZaE_StawkaPod/100)+1) else ZaE_WartoscPoRabacie end end ) AS decimal (17,2)) as 'NetValue' */, 
ZaN_Stan as 'StateId', 
ZaN_FormaNazwa as 'PaymentFormName', 
ZaN_FormaNr as 'PaymentFormId', 
ZaN_TerminPlatnosci as 'PaymentDate', 
m.MAG_Kod as 'WarehouseCode',
ow.Ope_Ident as 'IssuedByCode',
ow.Ope_Nazwisko as 'IssuedByName'
from  [CDN].[ZamNag] with(nolock)
left outer join cdn.Magazyny m with(nolock) on m.MAG_GIDNumer = ZaN_MagNumer
left outer join CDN.OpeKarty ow with(nolock) on ow.Ope_GIDNumer = ZaN_OpeNumerW
left outer join cdn.ZamElem with(nolock) on ZaN_GIDNumer=ZaE_GIDNumer 
left outer join cdn.KntOsoby with(nolock) on KnS_KntTyp=ZaN_KnSTyp AND KnS_KntNumer=ZaN_KnSNumer AND KnS_KntLp=ZaN_KnSLp AND ZaN_KnSTyp=32 
left outer join [CDN].[Atrybuty] a with(nolock) on Zan_GIDTyp=a.Atr_ObiTyp and Zan_GIDFirma=a.Atr_ObiFirma and Zan_GIDNumer=a.Atr_ObiNumer and Zan_GIDLp=a.Atr_ObiLp and a.Atr_AtkId = (select top 1 Atk_ID from CDN.AtrybutyKlasy with(nolock) where AtK_Nazwa='" + Settings.attributeName_PlikXML + @"')   {0} 
group by ZaN_GIDNumer,ZaN_AdWNumer, ZaN_KntNumer,ZaN_GIDTyp,ZaN_ZamTyp,ZaN_Rodzaj,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria,ZaN_DataWystawienia,ZaN_ZamTyp,ZaN_DokumentObcy,ZaN_Stan, ZaN_FormaNazwa, ZaN_FormaNr, ZaN_TerminPlatnosci, ZaN_DataRealizacji, KnS_Nazwa,ZaN_KnSLp, ZaN_SpDostawy ,ZaN_FlagaNB, ZaN_Waluta, ZaN_LastMod, a.Atr_Wartosc, m.MAG_Kod,  ow.Ope_Ident, ow.Ope_Nazwisko
{1}", sb_where, order, topStr, deliveryArticleCodeSql);
            // When this test setting is on, the full query text is written to the log before it
            // runs.
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getSalesOrderHeaderList: " + sql.ToString());
            }
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(sql.ToString());
            }
        }
        
        /// <summary>
        /// Returns sales document headers with amounts and settlement state, and invoice picks
        /// which document types are included. Filters, TOP and sorting work as in
        /// getSalesOrderHeaderList, with the date filter applied to the document day number
        /// TrN_Data2.
        /// </summary>
        public DataTable getSalesInvoiceHeaderList(int? top, int? customerId, DateTime? date, string sortBy, bool desc, bool invoice) 
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            //Faktura sprzedaży 2033 lub paragon fiskalny 2037 / faktura detaliczna 2034
            if (invoice)
            {
                addWhereAnd(sb_where, " TrN_GIDTyp in (2033, 2037) ");
            }
            else
            {
                addWhereAnd(sb_where, " TrN_GIDTyp in (2034) ");
            }

            string topStr;
            if (top > 0)
            {
                topStr = string.Format("top {0} ", top);
            }
            else
            {
                topStr = string.Empty;
            }

            //sortowanie zwrot i nazwa pola
            string order = string.Empty;
            string descStr;
            if (desc)
            {
                descStr = " desc ";
            }
            else
            {
                descStr = string.Empty;
            }
            if (string.IsNullOrWhiteSpace(sortBy))
            {
                // Without sortBy the raw day number TrN_Data2 is used, which matches the order of
                // the Date alias.
                order = string.Format(" order by TrN_Data2 {0} ", descStr);
            }
            else
            {
                // As in the order list, any name outside this case-sensitive list becomes Date;
                // this list also accepts Value.
                if (!sortBy.Equals("LastModification")
                    && !sortBy.Equals("Id")
                    && !sortBy.Equals("CustomerId")
                    && !sortBy.Equals("NumberString")
                    && !sortBy.Equals("Date")
                    && !sortBy.Equals("DocumentType")
                    && !sortBy.Equals("Value")
                    && !sortBy.Equals("StateId"))
                {
                    sortBy = "Date";
                }
                // "Value" has no column of its own: it sorts by TotalAmount.
                order = string.Format(" order by [{0}] {1} ", sortBy == "Value" ? "TotalAmount" : sortBy, descStr);
            }


            if (customerId > 0)
            {
                addWhereAnd(sb_where, string.Format(" TrN_KntNumer={0} ", customerId));
            }
            if (date != null)
            {
                // This filter counts days, not seconds, from the day base, so only the date part
                // of the given value affects which TrN_Data2 values pass.
                addWhereAnd(sb_where, string.Format(" TrN_Data2 >= DATEDIFF(day,CONVERT(DATETIME,'1800-12-28',120),CONVERT(DATETIME,'{0}-{1}-{2} {3}:{4}:{5}', 120)) "
                    , date.Value.Year, date.Value.Month, date.Value.Day, date.Value.Hour, date.Value.Minute, date.Value.Second));
            }


            // TotalAmount is net plus VAT for PLN; otherwise it is the currency value plus VAT
            // scaled by KursM / KursL, so VAT 23 with KursL 4 and KursM 1 adds 5.75. ToPay
            // subtracts the sum of R2_KwotaWal1 over settlements naming the document on either
            // side, and falls back to the total when none exist. AfterDeadline is 0 when that
            // remainder is 0, otherwise the days from the due date to now. State is NULL outside
            // 1-6, OrderNo is cut to 20 characters, and SettlementDate stays NULL unless
            // TrN_DataRoz is positive.
            sql.AppendFormat(@"
select 
 {2}
 TrN_GIDNumer as 'Id'
,TrN_GIDTyp as 'Typ'
,TrN_KntNumer as 'CustomerId'
,DATEADD(S, TrN_LastMod, CONVERT(DATETIME, '1990-01-01', 120)) as 'LastModification'
,cast(IIF(trn_waluta = 'PLN', (TrN_NettoR + TrN_VatR), TrN_WartoscWal +(TrN_VatR/TrN_KursL*TrN_KursM)) as decimal (18,2)) as 'TotalAmount'
,TrN_Waluta as 'Currency'
,TrN_FormaNazwa as 'PaymentFormName'
,TrN_FormaNr as 'PaymentFormId'
,TrN_SposobDostawy as 'DeliveryTypeCode'
,DATEADD(DAY, TrN_Data2, CONVERT(DATETIME,'1800-12-28',120)) as 'Date'
,TrN_ZamDokumentObcy as 'ForeignNumber'
,CDN.NumerDokumentu(TraNag.TrN_GIDTyp,TraNag.TrN_SpiTyp,TraNag.TrN_TrNTyp,TraNag.TrN_TrNNumer,TraNag.TrN_TrNRok,TraNag.TrN_TrNSeria,TraNag.TrN_TrNMiesiac) as 'NumberString'
,Knt_Akronim as 'CustomerCode'
,RTRIM(Knt_Nazwa1 + Knt_Nazwa2 + Knt_Nazwa3) as 'CustomerName'
,TrN_TrNTyp as 'DocumentType'
,DATEADD(DAY, TrN_Termin, CONVERT(DATETIME,'1800-12-28',120)) as 'PaymentDate'
,(CASE 
	WHEN ISNULL((Select cast(IIF(trn_waluta = 'PLN', (TrN_NettoR + TrN_VatR), TrN_WartoscWal +(TrN_VatR/TrN_KursL*TrN_KursM)) as decimal (18,2)) - Sum(R2_KwotaWal1) from cdn.Rozliczenia with(nolock) where (R2_Dok1Typ = TrN_GIDTyp and R2_Dok1Numer = TrN_GIDNumer) OR (R2_Dok2Typ = TrN_GIDTyp and R2_Dok2Numer = TrN_GIDNumer)),(TrN_NettoR + TrN_VatR)) = 0
	THEN 0 ELSE (DATEDIFF(DAY, DATEADD(DAY, TrN_Termin, CONVERT(DATETIME,'1800-12-28',120)), CONVERT(DATETIME, GETDATE(), 120))) 
	END) as 'AfterDeadline'
,TrN_Stan as 'StateId'
,(CASE TrN_Stan WHEN 1 THEN 'Dokument w buforze' 
				WHEN 2 THEN 'Dokument w buforze po reedycji'
				WHEN 3 THEN 'Dokument zamknięty'
				WHEN 4 THEN 'Dokument w trakcie rozliczania'
				WHEN 5 THEN 'Dokument zamknięty, rozliczony'
				WHEN 6 THEN 'Dokument anulowany' END) as 'State'
,ISNULL((Select cast(IIF(trn_waluta = 'PLN', (TrN_NettoR + TrN_VatR), TrN_WartoscWal +(TrN_VatR/TrN_KursL*TrN_KursM)) as decimal (18,2)) - Sum(R2_KwotaWal1) from cdn.Rozliczenia with(nolock) where (R2_Dok1Typ = TrN_GIDTyp and R2_Dok1Numer = TrN_GIDNumer) OR (R2_Dok2Typ = TrN_GIDTyp and R2_Dok2Numer = TrN_GIDNumer)),(cast(IIF(trn_waluta = 'PLN', (TrN_NettoR + TrN_VatR), TrN_WartoscWal +(TrN_VatR/TrN_KursL*TrN_KursM)) as decimal (18,2)))) as 'ToPay'
,CAST(ISNULL((select SUM(TrP_PozostajeSys) from CDN.TraPlat with(nolock) where TrP_Rozliczona = 2 And TrP_GIDNumer = TrN_GIDNumer), 0) / TrN_KursL * TrN_KursM  as decimal(18, 2))'DoNotSettleAmount'
, (select 
isnull(substring(CDN.NumerDokumentu( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria,ZaN_ZamMiesiac),1,20),'') 
from cdn.ZamNag with(nolock)
where ZaN_GIDNumer = TrN_ZaNNumer and ZaN_GIDTyp = TrN_ZanTyp)  as 'OrderNo',

(CASE WHEN TrN_DataRoz > 0 THEN (select DATEADD(day,TrN_DataRoz,CONVERT(DATETIME,'1800-12-28',120))) ELSE NULL END) as 'SettlementDate'

from cdn.TraNag with(nolock) join cdn.KntKarty with(nolock)
	on TrN_KntNumer = Knt_GIDNumer and TrN_KntTyp =Knt_GIDTyp {0} {1}",sb_where, order, topStr);
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getSalesInvoiceHeaderList: " + sql.ToString());
            }

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return odbc.getDataTable(sql.ToString());
            }
        }



        #endregion
    }
}

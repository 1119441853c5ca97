/*
 * Builds SQL text for a SQL Server database and runs it over ODBC to count and list articles, list
 * employees, read customer attributes and bank accounts, look up a document's related parent
 * document and write a document attribute. Each query method creates its own AdtOdbc2 in a using
 * block and connects it with the service's server, credentials, database and trusted-connection
 * fields and the "{SQL Server}" driver. Each method builds its query in a StringBuilder and, where
 * needed, collects OdbcParameter values whose order must follow the order of the '?' placeholders
 * in the text. The two getArticleDT methods append the same group, modification-time, sync-date
 * and attribute filters in the same order. The static helpers only build response objects or XML
 * envelopes and touch no database.
 */
using MivoZa;
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Text;
using System.Collections.Generic;
using RalvoNex.Custom_Objects;
using Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Returns the number of groups in the result, grouped by article code and also by
        /// warehouse symbol when forEachWarehouseSeparately is set. The final query is one SELECT
        /// over articles joined to their quantity rows, filtered by an IN subquery that picks
        /// articles by warehouse, date, recipe components and group. For example, 3 articles found
        /// in 2 warehouses with forEachWarehouseSeparately give up to 6 groups, and so 6.
        /// </summary>
        public int GetArticleQuantityCount(String articleGroup = null, bool subArticleGroup = true, List<String> warehouseCodeList = null, 
            bool lastTwoDays = false, bool forEachWarehouseSeparately = false, bool includeRecipeStock = false, int lastDayCount = 1)
        {
            // Unlike the other methods here, this one connects before building the SQL, so the
            // connection stays open while the text is assembled.
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                StringBuilder sb = new StringBuilder();
                List<OdbcParameter> listParameters = new List<OdbcParameter>();
                // An empty list is treated the same as null, so no warehouse block or warehouse
                // filter is emitted.
                bool isWarehouse = warehouseCodeList != null && warehouseCodeList.Count > 0;


                if (isWarehouse)
                {
                    // Fills a table variable with the ids of the warehouses whose symbols are in
                    // the list. One '?' is emitted per code, e.g. three codes give "?,?,?".
                    // Because this block is the first text in the query, its parameters must be
                    // the first ones in listParameters.
                    sb.AppendFormat
            (
            @"
    DECLARE @WarehouseId TABLE
	(
		id int
	)

	INSERT INTO @WarehouseId
	SELECT Mag_MagId
	FROM
	CDN.Magazyny with(nolock)
	WHERE 
	Mag_Symbol in ({0})
", String.Join(",", warehouseCodeList.Select(code => "?"))
);
                    for (int i = 0; i < warehouseCodeList.Count; i++)
                    {
                        // The ODBC provider binds '?' placeholders by position, so only the order
                        // of these values matters, not the names.
                        listParameters.Add(new OdbcParameter("@WarehouseCode" + i, warehouseCodeList[i]));
                    }
                }

                //zapytanie
                sb.AppendLine("SELECT TOP 1 count(*) OVER () FROM CDN.Towary Towary with(nolock) LEFT OUTER JOIN CDN.TwrIlosci Ilosci with(nolock) ON Towary.Twr_TwrId = Ilosci.TwI_TwrId ");
                // This join supplies the Mag alias used by the final GROUP BY on Mag.Mag_Symbol
                // and by the warehouse filter in the recipe branch.
                if (forEachWarehouseSeparately)
                {
                    sb.Append("LEFT OUTER JOIN CDN.Magazyny Mag ON mag.Mag_MagId = TwI_MagId ");
                }
                sb.AppendLine(" WHERE ");
                // sprawdzanie Czy magazyn jest
                if (isWarehouse)
                {
                    sb.Append
                     (" Ilosci.TwI_MagId IN\r\n" +
                    "                (SELECT id\r\n" +
                    "                    FROM @WarehouseId) AND");
                }
                // Keeps only undated quantity rows or the latest dated row not after now for the
                // same article. With a warehouse list, the latest row is also matched on the same
                // warehouse id (or both ids null). Without a list, it is taken from rows that have
                // no warehouse.
                sb.Append
                (" (TwI_Data IS NULL OR Ilosci.TwI_Data = (SELECT TOP 1 Aktualne.TwI_Data FROM CDN.TwrIlosci Aktualne with(nolock) WHERE ");
                if (isWarehouse)
                    sb.Append("((Ilosci.TwI_MagId IS NULL AND Aktualne.TwI_MagId IS NULL) OR  Ilosci.TwI_MagId = Aktualne.TwI_MagId) ");
                else
                    sb.Append("Aktualne.TwI_MagId is null ");
                sb.Append("AND Aktualne.TwI_TwrId = Ilosci.TwI_TwrId AND Aktualne.TwI_Data <= CURRENT_TIMESTAMP ORDER BY Aktualne.TwI_Data DESC))  ");
                // Opens the subquery that selects article ids; it stays open until the ") "
                // appended after the group filter.
                sb.Append("AND Twr_TwrId IN (  ");

                //pierwsza częsc zapytania
                sb.Append("SELECT DISTINCT  Towary.Twr_TwrId FROM CDN.Towary Towary ");
                sb.Append("LEFT OUTER JOIN CDN.TwrIlosci Ilosci ON Towary.Twr_TwrId = Ilosci.TwI_TwrId ");
                if (forEachWarehouseSeparately)
                {
                    sb.Append("LEFT OUTER JOIN CDN.Magazyny Mag ON mag.Mag_MagId = TwI_MagId ");
                }
                sb.Append(" WHERE ");

                //część z składnikiem
                if (includeRecipeStock)
                {
                    // Adds an alternative to the article's own quantity filter: articles that are
                    // the product of a recipe whose components have quantity rows matching the
                    // same warehouse and date rules. The parentheses opened here are closed by ")
                    // " after the date filter, by ") OR (" and by " )) " after the plain filter,
                    // so the two alternatives are OR'd.
                    sb.Append("((Twr_TwrId IN (");
                    sb.Append(" SELECT DISTINCT PdR_TwrId\r\n " +
                               "\r\n" +
                                "                 FROM   CDN.ProdReceptury with(nolock)\r\n" +
                                "                JOIN CDN.ProdSkladniki with(nolock) ON " +
                                " PdR_PdRId = PdS_PdRId");
                    // With a warehouse list, only recipe components assigned to one of the listed
                    // warehouses are joined.
                    if (isWarehouse)
                        sb.Append("  AND" +
                                    "(PdS_MagId IN (SELECT id" +
                                    " FROM   @WarehouseId)) ");
                    sb.Append(" LEFT OUTER JOIN cdn.twrilosci Ilosci  with(nolock)\r\n" +
                                "                    ON PdS_twrid = Ilosci.twi_twrid");
                    sb.Append(" WHERE ");
                    if (isWarehouse)
                        sb.Append(" Ilosci.TwI_MagId in (Select id from @WarehouseId) ");
                    else
                    {
                        // Without a warehouse list, per-warehouse mode accepts quantity rows that
                        // have any warehouse, and otherwise only rows with no warehouse.
                        if (forEachWarehouseSeparately)
                            sb.Append(" Ilosci.TwI_MagId is not null ");
                        else
                            sb.Append(" Ilosci.TwI_MagId is null ");
                    }

                    // The window length is lastDayCount days despite the flag's name. E.g.
                    // lastDayCount 3 emits DATEADD(DAY, -3, CURRENT_TIMESTAMP), keeping rows dated
                    // within the last three days up to now. The value is an int, so it is written
                    // into the text directly.
                    if (lastTwoDays)
                    {
                        sb.Append(" AND TwI_Data <= CURRENT_TIMESTAMP " +
                            " AND TwI_Data >= DATEADD(DAY, -" + lastDayCount.ToString() + ", CURRENT_TIMESTAMP)   ");
                    }
                    else
                    {
                        // A no-op condition that keeps the preceding text followed by AND valid
                        // when no date window is requested.
                        sb.Append(" AND  1=1 ");
                    }

                    sb.Append(") ");
                    // Refers to the Mag alias, which is joined into the subquery only in
                    // per-warehouse mode, the same case that guards this line.
                    if (forEachWarehouseSeparately)
                    {
                        if(isWarehouse)
                            sb.Append(" AND  mag.Mag_MagId in (Select id from @WarehouseId) ");
                    }
                    sb.Append(") OR (");
                }

                //pierwsza łityła częśc zapytania
                if (isWarehouse)
                    sb.Append(" Ilosci.TwI_MagId in (Select id from @WarehouseId) ");
                else
                {
                    // Same warehouse choice as in the recipe branch, this time for the article's
                    // own quantity rows.
                    if (forEachWarehouseSeparately)
                        sb.Append(" Ilosci.TwI_MagId is not null ");
                    else
                        sb.Append(" Ilosci.TwI_MagId is null ");
                }

                // Same date window as the recipe branch, built from lastDayCount.
                if (lastTwoDays)
                {
                    sb.Append(" AND TwI_Data <= CURRENT_TIMESTAMP " +
                        " AND TwI_Data >= DATEADD(DAY, -" + lastDayCount.ToString() + ", CURRENT_TIMESTAMP)   ");
                }
                else
                {
                    sb.Append(" AND  1=1 ");
                }

                

                // Closes both the article's own condition and the outer parenthesis that wraps the
                // two alternatives.
                if (includeRecipeStock)
                    sb.Append(" )) ");

                //grupa
                if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup == true))
                {
                    sb.Append("and Towary.twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                    sb.Append("left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                    sb.Append("where [TwG_GIDTyp]=16 ");
                    if (subArticleGroup)
                    {
                        sb.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                        listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                        listParameters.Add(new OdbcParameter("@ArticleSubGroup", articleGroup + "\\%"));
                    }
                    else
                    {
                        sb.Append(" and Sciezka like ? ");
                        listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    }
                    sb.Append("group by g.twg_gidnumer) ");
                }
                // Closes the article-id subquery opened before the first SELECT DISTINCT.
                sb.Append(") ");
                string magConcat = "";
                if (forEachWarehouseSeparately)
                {
                    magConcat = ",Mag.Mag_Symbol ";
                }
                // The grouping makes count(*) OVER () return the number of groups rather than the
                // number of quantity rows.
                sb.AppendLine(" GROUP BY Towary.Twr_Kod " + magConcat);

                // When the test-mode setting is on, the full SQL is written to the log before it
                // runs; parameter values are not included.
                if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - GetArticleQuantityCount: " + sb.ToString());

                DataTable dtLarge = adt.getDataTable(sb.ToString(), listParameters);
                // With no matching groups, TOP 1 yields no row and the method returns 0. A first
                // cell that does not parse as an int raises an exception.
                if (dtLarge != null && dtLarge.Rows.Count > 0)
                {
                    int count;
                    if (Int32.TryParse((dtLarge.Rows[0][0]).ToString(), out count))
                    {
                        return count;
                    }
                    else
                    {
                        throw new Exception("Błąd w funkcji GetArticleQuantityCount - nie zwrocila int");
                    }
                }
                else
                {
                    return 0;
                }

            }


        }

        /// <summary>
        /// Counts the rows that getArticleDT would filter on, using the same group,
        /// modification-hour, sync-date and attribute conditions. It returns the parsed count or
        /// throws; the initial -1 is never returned, because TryParse overwrites it and any failure
        /// ends in the throw.
        /// </summary>
        public int getArticleDTCount(int? lastModHour = null, string articleGroup = null, bool subArticleGroup = true, string articlesOnlyWithAttributeCode = null, DateTime? lastSyncDate = null)
        {
            int returnValue = -1;

            StringBuilder sb = new StringBuilder();
            List<OdbcParameter> listParameters = new List<OdbcParameter>();

            //zapytanie
            sb.AppendFormat("select count(*) from CDN.Towary ");
            // With an attribute code, the count is over article–attribute join rows, so an article
            // is counted once for each matching attribute row.
            if (!string.IsNullOrWhiteSpace(articlesOnlyWithAttributeCode))
            {
                sb.Append("join CDN.TwrAtrybuty on TwA_TwrId = Twr_TwrId join CDN.DefAtrybuty on DeA_DeAId = TwA_DeAId ");
            }

            // Tracks whether a WHERE has already been written, so each later filter is prefixed
            // with " where " the first time and " and " after that.
            bool needAnd = false;
            //grupa
            if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup == true))
            {
                sb.Append("where twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                sb.Append("where [TwG_GIDTyp]=16 ");
                if (subArticleGroup)
                {
                    sb.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                    listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    listParameters.Add(new OdbcParameter("@ArticleSubGroup", articleGroup + "\\%"));
                }
                else
                {
                    sb.Append(" and Sciezka like ? ");
                    listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                }
                sb.Append("group by g.twg_gidnumer) ");
                needAnd = true;
            }

            System.Console.WriteLine("lastModHour: {0}", lastModHour);
            // Zero, negative or null hours add no filter. E.g. 24 keeps articles whose
            // modification time is at most 24 hour boundaries before now, as DATEDIFF counts
            // boundaries crossed. The int is written into the text directly.
            if (lastModHour != null && lastModHour.Value > 0)
            {
                if (needAnd)
                    sb.Append(" and ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.AppendFormat("Datediff(hour,Twr_TS_Mod, getdate()) <= {0} ", lastModHour);
            }

            // Inclusive lower bound on the modification timestamp. Its parameter is added after
            // the group parameters, matching the order of the placeholders.
            if (lastSyncDate != null)
            {
                if (needAnd)
                    sb.Append(" and ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.Append(" [Twr_TS_Mod] >= ? ");
                listParameters.Add(new OdbcParameter("@LastSyncDate", lastSyncDate.Value));
            }
            // The attribute code is passed as a LIKE pattern; its parameter comes last, as does
            // its placeholder.
            if (!string.IsNullOrWhiteSpace(articlesOnlyWithAttributeCode))
            {
                if (needAnd)
                    sb.Append(" and ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.Append(" DeA_Kod like ? ");
                listParameters.Add(new OdbcParameter("@AttributeCode", articlesOnlyWithAttributeCode));
            }

            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getArticleDTCount: " + sb.ToString());

			// Unlike the logger call above, this console output runs on every call.
			System.Console.WriteLine("getArticleDTCount:");
			System.Console.WriteLine(sb.ToString());
			System.Console.WriteLine();
			using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dtLarge = adt.getDataTable(sb.ToString(), listParameters);
                if (dtLarge != null && dtLarge.Rows.Count > 0)
                {
                    if (Int32.TryParse((dtLarge.Rows[0][0]).ToString(), out returnValue))
                    {
                        return returnValue;
                    }
                }
                // Reached when the query returns no row or a value that is not an int.
                throw new Exception("Nieudana próba pobrania");
            }
        }

        /// <summary>
        /// Returns one row per matching article, with renamed columns for code, name, VAT,
        /// catalogue number, EAN, description, producer, group path, archive flag, default price
        /// and its type and currency, weight, modification time and main unit. The filters and
        /// their parameter order match getArticleDTCount.
        /// </summary>
        public DataTable getArticleDT(int? lastModHour = null, string articleGroup = null, bool subArticleGroup = true, string onlyWithAttirubteCode = null, DateTime? lastSyncDate = null)
        {
            StringBuilder sb = new StringBuilder();
            List<OdbcParameter> listParameters = new List<OdbcParameter>();

            //zapytanie
            sb.Append
            (@"SELECT 
                            REPLACE([Twr_Kod],char(0x3a),'') AS 'article_kod' 
                            ,Twr_TwrId
                            ,Twr_Nazwa AS 'article_nazwa'
                            ,Twr_Stawka AS 'vat' 
                            ,Twr_NumerKat AS 'nazwa_obca'
                            ,Twr_Ean AS 'ean' 
                            ,Twr_Opis AS 'opis'
                            ,Prd_Nazwa AS 'producent'
                            ,Sciezka AS 'grupa'
                            ,CASE Twr_NieAktywny 
                                WHEN 1 THEN 'True' 
                                ELSE 'False' 
                             END AS 'archiwalny'
                            ,TwC_Wartosc AS 'cena_domyslna'
                            ,CASE TwC_Typ 
                                WHEN 1 THEN 'Net' 
                                WHEN 2 THEN 'Gross' 
                                ELSE 'Uknown' 
                            END AS 'cena_domyslna_typ' 
                            ,TwC_Waluta AS 'cena_domyslna_waluta'
                            ,[Twr_WagaKG] AS 'waga'
                            ,'KG' AS 'waga_jm' 
                            ,Twr_TS_Mod AS 'LastModL' 
                            ,Twr_JM AS 'jedn_glowna' 
							,NULL AS 'jedn_glowna_ilosc_miejsc_po_przc'
                        FROM 
                            CDN.Towary 
                            LEFT JOIN CDN.Producenci ON Prd_PrdId = Twr_PrdID
                            LEFT JOIN CDN.WELBELIO_fnTwrGrupyAtomStore() ON GIDNumer=[Twr_TwGGIDNumer]
                            LEFT JOIN CDN.TwrCeny ON TwC_TwrID=Twr_TwrId AND TwC_TwCNumer=Twr_TwCNumer /*TwC_Typ - netto/brutto*/ ");


            // As in the count method, an article appears once for each attribute row that matches
            // the code.
            if (!string.IsNullOrWhiteSpace(onlyWithAttirubteCode))
            {
                sb.Append("JOIN CDN.TwrAtrybuty ON TwA_TwrId = Twr_TwrId JOIN CDN.DefAtrybuty ON DeA_DeAId = TwA_DeAId ");
            }

            //grupa
            bool needAnd = false;
            if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup == true))
            {
                sb.Append("where twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                sb.Append("LEFT JOIN CDN.TwrGrupyView ON twg_grONumer=gidnumer ");
                sb.Append("where [TwG_GIDTyp]=16 ");
                if (subArticleGroup)
                {
                    sb.Append(" AND ( Sciezka like ? or Sciezka like ?) ");
                    listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    listParameters.Add(new OdbcParameter("@ArticleSubGroup", articleGroup + "\\%"));
                }
                else
                {
                    sb.Append(" AND Sciezka like ? ");
                    listParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                }
                sb.Append("group by g.twg_gidnumer) ");
                needAnd = true;
            }

            if (lastModHour != null && lastModHour.Value > 0)
            {
                if (needAnd)
                    sb.Append(" AND ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.AppendFormat("Datediff(hour,Twr_TS_Mod, getdate()) <= {0} ", lastModHour);
            }

            if(lastSyncDate != null)
            {
                if (needAnd)
                    sb.Append(" AND ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.Append(" [Twr_TS_Mod] >= ? ");
                listParameters.Add(new OdbcParameter("@LastSyncDate", lastSyncDate.Value));
            }
            if (!string.IsNullOrWhiteSpace(onlyWithAttirubteCode))
            {
                if (needAnd)
                    sb.Append(" AND ");
                else
                {
                    sb.Append(" where ");
                    needAnd = true;
                }
                sb.Append(" DeA_Kod like ? ");
                listParameters.Add(new OdbcParameter("@AttributeCode", onlyWithAttirubteCode));
            }

            // Newest modifications come first; the ORDER BY follows the filters, so it stays valid
            // whether or not a WHERE was written.
            sb.Append("order by Twr_TS_Mod desc ");

            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getArticleDT: " + sb.ToString());

            System.Console.WriteLine("getArticleDT:");
            System.Console.WriteLine(sb.ToString());
            System.Console.WriteLine();
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                // The table is returned from inside the using block, so the adapter is disposed
                // after getDataTable has returned.
                return adt.getDataTable(sb.ToString(), listParameters);
            }
        }

        /// <summary>
        /// Lists employment records grouped per employee and function, with the highest PRE_PreId
        /// of each group in an unnamed last column. With all true, the left join also keeps
        /// employees whose function row is missing. With all false, the LIKE on the function name
        /// drops those employees and keeps only functions containing 'kierowc'.
        /// </summary>
        public DataTable getEmployees(bool all)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"
select PRE_PraId, PRE_Kod, PRE_Imie1, PRE_Nazwisko, PRE_Filtr, DKM_Nazwa, max(PRE_PreId)
from cdn.PracEtaty with (nolock) left join cdn.DaneKadMod with (nolock)
on PRE_ETADkmIdFunkcja = DKM_DkmId and DKM_Rodzaj = 2 ");
            if (!all)
            {
                sb.Append("where DKM_Nazwa like '%kierowc%' ");
            }
            sb.Append(@"group by PRE_PraId, PRE_Kod, PRE_Imie1, PRE_Nazwisko, PRE_Filtr, DKM_Nazwa
                        order by PRE_PraId");


            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                return adt.getDataTable(sb.ToString());
            }
        }

        /// <summary>
        /// Copies the arguments into a new AResponse. The defaults give a successful response with
        /// an empty message and null ids.
        /// </summary>
        public static AResponse getRespose(bool ok = true, string message = "", int? messageId = null, int? documentId = null, int? documentTypeId = null)
        {
            return new AResponse() { Message = message, MessageId = messageId, OK = ok, DocumentId = documentId, DocumentTypeId = documentTypeId };
        }

        /// <summary>
        /// XDocument.ToString omits the XML declaration, so the declaration is written first,
        /// followed by a newline and then the document.
        /// </summary>
        public static string getReturnXML(bool ok = true, string message = "", int? messageId = null)
        {
            XDocument doc = getReturnXML_XDocument(ok, message,messageId);
            string returnValue = doc.Declaration.ToString() + Environment.NewLine + doc.ToString();
            return returnValue;
        }

        /// <summary>
        /// Same output as the overload without documentId, with an added documentId element.
        /// </summary>
        public static string getReturnXML(int documentId, bool ok = true, string message = "", int? messageId = null)
        {
            XDocument doc = getReturnXML_XDocument(documentId ,ok, message, messageId);
            string returnValue = doc.Declaration.ToString() + Environment.NewLine + doc.ToString();
            return returnValue;
        }

        /// <summary>
        /// Produces a return root with ok set to "1" or "0", messageId and message. A null
        /// messageId or message yields an empty element rather than no element.
        /// </summary>
        public static XDocument getReturnXML_XDocument(bool ok = true, string message = "", int? messageId = null)
        {
            XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null), new object[] { });

            string okText;
            if (ok) okText = "1";
            else okText = "0";

            xDoc.Add(new XElement("return",
                        new XElement("ok", okText),
                        new XElement("messageId", messageId),
                        new XElement("message", message)
                    ));

            return xDoc;
        }

        /// <summary>
        /// Same structure as the overload without documentId, plus a documentId element holding the
        /// number as text.
        /// </summary>
        public static XDocument getReturnXML_XDocument(int documentId, bool ok = true, string message = "", int? messageId = null)
        {
            XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null), new object[] { });

            string okText;
            if (ok) okText = "1";
            else okText = "0";

            xDoc.Add(new XElement("return",
                        new XElement("ok", okText),
                        new XElement("messageId", messageId),
                        new XElement("message", message),
                        new XElement("documentId", documentId.ToString())
                    ));

            return xDoc;
        }


        /// <summary>
        /// Wraps the message in Documents/Error/ErrorMessage and returns it as text with the
        /// declaration first, as getReturnXML does.
        /// </summary>
        public string xmlErrorMsg(string errorMessage)
        {
            XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null), new object[] { });
            XElement root = new XElement("Documents");
            xDoc.Add(root);

            XElement error = new XElement("Error");

            error.Add(new XElement("ErrorMessage", errorMessage));
            root.Add(error);

            string xmlString = xDoc.Declaration.ToString() + Environment.NewLine + xDoc.ToString();
            return xmlString;
        }

        /// <summary>
        /// Looks up a trade document by id and reports its full number, the customer code (via an
        /// inner join on the customer) and the id of the parent document from the relations table.
        /// Only the first row is read, so with several relations the first returned parent wins.
        /// When that row has an empty parent id, DoN_DoNID is null while the number and code are
        /// still filled. The id is an int and is written into the text directly.
        /// </summary>
        public void checkRelationProFormaObd(int TrN_TrNID, out int? DoN_DoNID, out string Knt_Kod, out string NumerPelny)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Select TrN_NumerPelny, Knt_Kod ,DoN_DoNID from cdn.TraNag with(nolock) left join cdn.DokRelacje with(nolock) ");
            sb.Append("on TrN_TrNID=DoR_DokumentId left join cdn.DokNag with(nolock) on DoN_DoNID=DoR_ParentId join cdn.Kontrahenci with(nolock) on TrN_PodID=Knt_KntId ");
            sb.AppendFormat("where TrN_TrNID={0}", TrN_TrNID);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");

                string query = sb.ToString();
                DataTable dt = adt.getDataTable(query);

                if (dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0][2].ToString()))
                {
                    //ok istnieje
                    DoN_DoNID = (int)dt.Rows[0][2];
                    Knt_Kod = dt.Rows[0][1].ToString();
                    NumerPelny = dt.Rows[0][0].ToString();
                }
                else
                {

                    DoN_DoNID = null;
                    Knt_Kod = dt.Rows[0][1].ToString();
                    NumerPelny = dt.Rows[0][0].ToString();
                }
            }

        }

        /// <summary>
        /// Returns each attribute code of the given customer with its text value. When the
        /// attribute's format is 4, the text is cast to int, passed through CDN.FromClarionDate and
        /// formatted with style 120 (yyyy-mm-dd hh:mi:ss); any other format returns the text
        /// unchanged.
        /// </summary>
        public DataTable getCustomerAttributes(int KntId)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("select DeA_Kod,  (case Dea_format WHEN 4 THEN convert(varchar, (SELECT [CDN].[FromClarionDate] (cast(Kna_WartoscTxt AS int))), 120) else kna_WartoscTxt END) AS DAt_WartoscTxt ");
            sb.AppendFormat("from cdn.KntAtrybuty with (nolock) join cdn.DefAtrybuty with (nolock) on KnA_DeAId=DeA_DeAId  where KnA_PodmiotId={0}", KntId);
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                return adt.getDataTable(sb.ToString());
            }
        }

        /// <summary>
        /// Returns the customer's payment schemes joined to their bank names. The two bank name
        /// parts are joined with a space and trimmed on the right, e.g. "Bank" and "" give "Bank".
        /// A null description becomes an empty string.
        /// </summary>
        public DataTable getCustomerAccounts(int KntId)
        {
            string query = String.Format
     (@"select

    SPL_SplId,
	BNa_BNaID,
	BNa_Akronim,
    RTRIM(BNa_Nazwa1 + ' ' + BNa_Nazwa2) as BNa_Nazwa,
	SPL_RachunekNr,
	ISNULL(SPL_Opis, '') as SPL_Opis,
	SPL_IBAN,
	SPL_Reszta
from CDN.SchematPlatnosci with(nolock)join cdn.BnkNazwy with(nolock)

    on BNa_BNaID = SPL_BnaId
where SPL_PodmiotId = {0}", KntId);

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                return adt.getDataTable(query);
            }
        }

        /// <summary>
        /// Sets a text attribute on a trade document in one batch and returns its status code. The
        /// document must exist and the attribute must be defined with type 4; then an existing
        /// value is updated, otherwise a row is inserted, with the definition id looked up by code
        /// alone. The code and value are trimmed and have single quotes doubled before they are
        /// placed in the quoted literals, e.g. O'Neil becomes O''Neil.
        /// </summary>
        public int AddAtrToDoc(int TrNID, string atrCode, string atrValue)
        {
            string query = string.Format
            (@"If exists (select * from cdn.TraNag where trn_trnID= {0})
	            begin
		            if exists (select * from cdn.DefAtrybuty where DeA_Typ=4 and DeA_Kod='{1}')
			            begin
				            if exists (select * from cdn.DokAtrybuty where DAt_TrNId={0} and DAt_Kod='{1}')
					            begin--update
						            update CDN.DokAtrybuty
						            set DAt_WartoscTxt='{2}'
						            where DAt_TrNId={0} and DAt_Kod='{1}'
						            Select 1 --zmiana wartości
					            END
				            else
					            begin--insert
						            INSERT INTO [CDN].[DokAtrybuty]
								            ([DAt_Kod]
								            ,[DAt_DeAId]
								            ,[DAt_TrNId]								
								            ,[DAt_WartoscTxt])
						            VALUES
								            ('{1}'
								            ,(select DeA_DeAId from cdn.DefAtrybuty where DeA_Kod='{1}')
								            ,{0}           
								            ,'{2}')
						            select 2 
					            END
			            END
		            else
			            begin
				            select -2--brak atrybutu o typie 4(dokument)
			            END
	            END
            else
	            begin
		            select -1--brak dokumentu
	            END", TrNID, atrCode.Trim().Replace("'", "''"), atrValue.Trim().Replace("'", "''"));

            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable dt = adt.getDataTable(query);
                // Every branch of the batch ends in a single-value SELECT, so the first cell holds
                // the status; the cast requires SQL Server to return it as an int.
                return (int)dt.Rows[0][0];
            }
        }
    }
}

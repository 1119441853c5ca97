/*
 * Reads article attributes, article groups, promotion definitions, price types and links between
 * sales orders and their documents from the CDN tables of a SQL Server database. The results come
 * back as DataTables, typed lists or single ids. Each public method opens its own AdtOdbc2
 * connection from the shared ServerName, UserID, Password, Database and TrustedConnection fields
 * and the "{SQL Server}" driver, runs one query batch, and lets the using block dispose the
 * connection, so calls share no connection state. Most queries are assembled as text: group names
 * and client-group acronyms have single quotes doubled, and numeric inputs are re-parsed before
 * insertion. The later lookups pass values as positional ODBC parameters. When
 * Settings.testMode_saveSqlQuery is set, several methods log the full SQL before running it.
 */
using MivoZa;
using RalroZa.Custom_Objects;
using Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Data;
using Newtonsoft.Json;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Globalization;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Returns one row per attribute of each article in idsTwr, a comma-separated list of
        /// article GID numbers, with columns kod_towaru, attribute_name, attribute_value and
        /// localization. The rows can be limited to articles with Twr_LastModL above lastModL and
        /// to a group subtree. When localization is true, translated values are appended.
        /// </summary>
        public DataTable getArticleAttributesDT(string idsTwr, string lastModL = null, string articleDefGroup = null, bool subArticleDefGroup = true, bool localization = false)
        {
            // The display name 'Grupa Główna' is replaced by '<nie określono>' before it reaches
            // the group LIKE filters below.
            if (articleDefGroup == "Grupa Główna")
                articleDefGroup = "<nie określono>";

            // The id list is normalised first, so a malformed list throws FormatException before
            // any connection is opened.
            string idList = FormatIdList(idsTwr);
            // Round-tripping through long turns " 0012 " into "12", so only a plain number is
            // compared with Twr_LastModL. A non-numeric value throws FormatException.
            if (lastModL != null && lastModL.Length > 0)
                lastModL = long.Parse(lastModL.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

            StringBuilder sqlQuery = new StringBuilder();
            // A history value from AtrybutyHist wins when the left join found one. Otherwise the
            // card value Atr_Wartosc is used with the control characters 0x1a, 0x1b, 0x1e and 0x1f
            // removed.
            sqlQuery.Append("select twr_kod as 'kod_towaru', [AtK_Nazwa] as 'attribute_name', isnull(ah.AtH_Wartosc, REPLACE(REPLACE(REPLACE(REPLACE([Atr_Wartosc], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '')) as 'attribute_value',  ");
            // The base row's localization tag depends only on AtK_Typ: types 2 and 4 get 'pl-PL'
            // and every other type gets an empty string.
            sqlQuery.Append(
                "case AtK_Typ when 2 then 'pl-PL' when 4 then 'pl-PL' else '' end  as 'localization' ");
            sqlQuery.Append("from cdn.twrkarty  WITH (NOLOCK)  ");
            sqlQuery.Append("join cdn.atrybuty  WITH (NOLOCK) on Twr_GIDNumer=Atr_ObiNumer and Atr_OBITyp=16 and Atr_OBILp = 0  ");
            sqlQuery.Append("join cdn.atrybutyklasy  WITH (NOLOCK) on AtK_ID=Atr_AtkId  ");
            // A history row is joined only when the attribute's class has Atk_Okresowe or
            // Atk_Wielowart set to 1. For other classes AtH_Wartosc stays NULL and the isnull
            // above falls back to Atr_Wartosc.
            sqlQuery.Append("left outer join cdn.AtrybutyHist ah  WITH (NOLOCK) on  Atr_Id=ah.AtH_Id and exists (Select AtK_Id FRom Cdn.AtrybutyKlasy  WITH (NOLOCK)  Where Atk_ID= AtH_AtkId and (Atk_Okresowe=1 or Atk_Wielowart=1 /*w zw. z 113992*/)) ");
            // This group filter matches the full group path exactly, plus the whole subtree when
            // subArticleDefGroup is true. For example, "Napoje/Soki" matches "Napoje/Soki" and
            // "Napoje/Soki/Jabłkowe" but not "Napoje/Sokowe". Quotes are doubled so the name stays
            // inside its SQL literal.
            if (articleDefGroup != null && articleDefGroup.Length > 0 && !((articleDefGroup == "Grupa Główna") && subArticleDefGroup))
            {
               sqlQuery.AppendFormat("join CDN.TwrGrupyDom grupaDom  WITH (NOLOCK) on Twr_GIDTyp=grupaDom.TGd_GIDTyp AND Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16  and (CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}' ", articleDefGroup.Replace("'", "''"));
                if (subArticleDefGroup)
                {
                    sqlQuery.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}/%' ", articleDefGroup.Replace("'", "''"));
                }
                sqlQuery.Append(") ");
            }
            // The numeric id list goes straight into the IN clause. The lastModL condition is
            // appended only when a value was given.
            sqlQuery.Append(string.Format(" WHERE Twr_GIDNumer IN ({0}) ", idList));
            if (lastModL != null && lastModL.Length > 0)
                sqlQuery.AppendFormat("and [Twr_LastModL]>{0} ", lastModL);

            // This second SELECT is joined with UNION ALL, which pairs columns by position, so its
            // four columns must stay in the same order and meaning as the first SELECT.
            if (localization)
            {
                sqlQuery.Append("union all ");
                // A translated value takes precedence here, then the history value, then the card
                // value. The four control characters are stripped from whichever one is chosen.
                sqlQuery.Append("select twr_kod as 'kod_towaru', [AtK_Nazwa]  as 'attribute_name', " +
                @"REPLACE(
                                REPLACE(
                                    REPLACE(
                                        REPLACE(
                                            isnull(
                                                TLM_Tekst,
                                                isnull(
                                                    ah.AtH_Wartosc,
                                                    [Atr_Wartosc]
                                                )
                                            ),
                                            CHAR(0x1a),
                                            ''
                                        ),
                                        CHAR(0x1b),
                                        ''
                                    ),
                                    CHAR(0x1e),
                                    ''
                                ),
                                CHAR(0x1f),
                                ''
                            ) as 'attribute_value', ");
                // The language code from the Slowniki entry becomes the localization column for
                // translated rows.
                sqlQuery.Append("SLW_WartoscS1 as 'localization' ");
                sqlQuery.Append("from cdn.twrkarty  WITH (NOLOCK)  ");
                sqlQuery.Append("join cdn.atrybuty  WITH (NOLOCK) on Twr_GIDNumer=Atr_ObiNumer and Atr_OBITyp=16 and Atr_OBILp = 0  ");
                sqlQuery.Append("join cdn.atrybutyklasy  WITH (NOLOCK) on AtK_ID=Atr_AtkId  ");
                sqlQuery.Append("left outer join cdn.AtrybutyHist ah WITH (NOLOCK)  on  Atr_Id=ah.AtH_Id and exists (Select AtK_Id FRom Cdn.AtrybutyKlasy  WITH (NOLOCK) Where Atk_ID= AtH_AtkId and (Atk_Okresowe=1 or Atk_Wielowart=1 /*w zw. z 113992*/)) ");
                // The attribute's effective value is matched with LIKE against the class's allowed
                // values to find the dictionary value id. That id leads to its translations of
                // type 14417 and to each translation's language entry.
                sqlQuery.Append("left outer join cdn.AtrybutyWartosci  WITH (NOLOCK) on AtK_ID=AtW_AtKId and isnull(ah.AtH_Wartosc, [Atr_Wartosc]) like AtW_Wartosc ");
                sqlQuery.Append("left outer join cdn.Tlumaczenia  WITH (NOLOCK) on AtW_ID=TLM_Numer and TLM_Typ=14417 ");
                sqlQuery.Append("left outer join cdn.Slowniki WITH (NOLOCK)  on SLW_ID=TLM_Jezyk ");
                // The group filter is repeated because each branch of the union has its own FROM
                // and WHERE; the first branch's filter does not apply here.
                if (articleDefGroup != null && articleDefGroup.Length > 0 && !((articleDefGroup == "Grupa Główna") && subArticleDefGroup))
                {
                    sqlQuery.AppendFormat("join CDN.TwrGrupyDom grupaDom  WITH (NOLOCK) on Twr_GIDTyp=grupaDom.TGd_GIDTyp AND Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16  and (CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}' ", articleDefGroup.Replace("'", "''"));
                    if (subArticleDefGroup)
                    {
                        sqlQuery.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) like '{0}/%' ", articleDefGroup.Replace("'", "''"));
                    }
                    sqlQuery.Append(") ");
                }
                // Values with no translation produce NULL here and are dropped, so this branch
                // adds only rows that carry a language code.
                sqlQuery.Append("where SLW_WartoscS1 is not null ");
                sqlQuery.Append(string.Format(" AND Twr_GIDNumer IN ({0}) ", idList));
                if (lastModL != null && lastModL.Length > 0)
                    sqlQuery.AppendFormat("and [Twr_LastModL]>{0} ", lastModL);
            }
            // ORDER BY applies to the combined result. Rows of one article and attribute stay
            // together, with their language variants ordered by the localization text.
            sqlQuery.Append("order by twr_kod, [AtK_Nazwa],  localization ");

            // In test mode the complete SQL text is logged before it is executed.
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleAttributesDT: " + sqlQuery.ToString());
            }
            // The DataTable is returned from inside the using block, so it stays usable after the
            // connection is disposed.
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }

        /// <summary>
        /// Re-parses each comma-separated piece as a long, so " 5, 17 ,3" becomes "5,17,3". Null is
        /// returned unchanged. An empty or non-numeric piece, as in "5,,6", makes long.Parse throw
        /// FormatException.
        /// </summary>
        private static string FormatIdList(string ids)
        {
            if (ids == null)
                return ids;
            return string.Join(",", ids.Split(',').Select(s => long.Parse(s.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Runs the caller's query text unchanged on a fresh connection and returns whatever
        /// getDataTable produces.
        /// </summary>
        public DataTable GetDataTable(string query)
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable result = odbc.getDataTable(query);
                return result;
            }
        }

        /// <summary>
        /// Lists the codes of non-archived articles (twr_archiwalny=0) that belong to groups,
        /// optionally with each group's full path and optionally limited to one group or its
        /// subtree.
        /// </summary>
        public DataTable GetAtricleGroup(string articleGroup = null, bool subArticleGroup = true, bool withGroupName = true)
        {
            if (articleGroup == "Grupa Główna")
                articleGroup = "<nie określono>";

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.Append("select Twr_Kod as 'articleCode' ");
                if (articleGroup == "Grupa Główna")
                {
                    sqlQuery.Append("from cdn.twrkarty  with (nolock) where twr_archiwalny=0 group by Twr_Kod ");
                }
                else
                {
                    // With the group name included, an article that belongs to two matching groups
                    // appears once per group.
                    if (withGroupName)
                        sqlQuery.Append(", CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) as 'groupName' ");
                    sqlQuery.Append("from cdn.twrkarty  with (nolock) ");
                    // The inner join on TwrGrupy drops articles that have no group membership row.
                    sqlQuery.Append("join cdn.TwrGrupy g with (nolock)  on Twr_GIDTyp=TwG_GIDTyp AND Twr_GIDNumer=TwG_GIDNumer  ");
                    sqlQuery.Append("where twr_archiwalny=0 and TwG_GIDTyp=16 ");
                    if (articleGroup != null && articleGroup.Length > 0 && !((articleGroup == "Grupa Główna") && subArticleGroup))
                    {
                        // Exact path match, widened to the subtree below when subArticleGroup is
                        // true, with quotes doubled as in the other filters.
                        sqlQuery.AppendFormat("and (CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) like '{0}' ", articleGroup.Replace("'", "''"));
                        if (subArticleGroup)
                        {
                            sqlQuery.AppendFormat("or CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) like '{0}/%' ", articleGroup.Replace("'", "''"));
                        }
                        sqlQuery.Append(") ");
                    }
                    // Without the group column, grouping by Twr_Kod collapses several memberships
                    // of one article into a single row.
                    if (!withGroupName)
                        sqlQuery.Append("group by Twr_Kod ");
                }
                sqlQuery.Append("order by Twr_Kod ");
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }


        /// <summary>
        /// Returns pairs of promotionId and articleCode for promotions with PRM_Stan=1 whose
        /// validity range covers the current moment. ZPR_TwrTyp&gt;0 keeps only entries that point
        /// at article cards, matched on firm, type and number.
        /// </summary>
        public DataTable GetZestawyDlaPromocji()
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.Append("select  ZPR_PrmID as 'promotionId',twr_kod as 'articleCode' from cdn.PrmKarty  with (nolock)  ");
                sqlQuery.Append("join cdn.ZstPromocje  with (nolock) on PRM_Id=ZPR_PrmID ");
                sqlQuery.Append("join cdn.twrkarty   with (nolock) on  Twr_GIDFirma=ZPR_TwrFirma and Twr_GIDTyp=ZPR_TwrTyp and  Twr_GIDNumer=ZPR_TwrNumer and ZPR_TwrTyp>0  ");
                // Promotion dates are stored as seconds since the reference date in this
                // expression. DATEDIFF turns the current time into the same unit, and both bounds
                // are inclusive.
                sqlQuery.Append("where PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and PRM_Stan=1 ");
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }


        /// <summary>
        /// Returns free-product promotions (TYP_PROMOCJI = 'GRATIS_ILOSC') for one client group,
        /// with threshold, quantity, multiplication flag and the article or group each line applies
        /// to.
        /// </summary>
        public DataTable GetPromotionsProductsGratis(string KnG_Akronim, string articleGroup = null, bool subArticleGroup = true, string articleCodeListIn = null)
        {
            if (articleGroup == "Grupa Główna")
                articleGroup = "<nie określono>";
            // A blank or whitespace acronym falls back to Main_KnG_Akronim, so some client group
            // is always filtered on.
            if (string.IsNullOrWhiteSpace(KnG_Akronim))
                KnG_Akronim = Main_KnG_Akronim;

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                // Attribute class ids are looked up by name inside the batch. If a class name is
                // missing, its variable is NULL, the inner joins on Atr_AtkId match nothing, and
                // the result is empty.
                sqlQuery.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='PROM_MULTI') ");
                sqlQuery.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='TYP_PROMOCJI') ");
                sqlQuery.Append("SELECT prm_id as 'promotionId', ");
                sqlQuery.Append("TPR_Prog as 'from', TPR_Wartosc as 'quantity', ");
                // Only 'TAK' maps to 'yes'; every other value maps to 'no', and isnull guards the
                // result as well.
                sqlQuery.Append("isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',   ");
                sqlQuery.Append("t.twr_kod as 'main_items' ");
                // A promotion line points either at an article (TPR_TwrTyp>0, filling main_items)
                // or at a group (TPR_TwrTyp<=0, filling main_items_group), and the other column
                // stays NULL. Group number 0 is labelled 'Grupa Główna' instead of being resolved
                // to a path.
                sqlQuery.Append(",case TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group' ");
                sqlQuery.Append("FROM cdn.PrmKarty pk   with (nolock) ");
                sqlQuery.Append("join [CDN].[TwrPromocje] p  with (nolock) on PRM_Id=TPR_PrmId ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_TypP  with (nolock) on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='GRATIS_ILOSC'  ");
                // This inner join needs a PROM_MULTI attribute row. The atr_id check in the WHERE
                // clause repeats that requirement.
                sqlQuery.Append("join [CDN].[Atrybuty] a_PrM with (nolock)  on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                sqlQuery.Append("left join cdn.twrkarty t  with (nolock) on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                sqlQuery.Append("left join cdn.TwrGrupy g  with (nolock) on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0  ");
                // TPR_Typ=1 sits in this join condition, so lines of other types are dropped just
                // as they would be by a WHERE clause.
                sqlQuery.Append("join cdn.KntPromocje with (nolock)  on PRM_Id=KPR_PrmId and TPR_Typ=1 ");
                // KPR_KntTyp<0, together with the KntGrupy join, keeps only promotion assignments
                // to client groups, and only the group whose acronym matches.
                sqlQuery.AppendFormat("join cdn.KntGrupy  with (nolock) on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = '{0}' ", KnG_Akronim?.Replace("'", "''"));
                // Only promotion lines with TPR_ZstId = 0 are included.
                sqlQuery.Append("where TPR_ZstId = 0 and a_PrM.atr_id is not null ");
                // The subquery keeps active promotions that are attached to at least one
                // organisation-structure entry whose FRS_Nazwa is one of the two listed names.
                sqlQuery.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                sqlQuery.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                // Every selected column is grouped, so duplicate rows from several client or
                // structure matches collapse into one.
                sqlQuery.Append("group by prm_id, TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                sqlQuery.Append("order by  main_items_group, main_items ");

                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info("SqlQuery - GetPromotionsProductsGratis: " + sqlQuery.ToString());
                }
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }


        public int getExternalReleaseIdBySalesOrderId(int orderId)
        {
            int result = -1;
            try
            {
                using (var odbc = new AdtOdbc2())
                {
                    odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    // Because orderId is an int, only its digits are inserted into the batch. If
                    // several documents match, the variable assignment keeps one of them without
                    // any defined order.
                    string query = String.Format(
                                @"DECLARE @roId int = {0}
                                DECLARE @WMorWZorZWMId int

                                DECLARE @DocumentOrderTypeId int = 960
				                                DECLARE @WMTypeId int = 1601
				                                DECLARE @WZTypeId int = 2001
				                                DECLARE @ZWMTypeId int = 1605
                                
                                IF @roId IS NULL
	                                SET @WMorWZorZWMId = -4
                                ELSE
                                BEGIN
	                                select @WMorWZorZWMId = [MaN_GIDNumer]
	                                from cdn.MagNag with(nolock) 
	                                where MaN_ZaNTyp = @DocumentOrderTypeId and MaN_ZaNNumer = @roId AND MaN_GIDTyp IN (@WMTypeId, @WZTypeId, @ZWMTypeId) 


	                                IF @WMorWZorZWMId IS NULL -- szukanie tez po TraNag
	                                BEGIN
		                                select @WMorWZorZWMId = TrN_GIDNumer
	                                    from cdn.TraNag with(nolock) 
	                                    where TrN_ZaNTyp = @DocumentOrderTypeId and TrN_ZaNNumer = @roId AND TrN_GIDTyp IN (@WMTypeId, @WZTypeId, @ZWMTypeId)
	                                END

                                END
                                select @WMorWZorZWMId", orderId);
                    var data = odbc.getDataTable(query);
                    if (data != null && data.Rows.Count > 0)
                    {
                        // The batch selects NULL when nothing matched, so the value is read as
                        // int? and mapped to -1.
                        result = data.Rows[0].Field<int?>(0) ?? -1;
                    }
                    return result;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are only written to the console, and the caller gets the same -1 as for
                // "not found".
                System.Console.WriteLine("getExternalReleaseIdBySalesOrderId: " + ex.Message);
                return result;
            }
        }

        /// <summary>
        /// The reverse of getExternalReleaseIdBySalesOrderId: from a document's GID number, returns
        /// the sales order number and reports the document's GID type through the out parameter.
        /// MagNag is checked before TraNag.
        /// </summary>
        public int getOrderIdByWZorWMorZWM(int wzOrWmOrZwmId, out int wzOrWmOrZwmGidType)
        {
            int result = -1;
            // The out value is set before the try block, so it is -1 on every failure path.
            wzOrWmOrZwmGidType = -1;
            try
            {
                using (var odbc = new AdtOdbc2())
                {
                    odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    string query = String.Format(
                                @"DECLARE @roId int
								DECLARE @gidTyp int

                                DECLARE @WMorWZorZWMId int = {0}

                                DECLARE @DocumentOrderTypeId int = 960
				                                DECLARE @WMTypeId int = 1601
				                                DECLARE @WZTypeId int = 2001
				                                DECLARE @ZWMTypeId int = 1605
                                
                                IF @WMorWZorZWMId IS NULL
	                                SET @roId = -1
                                ELSE
                                BEGIN
	                                select @roId = MaN_ZaNNumer, @gidTyp = MaN_GIDTyp
	                                from cdn.MagNag with(nolock) 
	                                where MaN_ZaNTyp = @DocumentOrderTypeId and MaN_GIDNumer = @WMorWZorZWMId AND MaN_GIDTyp IN (@WMTypeId, @WZTypeId, @ZWMTypeId) 


	                                IF @roId IS NULL -- szukanie tez po TraNag
	                                BEGIN
		                                select @roId = TrN_ZaNNumer, @gidTyp = TrN_GIDTyp
	                                    from cdn.TraNag with(nolock) 
	                                    where TrN_ZaNTyp = @DocumentOrderTypeId and TrN_GIDNumer = @WMorWZorZWMId AND TrN_GIDTyp IN (@WMTypeId, @WZTypeId, @ZWMTypeId) 
	                                END

                                END
                                select @roId, @gidTyp", wzOrWmOrZwmId);
                    var data = odbc.getDataTable(query);
                    if (data != null && data.Rows.Count > 0)
                    {
                        // When no document matches, both selected columns are NULL and Field<int>
                        // throws InvalidCastException. The catch then returns -1 with the out
                        // value still -1.
                        result = data.Rows[0].Field<int>(0);
                        wzOrWmOrZwmGidType = data.Rows[0].Field<int>(1);
                    }
                    return result;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("getOrderIdByWZorWM: " + ex.Message);
                return result;
            }
        }

        /// <summary>
        /// Builds the list of price types from Nazwy entries of type 64, plus a fixed entry with id
        /// 0 named 'Zakupowa'.
        /// </summary>
        public List<PriceType> GetPriceTypes()
        {
            List<PriceType> resultList = new List<PriceType>();

            // SUBSTRING starting at position 0 with length 11 yields the first 10 characters, so
            // "Detaliczna hurt" becomes "Detaliczna". UNION removes duplicate rows. The fixed
            // row's id is converted to smallint so it matches the Int16 read below.
            string query = "SELECT [Naz_GIDLp], SUBSTRING(Naz_Nazwa,0,11) AS 'Naz_Nazwa' " +
                "FROM [CDN].[Nazwy] WITH(NOLOCK) " +
                "WHERE Naz_GIDTyp = 64 " +
                "union " +
                "select CONVERT(smallint, 0) as 'Naz_GIDLp', 'Zakupowa' as 'Naz_Nazwa'";

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable dtPriceTypes = odbc.getDataTable(query.ToString());

                // An empty list is returned when the query yields no table or no rows.
                if (dtPriceTypes == null || dtPriceTypes.Rows.Count == 0)
                    return resultList;

                foreach (DataRow dataRow in dtPriceTypes.AsEnumerable())
                {
                    PriceType item = new PriceType();
                    // Field<Int16> requires a smallint column; any other type throws
                    // InvalidCastException.
                    item.Id = dataRow.Field<Int16>("Naz_GIDLp");
                    // Trailing spaces are trimmed, and a NULL name stays null.
                    item.Name = dataRow.Field<string>("Naz_Nazwa")?.Trim();

                    resultList.Add(item);
                }
                return resultList;
            }
        }

        /// <summary>
        /// Returns quantity-discount promotions (TYP_PROMOCJI = 'RABAT') for one client group. It
        /// uses the same joins and filters as GetPromotionsProductsGratis, but also accepts TPR_Typ
        /// 5 and returns the promotion code, type and discount value.
        /// </summary>
        public DataTable GetPromotionsQuantityDiscount(string KnG_Akronim, string articleGroup = null, bool subArticleGroup = true, string articleCodeListIn = null)
        {
            if (articleGroup == "Grupa Główna")
                articleGroup = "<nie określono>";
            if (string.IsNullOrWhiteSpace(KnG_Akronim))
                KnG_Akronim = Main_KnG_Akronim;

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='PROM_MULTI') ");
                sqlQuery.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='TYP_PROMOCJI')  ");
                // Because the a_TypP join requires 'RABAT', the type column always comes out as
                // 'quantity_discount'; the other branches of the CASE never apply to returned
                // rows.
                sqlQuery.Append("SELECT prm_ID AS 'promotionID', PRM_Akronim as 'promotionCode', TPR_Prog as 'from', isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',  case a_TypP.Atr_Wartosc when 'RABAT' then 'quantity_discount' when 'GRATIS_WART' then 'amount_gratis' when 'GRATIS_ILOSC' then 'products_gratis' else 'uknown' end as 'type', t.twr_kod as 'main_items' ,case g.TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group', TPR_Wartosc as 'discount'  ");
                sqlQuery.Append("FROM cdn.PrmKarty pk  with (nolock) ");
                sqlQuery.Append("join [CDN].[TwrPromocje] p  with (nolock) on PRM_Id=TPR_PrmId ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_TypP  with (nolock) on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='RABAT'  ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_PrM  with (nolock) on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                sqlQuery.Append("left join cdn.twrkarty t  with (nolock) on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                sqlQuery.Append("left join cdn.TwrGrupy g  with (nolock) on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0 ");
                // Lines of TPR_Typ 1 and 5 are both kept here, while the free-product query keeps
                // only type 1.
                sqlQuery.Append("join cdn.KntPromocje with (nolock)  on PRM_Id=KPR_PrmId and (TPR_Typ=1 or TPR_Typ=5) ");
                sqlQuery.AppendFormat("join cdn.KntGrupy  with (nolock) on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = '{0}'", KnG_Akronim?.Replace("'", "''"));
                sqlQuery.Append("where TPR_ZstId = 0 and a_PrM.atr_id is not null ");
                sqlQuery.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                sqlQuery.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                sqlQuery.Append("group by prm_ID, TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                // Sorting by promotionID first keeps all lines of one promotion together.
                sqlQuery.Append("order by promotionID, main_items_group, main_items ");

                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info("SqlQuery - GetPromotionsQuantityDiscount: " + sqlQuery.ToString());
                }
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }

        public DataTable GetCurrencyCoursesList()
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();

                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info("SqlQuery - GetCurrencyCoursesList: " + sqlQuery.ToString());
                }
                DataTable result = odbc.getDataTable(sqlQuery.ToString());
                return result;
            }
        }

        /// <summary>
        /// Pobiera GIDFIRMA po id loginu programu XL
        /// </summary>
        /// <param name="login"></param>
        /// <exception cref="Exception"></exception>
        public int GetGIDFirmaByOperatorLogin(string login)
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // The ? placeholder is bound by position to the single parameter below.
                var query = "select TOP (1) Ope_GIDFirma from cdn.OpeKarty with(nolock)" +
                    "where Ope_Ident = ?";
                // A null login is sent as an empty string, so it matches only an operator whose
                // Ope_Ident is empty.
                var result = odbc.getDataTable(query, new List<OdbcParameter>
                {
                    new OdbcParameter("@login", login ?? string.Empty)
                });
                if (result != null && result.Rows != null && result.Rows.Count > 0 && result.Columns.Count > 0)
                {
                    // A direct cast to Int32 throws InvalidCastException if the value arrives as
                    // DBNull or as another numeric type.
                    return (System.Int32)result.Rows[0][0];
                }
                else
                {
                    // When no operator matches, an exception carrying the login is thrown instead
                    // of a sentinel value.
                    throw new Exception("Nie znaleziono GidFirma dla loginu :" + login);
                }
            }
        }

        /// <summary>
        /// Pobiera identyfikator atrybutu po jego nazwie
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public int GetAttributeIdByName(string name)
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // If several classes share a name, TOP (1) without ORDER BY returns any one of
                // them.
                var query = "SELECT TOP (1) [AtK_ID] FROM [CDN].[AtrybutyKlasy] WHERE [AtK_Nazwa] = ?";
                // A null name is sent as an empty string.
                var result = odbc.getDataTable(query, new List<OdbcParameter>
                {
                    new OdbcParameter("@name", name ?? string.Empty)
                });
                if (result != null && result.Rows != null && result.Rows.Count > 0 && result.Columns.Count > 0)
                {
                    return (System.Int32)result.Rows[0][0];
                }
                else
                {
                    // A missing class raises an exception carrying the name, unlike the order
                    // lookups, which return negative codes.
                    throw new Exception("Nie znaleziono AtrybutuKlasy dla nazwy :" + name);
                }
            }
        }

        /// <summary>
        /// Finds the sales order whose XML attribute equals guid, then returns the invoice linked
        /// to it. The result is -4 when no order carries that guid and -5 when the order exists but
        /// no linked document was found.
        /// </summary>
        public int GetInvoiceIdBySalesOrderGuid(string guid)
        {
            // The first ? takes the attribute class name and the second takes the guid. If the
            // order has no TraNag document, the MagNag fallback returns the source document number
            // of a warehouse document whose MaN_ZrdTyp is 2033 or 2037 and whose MaN_ZrdNumer is
            // not zero.
            var query = @"
DECLARE @roId int
DECLARE @fsId int
select @roId = Atr_ObiNumer from cdn.Atrybuty with(nolock) where Atr_ObiTyp = 960 and Atr_AtkId = (Select Atk_Id from cdn.AtrybutyKlasy with(nolock) where AtK_Nazwa = ?) AND Atr_Wartosc = ?

IF @roId IS NULL
	SET @fsId = -4
ELSE
BEGIN
	select @fsId = TrN_GIDNumer
	from cdn.TraNag with(nolock) 
	where TrN_ZaNTyp = 960 and TrN_ZaNNumer = @roId

	IF @fsId IS NULL -- szukanie tez po MagNagu
	BEGIN
		select @fsId = MaN_ZrdNumer
		from cdn.MagNag with(nolock) 
		where MaN_ZaNTyp = 960 and MaN_ZaNNumer = @roId	 AND MaN_ZrdTyp IN (2033,2037) AND MaN_ZrdNumer !=0	
	END

END

SELECT ISNULL(@fsId, -5) as Id
";

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // ODBC binds ? placeholders by position and ignores the names, so
                // Settings.attributeName_PlikXML must come before the guid.
                var data = odbc.getDataTable(query, new List<OdbcParameter>
                {
                    new OdbcParameter("@xml", Settings.attributeName_PlikXML),
                    new OdbcParameter("@guid", guid)
                });
                // The batch always ends with exactly one SELECT, and ISNULL keeps Id non-null, so
                // row 0 and a non-null int are both present.
                return data.Rows[0].Field<int>("Id");
            }
        }

        /// <summary>
        /// Same lookup as GetInvoiceIdBySalesOrderGuid but starting from the order id. The found
        /// document's type (TrN_GIDTyp, or MaN_ZrdTyp from the MagNag fallback) is reported through
        /// documentTypeId. The result is -5 when no document is found.
        /// </summary>
        public int GetInvoiceIdBySalesOrderId(int orderId, out int documentTypeId)
        {
            var query = @"
                            DECLARE @roId int = ?
                            DECLARE @fsId int
                            DECLARE @typeId int

                            IF @roId IS NULL
	                            SET @fsId = -4
                            ELSE
                            BEGIN
	                            select @fsId = TrN_GIDNumer, @typeId = TrN_GIDTyp
	                            from cdn.TraNag with(nolock) 
	                            where TrN_ZaNTyp = 960 and TrN_ZaNNumer = @roId

	                            IF @fsId IS NULL -- szukanie tez po MagNagu
	                            BEGIN
		                            select @fsId = MaN_ZrdNumer, @typeId = MaN_ZrdTyp
		                            from cdn.MagNag with(nolock) 
		                            where MaN_ZaNTyp = 960 and MaN_ZaNNumer = @roId	 AND MaN_ZrdTyp IN (2033,2037) AND MaN_ZrdNumer !=0	
	                            END

                            END

                            SELECT ISNULL(@fsId, -5) as Id, @typeId as [Type]
                            ";

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // The single positional parameter fills DECLARE @roId.
                var data = odbc.getDataTable(query, new List<OdbcParameter>
                {
                    new OdbcParameter("@id", orderId)
                });
                // Type is NULL when no document was found and is then reported as -1, alongside an
                // Id of -5.
                documentTypeId = data.Rows[0].Field<int?>("Type") ?? -1;
                return data.Rows[0].Field<int>("Id");
            }
        }
    }
}

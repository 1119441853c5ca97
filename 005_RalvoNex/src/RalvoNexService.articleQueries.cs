/*
 * Reads article, warehouse, price-list, group, photo, attribute, replacement, unit and promotion
 * data from an SQL Server database over ODBC, and returns it as dictionaries, lists or DataTables.
 * Each public method opens its own AdtOdbc2 connection with the shared ServerName, UserID,
 * Password, Database and TrustedConnection settings, builds one SQL text, and runs it once. The
 * three article queries with optional filters share one pattern: a base SELECT, then conditions
 * appended in a fixed order (photo-file condition, group subtree, modification window, last sync
 * date), with a boolean tracking whether a WHERE has already been written. Group and date filters
 * use positional '?' parameters whose list order must match the order the placeholders are
 * appended.
 */
using MivoZa;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Maps each price-list number (Dfc_Lp) to its name (Dfc_Nazwa). Returns null, not an empty
        /// dictionary, when the table has no rows. ToDictionary throws if two rows share the same
        /// number.
        /// </summary>
        public Dictionary<Int32, String> getArticlePriceListDic()
        {
            Dictionary<Int32, String> dic = null;
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat("SELECT Dfc_Lp, Dfc_Nazwa FROM CDN.DefCeny");

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable dt = atm.getDataTable(sqlQuery.ToString());

                // The null result for an empty table flows to callers, so they must check for null
                // before use.
                if (dt.Rows.Count > 0)
                {
                    dic = dt.AsEnumerable().ToDictionary(row => row.Field<Int32>(0), 
                                                        row => row.Field<String>(1));
                }
            }
            return dic;
        }
        
        /// <summary>
        /// Returns the symbols of warehouses whose Mag_NieAktywny flag is 0, in the order the
        /// server returns them. Returns null instead of an empty list when no active warehouse
        /// exists.
        /// </summary>
        public List<String> getWarehousesActiveSymbols()
        {
            List<String> warehousesSymbols = null;
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat($"SELECT Mag_Symbol FROM CDN.Magazyny WHERE Mag_NieAktywny = 0");

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable dt = atm.getDataTable(sqlQuery.ToString());

                if (dt.Rows.Count > 0)
                {
                    warehousesSymbols = dt.AsEnumerable()
                        .Select(dr => dr.Field<String>(0)).ToList();
                }
            }
            return warehousesSymbols;
        }

        /// <summary>
        /// Looks up the GIDNumer of one group whose Sciezka matches the given path with SQL LIKE.
        /// Any '%' or '_' in the argument therefore acts as a wildcard, and "top 1" with no ORDER
        /// BY returns an arbitrary row if several match. A null path is sent as an empty string,
        /// which matches only an empty Sciezka.
        /// </summary>
        public Int32? getGroupGidNumerNullable(String sciezka)
        {
            StringBuilder sqlQuery = new StringBuilder();
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
            sqlQuery.Append("select top 1 GIDNumer from CDN.TwrGrupyView where Sciezka like ?");
            odbcParameters.Add(new OdbcParameter("@Sciezka", sciezka ?? String.Empty));

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                DataTable dt = atm.getDataTable(sqlQuery.ToString(), odbcParameters);

                if (dt.Rows.Count > 0)
                {
                    // Null is returned both when no row matches and when the matched column is
                    // itself NULL.
                    return dt.Rows[0].Field<Int32?>(0);
                }
                return null;
            }
        }

        /// <summary>
        /// Non-nullable variant: GetValueOrDefault turns "not found" into 0, so a caller cannot
        /// tell a missing group from one numbered 0.
        /// </summary>
        public Int32 getGroupGidNumer(String sciezka)
        {
            return getGroupGidNumerNullable(sciezka).GetValueOrDefault();
        }

        /// <summary>
        /// Returns the group paths of the single article whose TwG_GIDNumer equals gidnumer, or of
        /// all articles through the overload without arguments.
        /// </summary>
        public DataTable getArticleGroupsNameDT(String gidnumer)
        {
            return getArticleGroupsNameBaseDT(gidnumer);
        }

        public DataTable getArticleGroupsNameDT()
        {
            return getArticleGroupsNameBaseDT(null);
        }

        /// <summary>
        /// Shared body of both overloads: selects each article-to-group link with the group's
        /// Sciezka and GIDNumer, and returns the article number as 'id_towaru'. A null or empty
        /// gidnumer leaves the query unfiltered.
        /// </summary>
        private DataTable getArticleGroupsNameBaseDT(String gidnumer)
        {
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
            String sqlQuery = String.Format(@"SELECT 
                    Sciezka
                    ,GIDNumer 
                    ,TwG_GIDNumer AS 'id_towaru'
                FROM 
                    CDN.TwrGrupy WITH(NOLOCK)
                    JOIN CDN.WELBELIO_fntwrgrupyatomstore() ON TwG_GrONumer = GIDNumer
                WHERE 
                    TwG_GIDTyp = 16 AND TwG_GrOTyp = -16" );

            // The article filter is appended only when an id is given, and only then is a
            // parameter added, which keeps the single '?' and the parameter list in step.
            if (!String.IsNullOrEmpty(gidnumer))
            {
                sqlQuery += "and TwG_GIDNumer = ? ";
                odbcParameters.Add(new OdbcParameter("@GIDNumer", gidnumer));
            }

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return atm.getDataTable(sqlQuery.ToString(), odbcParameters);
            }
        }

        /// <summary>
        /// Lists photo files per article code, ordered by code and then file name.
        /// Settings.GetPhotoWithoutAtribute selects the source: files linked straight to the
        /// article through DaneBinarneLinki with an empty 'attribute_name', or files held in
        /// attributes of DefAtrybuty format 5 with the attribute code as the name. Optional filters
        /// narrow the result by group subtree, by hours since last modification, and by a minimum
        /// Twr_TS_Mod.
        /// </summary>
        public DataTable getArticlePhotosNameDT(int? lastModHour = null, string articleGroup = null, bool subArticleGroup = true, DateTime? lastSyncDate = null)
        {
            StringBuilder sqlQuery = new StringBuilder();
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
            if (Settings.GetPhotoWithoutAtribute)
            {
                sqlQuery.Append("select Twr_Kod as 'kod_towaru', '' as 'attribute_name', DAB_NazwaPliku as 'file_name',  DAB_DABID as 'file_id' from CDN.Towary ");
                sqlQuery.Append("join [CDN].[DaneBinarneLinki] on DBL_TwrId = Twr_TwrId and DBL_Typ = 4 ");
                sqlQuery.Append("join CDN.DaneBinarne on  DBL_DABID = DAB_DABID ");
            } else {
                sqlQuery.Append("select Twr_Kod as 'kod_towaru', DeA_Kod as 'attribute_name', DAB_NazwaPliku as 'file_name',  DAB_DABID as 'file_id' from CDN.Towary ");
                sqlQuery.Append("join CDN.TwrAtrybuty on TwA_TwrId = Twr_TwrId ");
                sqlQuery.Append("join CDN.DefAtrybuty on DeA_DeAId = TwA_DeAId ");
                sqlQuery.Append("join CDN.DaneBinarne on DeA_Format=5 and TwA_DABID = DAB_DABID ");
            }

            // Starts as true because the WHERE clause is opened below and gets its first condition
            // from getWherePart_DAB_NazwaPliku_FOTO, so every later filter is joined with "and".
            Boolean andNeed = true;

            sqlQuery.Append("where ");
            sqlQuery.Append(getWherePart_DAB_NazwaPliku_FOTO(false));

            // The group filter is skipped for a blank group and for 'Grupa Główna' with subgroups
            // included, so in those cases every article qualifies. With subArticleGroup the path
            // matches either the group itself or anything under it: for "A\B" the two LIKE values
            // are "A\B" and "A\B\%".
            if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup))
            {
                if (andNeed) sqlQuery.Append(" and "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($"twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                sqlQuery.Append($"left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                sqlQuery.Append($"where [TwG_GIDTyp]=16 ");
                if (subArticleGroup)
                {
                    sqlQuery.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    odbcParameters.Add(new OdbcParameter("@ArticleGroupSub", articleGroup + "\\%"));
                }
                else
                {
                    sqlQuery.Append(" and Sciezka like ? ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                }
                sqlQuery.Append($"group by g.twg_gidnumer) ");
                andNeed = true;
            }

            // A null lastModHour compares as false here, as does any value of 0 or below, so the
            // filter is omitted. The value is an int written straight into the SQL. DATEDIFF
            // counts hour boundaries crossed: with 24, an article modified 24 boundaries ago still
            // passes, and one modified 25 boundaries ago is dropped.
            if (lastModHour > 0)
            {
                if (andNeed) sqlQuery.Append(" and "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($"Datediff(hour,Twr_TS_Mod, getdate()) <= {lastModHour} ");
            }

            // Compares against the raw Twr_TS_Mod column, so the passed DateTime must be in the
            // same time basis the server stores.
            if (lastSyncDate != null)
            {
                if (andNeed) sqlQuery.Append(" AND "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($" [Twr_TS_Mod] >= ? ");
                odbcParameters.Add(new OdbcParameter("@LastSyncDate", (DateTime)lastSyncDate));
            }

            sqlQuery.Append("order by Twr_Kod, DAB_NazwaPliku ");

            // In test mode the finished SQL text is logged, without the parameter values that fill
            // the '?' placeholders.
            if (Settings.testMode_saveSqlQuery) logger.Info($"SqlQuery - getArticlePhotosNameDT: {sqlQuery.ToString()}");
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return atm.getDataTable(sqlQuery.ToString(), odbcParameters);
            }
        }

        /// <summary>
        /// Lists replacement pairs: for each article code ('kod_towaru'), the code of each article
        /// recorded as its replacement in cdn.zamienniki. Both sides come from cdn.towary, aliased
        /// t and tz, so every filter must name t to refer to the source article.
        /// </summary>
        public DataTable getArticleZamiennikiDT(int? lastModHour = null, string articleGroup = null, bool subArticleGroup = true, DateTime? lastSyncDate = null)
        {
            StringBuilder sqlQuery = new StringBuilder();
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
            sqlQuery.Append("select t.twr_kod as 'kod_towaru', tz.twr_kod as 'kod_zamiennika' from cdn.towary t ");
            sqlQuery.Append("join cdn.zamienniki on t.Twr_TwrId = ZAM_TwrId ");
            sqlQuery.Append("join cdn.towary tz on tz.Twr_TwrId  = ZAM_ZamTwrId ");

            // Starts false because the base query has no WHERE. The first filter that applies
            // opens the clause, and later filters add "and".
            Boolean andNeed = false;

            // Same group-subtree rule as the photo query. Here the branch writes "where" itself
            // instead of consulting andNeed, which is correct only because it is always the first
            // possible filter.
            if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup))
            {
                sqlQuery.Append($"where t.twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                sqlQuery.Append($"left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                sqlQuery.Append($"where [TwG_GIDTyp]=16 ");
                if (subArticleGroup)
                {
                    sqlQuery.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    odbcParameters.Add(new OdbcParameter("@ArticleGroupSub", articleGroup + "\\%"));
                }
                else
                {
                    sqlQuery.Append(" and Sciezka like ? ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                }
                sqlQuery.Append($"group by g.twg_gidnumer) ");
                andNeed = true;
            }

            // The hour window applies to the source article's modification time (t.Twr_TS_Mod),
            // not to the replacement's.
            if (lastModHour > 0)
            {
                if (andNeed) sqlQuery.Append(" and "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($"Datediff(hour,t.Twr_TS_Mod, getdate()) <= {lastModHour} ");
            }

            // As in the hour filter, only the source article's timestamp is tested, so a change
            // made only to the replacement article does not bring the pair into the result.
            if (lastSyncDate != null)
            {
                if (andNeed) sqlQuery.Append(" AND "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($" t.Twr_TS_Mod >= ? ");
                odbcParameters.Add(new OdbcParameter("@LastSyncDate", (DateTime)lastSyncDate));
            }

            sqlQuery.Append("order by t.twr_kod ");

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return atm.getDataTable(sqlQuery.ToString(), odbcParameters);
            }
        }

        /// <summary>
        /// Lists article attributes per article code. 'attribute_value' is the linked file name for
        /// binary attributes (DeA_Format 5, matched through a left join) and otherwise the text
        /// value TwA_WartoscTxt. 'file_id' is null for text attributes. With getFotos false, a
        /// photo-file condition and a non-empty-value filter are added. The group, hour and
        /// sync-date filters behave as in the photo query.
        /// </summary>
        public DataTable getArticleAttributesDT(bool getFotos, int? lastModHour = null, string articleGroup = null, bool subArticleGroup = true, DateTime? lastSyncDate = null)
        {
            StringBuilder sqlQuery = new StringBuilder();
            List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
            sqlQuery.Append("select Twr_Kod as 'kod_towaru', DeA_Kod as 'attribute_name', isnull(DAB_NazwaPliku,TwA_WartoscTxt) as 'attribute_value',  DAB_DABID as 'file_id' from CDN.Towary ");
            sqlQuery.Append("join CDN.TwrAtrybuty on TwA_TwrId = Twr_TwrId ");
            sqlQuery.Append("join CDN.DefAtrybuty on DeA_DeAId = TwA_DeAId ");
            sqlQuery.Append("left join CDN.DaneBinarne on DeA_Format=5 and TwA_DABID = DAB_DABID ");

            Boolean andNeed = false;
            
            // The helper's condition is appended with "and" onto the preceding left-join ON
            // clause, so it limits which DaneBinarne rows match rather than which attribute rows
            // are kept. The WHERE then removes rows whose file name and text are both NULL or
            // empty, and because LEN ignores trailing spaces, text made only of spaces is removed
            // too.
            if (!getFotos) {
                sqlQuery.Append("and ");
                sqlQuery.Append(getWherePart_DAB_NazwaPliku_FOTO(true));
                sqlQuery.Append("where len(isnull(DAB_NazwaPliku,TwA_WartoscTxt))>0 ");
                andNeed = true;
            }

            // When getFotos is true no WHERE exists yet, so andNeed is false and this branch opens
            // the clause. Otherwise it appends "and".
            if (articleGroup != null && !String.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup))
            {
                if (andNeed) sqlQuery.Append(" and "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($" twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                sqlQuery.Append($"left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                sqlQuery.Append($"where [TwG_GIDTyp]=16 ");
                if (subArticleGroup)
                {
                    sqlQuery.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    odbcParameters.Add(new OdbcParameter("@ArticleGroupSub", articleGroup + "\\%"));
                }
                else
                {
                    sqlQuery.Append(" and Sciezka like ? ");
                    odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                }
                sqlQuery.Append($"group by g.twg_gidnumer) ");
                andNeed = true;
            }

            if (lastModHour > 0)
            {
                if (andNeed) sqlQuery.Append(" and "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($"Datediff(hour,Twr_TS_Mod, getdate()) <= {lastModHour} ");
            }

            if (lastSyncDate != null)
            {
                if (andNeed) sqlQuery.Append(" AND "); else { sqlQuery.Append(" where "); andNeed = true; }
                sqlQuery.Append($" [Twr_TS_Mod] >= ? ");
                odbcParameters.Add(new OdbcParameter("@LastSyncDate", (DateTime)lastSyncDate));
            }

            sqlQuery.Append("order by Twr_Kod ");

            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return atm.getDataTable(sqlQuery.ToString(), odbcParameters);
            }

        }

        /// <summary>
        /// Lists the codes of non-archived articles ('articleCode'), optionally limited to one
        /// group subtree and optionally with each matching group's full name ('groupName') from
        /// CDN.TwrGrupaPelnaNazwa. Results are ordered by code.
        /// </summary>
        public DataTable GetAtricleGroup(String articleGroup = null, bool subArticleGroup = true, bool withGroupName = true)
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                List<OdbcParameter> odbcParameters = new List<OdbcParameter>();
                sqlQuery.Append($"select Twr_Kod as 'articleCode' ");

                // Exact, case-sensitive comparison. For 'Grupa Główna' the group join is skipped
                // entirely, all non-archived articles are returned once each, and withGroupName
                // and subArticleGroup are ignored.
                if (articleGroup == "Grupa Główna")
                {
                    sqlQuery.Append("from cdn.twrkarty where twr_archiwalny=0 group by Twr_Kod ");
                }
                else
                {
                    if (withGroupName) sqlQuery.Append($", CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) as 'groupName' ");
                    sqlQuery.Append("from cdn.twrkarty ");
                    sqlQuery.Append("join cdn.TwrGrupy g on Twr_GIDTyp=TwG_GIDTyp AND Twr_GIDNumer=TwG_GIDNumer  ");
                    sqlQuery.Append("where twr_archiwalny=0 and TwG_GIDTyp=16 ");
                    // A null or empty group means no group condition: every article placed in any
                    // group is returned. The LIKE values here use the full group name, so
                    // subgroups are matched with a '/' separator ("X" and "X/%"), unlike the
                    // Sciezka filters above.
                    if (articleGroup != null && articleGroup.Length > 0)
                    {
                        sqlQuery.Append("and (CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) like ? ");
                        odbcParameters.Add(new OdbcParameter("@ArticleGroup", articleGroup));

                        if (subArticleGroup)
                        {
                            sqlQuery.Append("or CDN.TwrGrupaPelnaNazwa(g.TwG_GrONumer) like ? ");
                            odbcParameters.Add(new OdbcParameter("@ArticleGroupSub", articleGroup + "/%"));
                        }

                        sqlQuery.Append($") ");
                    }
                    // Without the group-name column, GROUP BY collapses articles that belong to
                    // several matching groups into one row. With the column, each article appears
                    // once per matching group.
                    if (!withGroupName) sqlQuery.Append($"group by Twr_Kod ");
                }

                sqlQuery.Append($"order by Twr_Kod ");

                return atm.getDataTable(sqlQuery.ToString(), odbcParameters);
            }
        }


        /// <summary>
        /// Returns the extra units of measure per article, as a unit code with a
        /// numerator/denominator conversion pair. 'decimalPlaces' and 'isDefault' are always NULL
        /// in this result.
        /// </summary>
        public DataTable getArticlesAdditionalUnits(List<Int32> articleIds)
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");


                StringBuilder sqlQuery = new StringBuilder();
                string qry = $@"
                SELECT
                	TwJZ_TwrID AS 'articleId'
                	,TwJZ_JM AS 'unitCode' 
                	,TwJZ_JMPrzelicznikL AS 'nominator' 
                	,TwJZ_JMPrzelicznikM AS 'denominator'
                    ,NULL AS 'decimalPlaces'
                    ,NULL AS 'isDefault'
                FROM 
                	CDN.TwrJMZ WITH(NOLOCK)";

                // Ids are written straight into the SQL as integer text: [5, 7] gives "WHERE
                // TwJZ_TwrID IN (5,7)". An empty list gives "WHERE 1 = 0", an empty table that
                // keeps its columns. A null list, or one of 1000 or more ids, adds no WHERE, so
                // the units of all articles are returned.
                if (articleIds != null && articleIds.Count < 1000)
                    qry += articleIds.Count == 0 ? " WHERE 1 = 0" : $" WHERE TwJZ_TwrID IN ({string.Join(",", articleIds.Select(n => n.ToString()).ToArray())})";

                sqlQuery.Append(qry);

                return atm.getDataTable(sqlQuery.ToString());
                
            }

        }


        /// <summary>
        /// Returns promotion id and article code pairs for the articles in the sets of promotions
        /// with PRM_Stan 1 whose date range covers the current server time. Only set rows with a
        /// positive ZPR_TwrTyp, which are joined to article cards, are included.
        /// </summary>
        public DataTable GetZestawyDlaPromocji()
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.Append("select  ZPR_PrmID as 'promotionId',twr_kod as 'articleCode' from cdn.PrmKarty ");
                sqlQuery.Append("join cdn.ZstPromocje on PRM_Id=ZPR_PrmID ");
                sqlQuery.Append("join cdn.twrkarty  on  Twr_GIDFirma=ZPR_TwrFirma and Twr_GIDTyp=ZPR_TwrTyp and  Twr_GIDNumer=ZPR_TwrNumer and ZPR_TwrTyp>0  ");
                // PRM_DataOd and PRM_DataDo are compared with the number of seconds from a fixed
                // base date to GETDATE(), so these columns are read as second counts from that
                // same base.
                sqlQuery.Append("where PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and PRM_Stan=1 ");

                return atm.getDataTable(sqlQuery.ToString());
            }
        }

        /// <summary>
        /// Returns gift promotions whose TYP_PROMOCJI attribute value is 'GRATIS_ILOSC': threshold
        /// ('from'), quantity, multiplication flag, and the article code or group the line applies
        /// to. The articleGroup, subArticleGroup and articleCodeListIn parameters are not used in
        /// the query.
        /// </summary>
        public DataTable GetPromotionsProductsGratis(String articleGroup = null, bool subArticleGroup = true, String articleCodeListIn = null)
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();

                // Both attribute class ids are looked up by name in the same batch. If a name does
                // not exist, its variable stays NULL, the matching attribute join finds nothing,
                // and the result is empty.
                sqlQuery.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PROM_MULTI') ");
                sqlQuery.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='TYP_PROMOCJI') ");

                sqlQuery.Append("SELECT prm_id as 'promotionId', ");
                sqlQuery.Append("TPR_Prog as 'from', TPR_Wartosc as 'quantity', ");
                // Only the attribute value 'TAK' becomes 'yes'. Any other value, or a missing one,
                // becomes 'no'.
                sqlQuery.Append("isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',   ");
                sqlQuery.Append("t.twr_kod as 'main_items' ");
                // A promotion line points either at an article (TPR_TwrTyp above 0, left-joined to
                // twrkarty) or at a group (TPR_TwrTyp 0 or below, left-joined to TwrGrupy). So on
                // each row one of 'main_items' and the group column is filled. Group number 0 is
                // labelled 'Grupa Główna', and other groups get their full name.
                sqlQuery.Append(",case TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group' ");
                sqlQuery.Append("FROM cdn.PrmKarty pk  ");
                sqlQuery.Append("join [CDN].[TwrPromocje] p on PRM_Id=TPR_PrmId ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_TypP on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='GRATIS_ILOSC'  ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_PrM on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                sqlQuery.Append("left join cdn.twrkarty t on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                sqlQuery.Append("left join cdn.TwrGrupy g on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0  ");
                sqlQuery.Append("join cdn.KntPromocje on PRM_Id=KPR_PrmId and (TPR_Typ=2 or TPR_Typ=6) ");
                // Only promotions assigned to the customer group with acronym 'Grupa Główna' are
                // returned.
                sqlQuery.Append("join cdn.KntGrupy on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = 'Grupa Główna' ");
                sqlQuery.Append("where a_PrM.atr_id is not null ");
                // The promotion must also be linked to one of the two named organizational units
                // and have PRM_Stan 1. Its date range must cover the current server time, measured
                // in seconds as in the set query above.
                sqlQuery.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                sqlQuery.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                // GROUP BY removes duplicate rows produced when the customer joins match a
                // promotion line more than once.
                sqlQuery.Append("group by prm_id, TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                sqlQuery.Append("order by  main_items_group, main_items ");


                return atm.getDataTable(sqlQuery.ToString());
            }
        }

        /// <summary>
        /// Returns quantity-discount promotions, those with TYP_PROMOCJI 'RABAT', along with code,
        /// threshold, multiplication flag, a fixed type label, target article or group, and
        /// discount value. The article, group, customer-group, unit and date rules match the gift
        /// query above, but with TPR_Typ 1 or 5 in place of 2 or 6.
        /// </summary>
        public DataTable GetPromotionsQuantityDiscount(String articleGroup = null, bool subArticleGroup = true, String articleCodeListIn = null)
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();

                sqlQuery.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PROM_MULTI') ");
                sqlQuery.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='TYP_PROMOCJI')  ");

                // The type CASE can only yield 'quantity_discount' here, because the a_TypP join
                // already keeps only 'RABAT' rows.
                sqlQuery.Append("SELECT prm_ID AS 'promotionID', PRM_Akronim as 'promotionCode', TPR_Prog as 'from', isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',  case a_TypP.Atr_Wartosc when 'RABAT' then 'quantity_discount' when 'GRATIS_WART' then 'amount_gratis' when 'GRATIS_ILOSC' then 'products_gratis' else 'uknown' end as 'type', t.twr_kod as 'main_items' ,case g.TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group', TPR_Wartosc as 'discount'  ");

                sqlQuery.Append("FROM cdn.PrmKarty pk ");
                sqlQuery.Append("join [CDN].[TwrPromocje] p on PRM_Id=TPR_PrmId ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_TypP on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='RABAT'  ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_PrM on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                sqlQuery.Append("left join cdn.twrkarty t on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                sqlQuery.Append("left join cdn.TwrGrupy g on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0 ");
                sqlQuery.Append("join cdn.KntPromocje on PRM_Id=KPR_PrmId and (TPR_Typ=1 or TPR_Typ=5) ");
                sqlQuery.Append("join cdn.KntGrupy on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = 'Grupa Główna'");
                sqlQuery.Append("where a_PrM.atr_id is not null ");
                sqlQuery.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                sqlQuery.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                sqlQuery.Append("group by prm_ID, TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                // Ordering uses the output aliases, so renaming 'promotionID' or the group alias
                // in the SELECT must be mirrored here.
                sqlQuery.Append("order by promotionID, main_items_group, main_items ");

                return atm.getDataTable(sqlQuery.ToString());
            }
        }

        /// <summary>
        /// Returns the database server's current time from GETDATE(), which is not necessarily the
        /// local machine's clock. The cast throws if the query returns no row or a non-DateTime
        /// value.
        /// </summary>
        public DateTime GetDateTimeSql()
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                DataTable dt = atm.getDataTable($" SELECT GETDATE() ");

                return (DateTime)dt.Rows[0][0];
            }
        }

        /// <summary>
        /// Returns value-based gift promotions, those with TYP_PROMOCJI 'GRATIS_WART'. It has the
        /// same columns, joins and filters as the quantity-gift query, including TPR_Typ 2 or 6,
        /// and differs only in the type value and in ordering by promotion id first.
        /// </summary>
        public DataTable GetPromotionsAmountGratis(String articleGroup = null, bool subArticleGroup = true, String articleCodeListIn = null)
        {
            using (AdtOdbc2 atm = new AdtOdbc2())
            {
                atm.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder sqlQuery = new StringBuilder();

                sqlQuery.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PROM_MULTI') ");
                sqlQuery.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='TYP_PROMOCJI') ");

                sqlQuery.Append("SELECT prm_ID AS 'promotionID', TPR_Prog as 'from', TPR_Wartosc as 'quantity', ");
                sqlQuery.Append("isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',   ");
                sqlQuery.Append("t.twr_kod as 'main_items' ,case TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group' ");

                sqlQuery.Append("FROM cdn.PrmKarty pk  ");
                sqlQuery.Append("join [CDN].[TwrPromocje] p on PRM_Id=TPR_PrmId ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_TypP on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='GRATIS_WART'  ");
                sqlQuery.Append("join [CDN].[Atrybuty] a_PrM on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                sqlQuery.Append("left join cdn.twrkarty t on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                sqlQuery.Append("left join cdn.TwrGrupy g on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0  ");
                sqlQuery.Append("join cdn.KntPromocje on PRM_Id=KPR_PrmId and (TPR_Typ=2 or TPR_Typ=6) ");
                sqlQuery.Append("join cdn.KntGrupy on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = 'Grupa Główna' ");
                sqlQuery.Append("where a_PrM.atr_id is not null ");
                sqlQuery.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                sqlQuery.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                sqlQuery.Append("group by  prm_ID,TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                sqlQuery.Append("order by  prm_ID, main_items_group, main_items ");

                return atm.getDataTable(sqlQuery.ToString());
            }
        }

        public DataTable GetArticleRelationship(String articleGroup = null, bool subArticleGroup = true, String articleCodeListIn = null)
        {
            throw new Exception("Not implemented for Optima");
        }

    }
}

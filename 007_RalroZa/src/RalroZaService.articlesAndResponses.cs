/*
 * Builds SQL text over the CDN schema for article lists, counts and codes, runs it, and shapes the
 * results into tables, lists, XML replies, operator records and stock figures. Each method here
 * that runs a query opens its own MivoZa.AdtOdbc2 connection from the service's ServerName,
 * UserID, Password, Database and TrustedConnection with the {SQL Server} driver, and disposes it
 * when done. getArticleDTCount and getArticleDTCodeList share one filter builder that only changes
 * the select list. getArticleDT repeats the same filters around a fuller column list. Operator
 * lookup feeds each matched row through ToOperatorUserData, which queries attributes per row.
 */
using Ionic.Zlib;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the SQL text without running it, with header placed verbatim after select, so
        /// the same filters yield a count ("count(*)") or a code list ("Twr_Kod "). The where
        /// clause is assembled step by step, and the local flag tracks whether it has been opened
        /// so each later condition starts with where or with and.
        /// </summary>
        string getArticleDTCountQuery(string header, string lastModL = null, string articleGroup = null, bool subArticleGroup = true, string articlePromGroup = null, string attributeName_TRUE = null, string customWhereCondition = null, int priceLp = 3)
        {
            // A group passed as "Grupa Główna" is looked up as "<nie określono>" instead; the same
            // swap is applied to the promotional group.
            if (articleGroup == "Grupa Główna") { articleGroup = "<nie określono>"; }
            if (articlePromGroup == "Grupa Główna") { articlePromGroup = "<nie określono>"; }

            // Escaping covers only these three values; lastModL, customWhereCondition and header
            // are inserted as given.
            articleGroup = EscapeSqlLiteral(articleGroup);
            articlePromGroup = EscapeSqlLiteral(articlePromGroup);
            attributeName_TRUE = EscapeSqlLiteral(attributeName_TRUE);

            StringBuilder dodatek = new StringBuilder();

            // When an attribute name is given, a T-SQL variable is filled with that attribute
            // class id, so the join below can reference it without a subquery per row.
            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                dodatek.AppendFormat("declare @atrId_DW as int set @atrid_DW = (select Atk_ID from CDN.AtrybutyKlasy  WITH (NOLOCK)  where AtK_Nazwa='{0}') ", attributeName_TRUE);
            }

            // The left joins keep articles that have no home group or no application description
            // row; the description row is joined so its modification time can feed the lastModL
            // test.
            dodatek.AppendFormat("select {0} from cdn.twrkarty   WITH (NOLOCK) left join CDN.TwrGrupyDom grupaDom WITH (NOLOCK) on Twr_GIDTyp=grupaDom.TGd_GIDTyp AND Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16  left outer join [CDN].[TwrAplikacjeOpisy] twrAO WITH(NOLOCK) ON TPO_ObiTyp = 16 AND TPO_JezykId = 0 AND twrAO.TPO_ObiNumer = Twr_GIDNumer ", header);

            // A negative priceLp joins each article's own sales price number (Twr_CenaSpr);
            // otherwise it joins the given price number, 3 by default. In both cases the subquery
            // keeps only price rows carrying the latest TwC_CzasModyfikacji for that article and
            // price number.
            if (priceLp < 0)
            {
                dodatek.AppendFormat("left outer join [CDN].[TwrCeny] TC  WITH (NOLOCK) on Twr_GIDNumer=TwC_TwrNumer and Twr_CenaSpr=twc_twrlp  AND TwC_CzasModyfikacji = (SELECT MAX(TwC_CzasModyfikacji) FROM [CDN].[TwrCeny] TCI  WITH (NOLOCK)  WHERE TC.TwC_TwrNumer=TCI.TwC_TwrNumer and TC.twc_twrlp=TCI.twc_twrlp    ) ");
            }
            else
            {
                dodatek.AppendFormat("left outer join [CDN].[TwrCeny] TC WITH (NOLOCK) on Twr_GIDNumer=TwC_TwrNumer and {0}=twc_twrlp   AND TwC_CzasModyfikacji = (SELECT MAX(TwC_CzasModyfikacji) FROM [CDN].[TwrCeny] TCI  WITH (NOLOCK)  WHERE TC.TwC_TwrNumer=TCI.TwC_TwrNumer and TC.twc_twrlp=TCI.twc_twrlp    ) ", priceLp);
            }

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                // Inner join: with an attribute name set, articles without that attribute drop out
                // before the 'TAK' value test further down.
                dodatek.Append("join [CDN].[Atrybuty] a_DW  WITH (NOLOCK) on Twr_GIDTyp=a_DW.Atr_ObiTyp and Twr_GIDFirma=a_DW.Atr_ObiFirma and Twr_GIDNumer=a_DW.Atr_ObiNumer and Twr_GIDLp=a_DW.Atr_ObiLp and a_DW.Atr_AtkId =@atrid_DW ");
            }
            bool where = false;
            // A group filter keeps articles whose full group path equals articleGroup, or equals
            // articlePromGroup when that is set; with subArticleGroup it also takes descendants.
            // For example, group "A/B" matches paths "A/B" and "A/B/C" but not "A/BC".
            if (articleGroup != null && articleGroup.Length > 0 && !(articleGroup == "Grupa Główna" && subArticleGroup))
            {
                // The {1} slot receives whatever getArticleWhereValueByConfig returns for the
                // "and" prefix, placed between the id test and the group subquery.
                dodatek.AppendFormat("where  twr_gidnumer>0  {1} and twr_gidnumer in (select Twr_GIDNumer from cdn.twrgrupy grupa  WITH (NOLOCK) join cdn.twrkarty on Twr_GIDTyp=grupa.TWG_GIDTyp AND Twr_GIDNumer=grupa.TWG_GIDNumer and grupa.TWG_GIDTyp=16 where  (CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer)  like '{0}' ", articleGroup, getArticleWhereValueByConfig("and", ""));
                if (!string.IsNullOrWhiteSpace(articlePromGroup))
                {
                    dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer)  like '{0}' ", articlePromGroup);
                }

                if (subArticleGroup)
                {
                    dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer) like '{0}/%' ", articleGroup);

                    if (!string.IsNullOrWhiteSpace(articlePromGroup))
                    {
                        dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer)  like '{0}/%' ", articlePromGroup);
                    }
                }
                // Closes both the LIKE alternatives and the IN subquery opened in the format
                // string above.
                dodatek.Append(")) ");
                where = true;
            }
            else if (!string.IsNullOrWhiteSpace(articlePromGroup))
            {
                // A promotional group without a main group is not supported and throws
                // NotImplementedException rather than being ignored.
                throw new NotImplementedException();
            }


            // lastModL goes into the SQL unquoted and is compared with the card, price and
            // description modification times; an article counts as changed if any one of them is
            // newer. For lastModL "1000" the text is ([Twr_LastModL] > 1000 or
            // [TwC_CzasModyfikacji] > 1000 or twrAO.TPO_CzasModyfikacji > 1000).
            if (lastModL != null && lastModL.Length > 0)
            {
                if (where == true)
                {
                    dodatek.AppendFormat("and ([Twr_LastModL] > {0} or [TwC_CzasModyfikacji] > {0} or twrAO.TPO_CzasModyfikacji > {0}) ", lastModL);
                }
                else
                {
                    dodatek.AppendFormat("where ([Twr_LastModL] > {0} or [TwC_CzasModyfikacji] > {0} or twrAO.TPO_CzasModyfikacji > {0}) ", lastModL);
                    where = true;
                }
            }

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                if (where == true)
                {
                    // isnull turns a missing attribute value into an empty string, which never
                    // matches 'TAK'.
                    dodatek.AppendFormat("and isnull(a_DW.Atr_Wartosc,'') like 'TAK' ");
                }
                else
                {
                    dodatek.AppendFormat("where isnull(a_DW.Atr_Wartosc,'') like 'TAK' ");
                    where = true;
                }
            }

            if (where == true)
            {
                dodatek.Append(getArticleWhereValueByConfig("and", ""));
            }
            else
            {
                // The fragment may come back empty; only a non-blank one counts as having opened
                // the where clause.
                var wherevar = getArticleWhereValueByConfig("where", "");
                dodatek.Append(wherevar);
                if (!string.IsNullOrWhiteSpace(wherevar)) where = true;
            }

            // customWhereCondition is raw SQL appended as given; it must be a valid boolean
            // expression over the joined tables.
            if (!string.IsNullOrWhiteSpace(customWhereCondition))
            {
                if (where == true)
                {
                    dodatek.Append(" and " + customWhereCondition);
                }
                else
                {
                    dodatek.AppendFormat(" {0} {1}", "where", customWhereCondition);
                    where = true;
                }
            }
            // After this step a where clause always exists, so the code-prefix exclusion that
            // follows is joined with and.
            if (where==true)
            {
                dodatek.Append(" and twr_gidnumer>0");
            }
            else
            {
                dodatek.Append(" where twr_gidnumer>0");
                where = true;
            }
            if (where == true)
            {
                // Leaves out articles of Twr_Typ 0 whose code starts with the literal prefix Ż$.
                dodatek.Append(" and NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%')");
            }
            else
            {
                dodatek.Append(" where NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%')");
                where = true;
            }
            // The full SQL is logged only when Settings.testMode_saveSqlQuery is on.
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleDTCount: " + dodatek.ToString());
            }
                return dodatek.ToString();
        }

        /// <summary>
        /// Runs the shared filter query with count(*) and returns the number from the first cell. A
        /// null table, no rows, or a value that does not parse as int all throw an Exception
        /// instead of returning a default.
        /// </summary>
        public int getArticleDTCount(string lastModL = null, string articleGroup = null, bool subArticleGroup = true, string articlePromGroup = null, string attributeName_TRUE = null, string customWhereCondition = null, int priceLp = 3)
        {
            // The same group swap is also done inside getArticleDTCountQuery.
            if (articleGroup == "Grupa Główna") { articleGroup = "<nie określono>"; }
            if (articlePromGroup == "Grupa Główna") { articlePromGroup = "<nie określono>"; }

            int returnValue = -1;
            var query = getArticleDTCountQuery("count(*)", lastModL, articleGroup, subArticleGroup, articlePromGroup, attributeName_TRUE, customWhereCondition, priceLp);

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable resultDt = sql.getDataTable(query);
                if (resultDt != null && resultDt.Rows.Count > 0 && int.TryParse(resultDt.Rows[0][0].ToString(), out returnValue))
                    return returnValue;
                else throw new Exception("Nieudana próba pobrania");
            }
        }

        /// <summary>
        /// Runs the shared filter query with Twr_Kod as the only column and returns the codes in
        /// the order SQL Server returns them. It returns null, not an empty list, when the query
        /// yields no table or no rows, so callers must check for null.
        /// </summary>
        public List<string> getArticleDTCodeList(string lastModL = null, string articleGroup = null, bool subArticleGroup = true, string articlePromGroup = null, string attributeName_TRUE = null, string customWhereCondition = null, int priceLp = 3)
        {
            if (articleGroup == "Grupa Główna") { articleGroup = "<nie określono>"; }
            if (articlePromGroup == "Grupa Główna") { articlePromGroup = "<nie określono>"; }

            var query = getArticleDTCountQuery("Twr_Kod ", lastModL, articleGroup, subArticleGroup, articlePromGroup, attributeName_TRUE, customWhereCondition, priceLp);

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                var resultDt = sql.getDataTable(query);
                if (resultDt != null && resultDt.Rows.Count > 0)
                    return resultDt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns one row per matching article with the named columns below, newest Twr_LastModL
        /// first. The filters match getArticleDTCountQuery, except that this SQL always opens with
        /// where twr_gidnumer&gt;0 and appends every other condition with and. The where-clause
        /// order differs, but the filter conditions are the same.
        /// </summary>
        public DataTable getArticleDT(string articleIdSelectedTxt, string lastModL = null, string articleGroup = null, bool subArticleGroup = true, string articlePromGroup = null, string attributeName_TRUE = null, string customWhereCondition = null, int priceLp = 3, bool fetchGroups = true)
        {
            if (articleGroup == "Grupa Główna") { articleGroup = "<nie określono>"; }
            if (articlePromGroup == "Grupa Główna") { articlePromGroup = "<nie określono>"; }

            articleGroup = EscapeSqlLiteral(articleGroup);
            articlePromGroup = EscapeSqlLiteral(articlePromGroup);
            attributeName_TRUE = EscapeSqlLiteral(attributeName_TRUE);

            StringBuilder dodatek = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                dodatek.AppendFormat("declare @atrId_DW as int set @atrid_DW = (select Atk_ID from CDN.AtrybutyKlasy  WITH (NOLOCK) where AtK_Nazwa='{0}') ", attributeName_TRUE);
            }

            // Code, name, EAN and description have the control characters 0x1a, 0x1b, 0x1e and
            // 0x1f removed. isNew is '1' when an application row with flag bit 2 exists for the
            // article, and '0' otherwise. The list ends with a comma, so the next column can
            // follow directly.
            dodatek.Append(@"select
                            twr_gidnumer as 'articleId',
                            REPLACE(REPLACE(REPLACE(REPLACE(twr_kod, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'article_kod',
                            REPLACE(REPLACE(REPLACE(REPLACE(twr_nazwa, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'article_nazwa',
                            Twr_StawkaPodSpr as 'vat',
                            case
                                isnull(TAP_ObiNumer, -1)
                                when -1 then '0'
                                else '1'
                            end as 'isNew',
                            Twr_Katalog as 'nazwa_obca',
                            REPLACE(REPLACE(REPLACE(REPLACE(Twr_Ean, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'ean',
                            REPLACE(
                                REPLACE(
                                    REPLACE(REPLACE(Two_opis, CHAR(0x1a), ''), CHAR(0x1b), ''),
                                    CHAR(0x1e),
                                    ''
                                ),
                                CHAR(0x1f),
                                ''
                            ) as 'opis',
                            isnull(marka.SLW_WartoscS, '') as 'producent',
");
            // With fetchGroups false no grupa column is emitted, and the column list goes straight
            // on to archiwalny.
            if (fetchGroups)
            {
                // When filtering by group, grupa is the first of the article's group paths that
                // falls inside the requested group or promotional group, including subgroups.
                // Without a filter it is the path of the article's home group from TwrGrupyDom.
                if (articleGroup != null && articleGroup.Length > 0 && !(articleGroup == "Grupa Główna" && subArticleGroup))
                {
                    if (!string.IsNullOrWhiteSpace(articlePromGroup))
                    {
                        dodatek.AppendFormat("(select top 1 CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer) from cdn.twrgrupy grupaDom  WITH (NOLOCK) where Twr_GIDTyp=grupaDom.TWG_GIDTyp AND Twr_GIDNumer=grupaDom.TWG_GIDNumer and grupaDom.TWG_GIDTyp=16  and (CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer)  like '{0}' or CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer) like '{0}/%' or CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer)  like '{1}' or CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer) like '{1}/%')) as 'grupa', ", articleGroup, articlePromGroup);
                    }
                    else
                    {
                        dodatek.AppendFormat("(select top 1 CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer) from cdn.twrgrupy grupaDom  WITH (NOLOCK) where Twr_GIDTyp=grupaDom.TWG_GIDTyp AND Twr_GIDNumer=grupaDom.TWG_GIDNumer and grupaDom.TWG_GIDTyp=16  and (CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer)  like '{0}' or CDN.TwrGrupaPelnaNazwa(grupaDom.TWG_GrONumer) like '{0}/%')) as 'grupa', ", articleGroup);
                    }
                }
                else dodatek.Append(@"CDN.TwrGrupaPelnaNazwa(grupaDom.TGD_GrONumer) as 'grupa', ");
            }
            dodatek.Append(@"case Twr_Archiwalny when 1 then 'True' else 'False' end as 'archiwalny', ");
            dodatek.Append(@"Twc_wartosc as 'cena_domyslna', twc_waluta as 'cena_domyslna_waluta' ");
            dodatek.Append(",Twr_Waga\tas 'waga_netto', Twr_WJm as 'waga_netto_jm' ");
            // waga_brutto_jm falls back to the net weight unit when the gross unit is an empty
            // string. MainUnitDecimalPlaces reports 0 when Twr_JmFormat is null.
            dodatek.Append(",Twr_WagaBrutto AS \t'waga_brutto', case len(Twr_WJmBrutto) when 0 then Twr_WJm else Twr_WJmBrutto end  AS 'waga_brutto_jm', Twr_LastModL AS 'LastModL', Twr_Jm AS 'MainUnit', ISNULL(Twr_JmFormat, 0) AS 'MainUnitDecimalPlaces', Twr_GrupaPodSpr AS 'vatGroup' from cdn.twrkarty ");

            dodatek.Append(@"left outer join [CDN].[TwrOpisy]  WITH (NOLOCK) on Twr_GIDNumer=TwO_TwrNumer and TwO_Jezyk=0 ");
            dodatek.Append(@"left outer join cdn.slowniki marka  WITH (NOLOCK) on twr_markaid = marka.SLW_ID ");
            dodatek.Append(@"left outer join CDN.TwrGrupyDom grupaDom  WITH (NOLOCK) on Twr_GIDTyp=grupaDom.TGd_GIDTyp AND Twr_GIDNumer=grupaDom.TGd_GIDNumer and grupaDom.TGd_GIDTyp=16  ");
            // Same price choice as in getArticleDTCountQuery: a negative priceLp means the
            // article's own sales price number, otherwise the given number.
            if (priceLp < 0)
            {
                dodatek.AppendFormat("left outer join [CDN].[TwrCeny] TC  WITH (NOLOCK) on Twr_GIDNumer=TwC_TwrNumer and Twr_CenaSpr=twc_twrlp  AND TwC_CzasModyfikacji = (SELECT MAX(TwC_CzasModyfikacji) FROM [CDN].[TwrCeny] TCI  WITH (NOLOCK)  WHERE TC.TwC_TwrNumer=TCI.TwC_TwrNumer and TC.twc_twrlp=TCI.twc_twrlp    ) ");
            }
            else
            {
                dodatek.AppendFormat("left outer join [CDN].[TwrCeny] TC WITH (NOLOCK) on Twr_GIDNumer=TwC_TwrNumer and {0}=twc_twrlp   AND TwC_CzasModyfikacji = (SELECT MAX(TwC_CzasModyfikacji) FROM [CDN].[TwrCeny] TCI  WITH (NOLOCK)  WHERE TC.TwC_TwrNumer=TCI.TwC_TwrNumer and TC.twc_twrlp=TCI.twc_twrlp    ) ", priceLp);
            }
            // The flag test sits in the join condition, so articles with no flagged application
            // row stay in the result with isNew '0'.
            dodatek.Append(@"left outer join cdn.TwrAplikacje  WITH (NOLOCK) on TAP_ObiNumer = Twr_GIDNumer and TAP_ObiTyp = Twr_GIDTyp and TAP_Flagi & 2 > 0 ");
            dodatek.Append(@"left outer join [CDN].[TwrAplikacjeOpisy] twrAO WITH(NOLOCK) ON TPO_ObiTyp = 16
                        AND TPO_JezykId = 0
                        AND twrAO.TPO_ObiNumer = Twr_GIDNumer "); 
            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                dodatek.Append("join [CDN].[Atrybuty] a_DW  WITH (NOLOCK) on Twr_GIDTyp=a_DW.Atr_ObiTyp and Twr_GIDFirma=a_DW.Atr_ObiFirma and Twr_GIDNumer=a_DW.Atr_ObiNumer and Twr_GIDLp=a_DW.Atr_ObiLp and a_DW.Atr_AtkId =@atrid_DW ");
            }
            // The base condition always opens the where clause here, so every later filter below
            // starts with and.
            dodatek.AppendFormat("where twr_gidnumer>0 {0} ", getArticleWhereValueByConfig("and", ""));
            dodatek.Append(" and NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%') ");
            if (articleGroup != null && articleGroup.Length > 0 && !(articleGroup == "Grupa Główna" && subArticleGroup))
            {
                dodatek.AppendFormat("and twr_gidnumer in  ( select Twr_GIDNumer from cdn.twrgrupy grupa  WITH (NOLOCK) join cdn.twrkarty  WITH (NOLOCK) on Twr_GIDTyp=grupa.TWG_GIDTyp AND Twr_GIDNumer=grupa.TWG_GIDNumer and grupa.TWG_GIDTyp=16 where  (CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer) like '{0}' ", articleGroup);
                if (!string.IsNullOrWhiteSpace(articlePromGroup))
                {
                    dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer) like '{0}' ", articlePromGroup);
                }
                if (subArticleGroup)
                {
                    dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer) like '{0}/%' ", articleGroup);

                    if (!string.IsNullOrWhiteSpace(articlePromGroup))
                    {
                        dodatek.AppendFormat("or CDN.TwrGrupaPelnaNazwa(grupa.TWG_GrONumer) like '{0}/%' ", articlePromGroup);
                    }
                }

                dodatek.Append(")) ");
            }
            if (lastModL != null && lastModL.Length > 0)
            {
                dodatek.AppendFormat("and ([Twr_LastModL] > {0} or [TwC_CzasModyfikacji] > {0}  or twrAO.TPO_CzasModyfikacji > {0}) ", lastModL);
            }

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                dodatek.AppendFormat("and isnull(a_DW.Atr_Wartosc,'') like 'TAK' ");
            }

            // articleIdSelectedTxt is inserted verbatim into IN ( ... ), so it must be a
            // comma-separated list of article ids such as 12,15,40.
            if (!string.IsNullOrWhiteSpace(articleIdSelectedTxt))
            {
                dodatek.Append(string.Format(" AND twr_gidnumer IN ({0}) ", articleIdSelectedTxt));
            }

            if (!string.IsNullOrWhiteSpace(customWhereCondition))
            {
                dodatek.Append(" and " + customWhereCondition + " ");
            }
            // Sorting by Twr_LastModL descending puts the most recently changed cards first.
            dodatek.Append("order by [Twr_LastModL] desc ");
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - getArticleDT: " + dodatek.ToString());
            }

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                return sql.getDataTable(dodatek.ToString());
            }
        }

        /// <summary>
        /// Fills the return.xml template and returns its markup as a string; see
        /// getReturnXML_XmlDataDocument.
        /// </summary>
        public static string getReturnXML(bool ok = true, string message = "")
        {
            return getReturnXML_XmlDataDocument(ok, message).InnerXml;
        }

        public static string getReturnXML(bool ok, string message, int? messageId, int? documentId = null)
        {
            return getReturnXML_XmlDataDocument(ok, message, messageId, documentId).InnerXml;
        }
        /// <summary>
        /// Reads return.xml from the application base directory on every call, then walks the
        /// direct children of each return element and sets the known ones by name. Other children
        /// keep their template text.
        /// </summary>
        public static XmlDataDocument getReturnXML_XmlDataDocument(bool ok = true, string message = "", int? messageId = null, int? documentId = null)
        {
            XmlDataDocument result = new XmlDataDocument();
            result.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "return.xml"));
            XmlNodeList returnNodes = result.GetElementsByTagName("return");

            for (int i = 0; i < returnNodes.Count; i++)
            {
                XmlNodeList returnElements = returnNodes.Item(i).ChildNodes;

                for (int j = 0; j < returnElements.Count; j++)
                {
                    XmlNode node = returnElements.Item(j);

                    switch (node.Name)
                    {
                        case "messageId":
                            {
                                // Without a messageId the node keeps its template text; the break
                                // sits after the if, so it runs either way.
                                if (messageId.HasValue)
                                    node.InnerText = messageId.ToString(); break;
                            }
                        case "ok":
                            {
                                if (ok) node.InnerText = "1";
                                else node.InnerText = "0";
                                break;
                            }
                        case "message":
                            {
                                node.InnerText = message;
                                break;
                            }
                        case "documentId":
                            {
                                // A null documentId gives an empty string from ToString, so the
                                // node is emptied rather than left with template text.
                                node.InnerText = documentId.ToString();
                                break;
                            }
                        default: break;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Blank SID or account name returns an empty array without touching the database.
        /// Otherwise it returns every operator whose NT SID and NT account both match.
        /// </summary>
        public Custom_Objects.OperatorUserData[] AuthenticateAuthenticateUserByNT(string ntSid, string ntUsername)
        {
            if (string.IsNullOrWhiteSpace(ntSid) || string.IsNullOrWhiteSpace(ntUsername))
            {
                return new Custom_Objects.OperatorUserData[0];
            }


            string query = "SELECT * FROM CDN.OpeKarty WHERE Ope_NTSid = ? AND Ope_NTKonto = ?";

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                List<OdbcParameter> prms = new List<OdbcParameter>();
                // ODBC binds ? markers by position, so these parameters must stay in the same
                // order as the markers in the query.
                prms.Add(new OdbcParameter("?", ntSid));
                prms.Add(new OdbcParameter("?", ntUsername));
                DataTable dt = sql.getDataTable(query, prms);

                return ToOperatorUserData(dt);
            }

        }

        /// <summary>
        /// Maps each operator row into an OperatorUserData, returning an empty array for a null or
        /// empty table. Field&lt;T&gt; with a non-nullable type throws on DBNull, so the columns
        /// read below must hold values. Each row triggers its own attribute query and connection
        /// through GetAttributes.
        /// </summary>
        Custom_Objects.OperatorUserData[] ToOperatorUserData(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return new Custom_Objects.OperatorUserData[0];
            }

            List<Custom_Objects.OperatorUserData> operators = new List<Custom_Objects.OperatorUserData>();
            foreach (DataRow row in dt.Rows)
            {
                Custom_Objects.OperatorUserData operatorUser = new Custom_Objects.OperatorUserData();

                operatorUser.Administrator = row.Field<byte>("Ope_Administrator") == 1 ? true : false;
                operatorUser.Code = row.Field<string>("Ope_Ident");
                operatorUser.Id = row.Field<int>("Ope_GIDNumer");
                // Ope_Zablokowane maps -1 to null, 0 to false and 1 to true; any other value
                // leaves Locked unassigned.
                short lockLenth = row.Field<short>("Ope_Zablokowane");
                if (lockLenth == -1)
                    operatorUser.Locked = null;
                else if (lockLenth == 0)
                    operatorUser.Locked = false;
                else if (lockLenth == 1)
                    operatorUser.Locked = true;
                operatorUser.Name = row.Field<string>("Ope_Nazwisko");
                operatorUser.NTAccount = row.Field<string>("Ope_NTKonto");
                operatorUser.NTLoginOnly = row.Field<byte>("Ope_NTLogin") == 1 ? true : false;
                operatorUser.NTSid = row.Field<string>("Ope_NTSid");
                // The four GID parts identify the operator as an attribute owner; the short
                // columns widen to int for the call.
                operatorUser.Attributes = GetAttributes(row.Field<int>("Ope_GIDNumer"), row.Field<short>("Ope_GIDTyp"), row.Field<int>("Ope_GidFirma"), row.Field<short>("Ope_GIDLp"));

                operators.Add(operatorUser);
            }

            return operators.ToArray();
        }

        /// <summary>
        /// Returns attribute class name to value for one object identified by its four GID parts,
        /// or an empty dictionary when nothing is found. Dictionary.Add throws ArgumentException if
        /// two rows share the same class name.
        /// </summary>
        Dictionary<string, string> GetAttributes(int gidNumer, int gidTyp, int gidFirma, int gidLp)
        {
            string query = @"SELECT
                            Atk_Nazwa AS Name,
                            Atr_Wartosc AS Value
                            FROM
                            CDN.Atrybuty
                            JOIN CDN.AtrybutyKlasy ON Atr_AtkId = AtK_ID
                            WHERE
                            Atr_ObiNumer = ? AND
                            Atr_ObiTyp = ? AND
                            Atr_ObiFirma = ? AND
                            Atr_ObiLp = ?";

            List<OdbcParameter> prms = new List<OdbcParameter>();
            // Added in the same order as the four ? markers: number, type, company, position.
            prms.Add(new OdbcParameter("?", gidNumer));
            prms.Add(new OdbcParameter("?", gidTyp));
            prms.Add(new OdbcParameter("?", gidFirma));
            prms.Add(new OdbcParameter("?", gidLp));

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable myData = sql.getDataTable(query, prms);

                Dictionary<string, string> result = new Dictionary<string, string>();
                if (myData == null || myData.Rows.Count == 0) return result;

                foreach (DataRow dr in myData.Rows)
                {
                    result.Add(dr.Field<string>("Name"), dr.Field<string>("Value"));
                }

                return result;
            }

        }


        /// <summary>
        /// Runs each statement from FunctionsDefinition.FunctionList in list order over one
        /// connection, ignoring results. An exception from any statement stops the remaining ones.
        /// </summary>
        public void AddRequiredFunctions()
        {
            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                foreach (var query in AtomStorDbFunctions.FunctionsDefinition.FunctionList)
                {
                    sql.executeQuery(query, null);
                }
            }
        }

        /// <summary>
        /// Builds the object form of a reply directly from its arguments, without the XML template.
        /// </summary>
        public static Custom_Objects.AResponse getRespose(bool ok = true, string message = "", int? messageId = null, int? documentId = null, int? documentTypeId = null)
        {
            return new Custom_Objects.AResponse
            {
                Message = message,
                MessageId = messageId,
                OK = ok,
                DocumentId = documentId,
                DocumentTypeId = documentTypeId
            };
        }

        /// <summary>
        /// Returns the floored replacement stock of one article over all warehouses except the
        /// excluded codes, or 0 when the function yields null. The caller's array is overwritten in
        /// place with quoted, escaped codes, so it should not be passed in again afterwards.
        /// </summary>
        decimal GetReplacementStockQuanity(int twr_gidnumer, string[] excludeWarehouseCodeStringSplited)
        {
            string excludeWarehousesQuery = "";
            if (excludeWarehouseCodeStringSplited == null || excludeWarehouseCodeStringSplited.Length == 0)
                excludeWarehousesQuery = "from cdn.Magazyny with(nolock)";
            else
            {
                for (int i = 0; i < excludeWarehouseCodeStringSplited.Length; i++)
                {
                    excludeWarehouseCodeStringSplited[i] = $"'{EscapeSqlLiteral(excludeWarehouseCodeStringSplited[i])}'";
                }

                // For exclusions ["B"] the filter is MAG_Kod not in ('B'); with warehouses A, B
                // and C, the query below builds @mags as "A,C".
                excludeWarehousesQuery = $"from cdn.Magazyny with(nolock) where MAG_Kod not in ({string.Join(",", excludeWarehouseCodeStringSplited)})";
            }


            // COALESCE leaves the first code without a leading comma, and each later code appends
            // ",code" to @mags. The article id is the only bound parameter, so the warehouse list
            // is built as text before binding.
            var query = $@"
            DECLARE @mags varchar(255)
            select @mags  = COALESCE(@mags + ',', '') + MAG_Kod 
            {excludeWarehousesQuery}

            Select ISNULL((select FLOOR(ReplacementStock) from [dbo].[GetReplacementStockQuanity](?, @mags)),0)";

            var prms = new List<OdbcParameter>();
            prms.Add(new OdbcParameter("?", twr_gidnumer));

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable myData = sql.getDataTable(query, prms);
                // Expects exactly one row whose single column reads as decimal.
                return myData.Rows[0].Field<decimal>(0);
            }

        }
        /// <summary>
        /// Calls the recipe stock function for one article over the non-excluded warehouses, with 1
        /// as its third argument. The caller's exclusion array is overwritten in place the same way
        /// as in GetReplacementStockQuanity.
        /// </summary>
        decimal GetRecipeStockQuanity(int twr_gidnumer, string[] excludeWarehouseCodeStringSplited)
        {
            string excludeWarehousesQuery = "";
            if (excludeWarehouseCodeStringSplited == null || excludeWarehouseCodeStringSplited.Length == 0)
                excludeWarehousesQuery = "from cdn.Magazyny with(nolock)";
            else
            {
                for (int i = 0; i < excludeWarehouseCodeStringSplited.Length; i++)
                {
                    excludeWarehouseCodeStringSplited[i] = $"'{EscapeSqlLiteral(excludeWarehouseCodeStringSplited[i])}'";
                }

                excludeWarehousesQuery = $"from cdn.Magazyny with(nolock) where MAG_Kod not in ({string.Join(",", excludeWarehouseCodeStringSplited)})";
            }


            var query = $@"
            DECLARE @mags varchar(255)
            select @mags  = COALESCE(@mags + ',', '') + MAG_Kod 
            {excludeWarehousesQuery}
            
            select * from [dbo].[GetRecipeStockQuanity](?, @mags, 1) ";

            var prms = new List<OdbcParameter>();
            prms.Add(new OdbcParameter("?", twr_gidnumer));

            using (MivoZa.AdtOdbc2 sql = new MivoZa.AdtOdbc2())
            {
                sql.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                DataTable myData = sql.getDataTable(query, prms);
                // No rows gives 0, and so does any row whose Result is 0; otherwise the smallest
                // Result wins. For example, Results 5, 3 and 8 give 3, while 5, 0 and 8 give 0.
                if (myData == null || myData.Rows.Count == 0) return decimal.Zero;
                if (myData.AsEnumerable().Where(x => x.Field<int>("Result") == 0).Count() > 0)
                    return decimal.Zero;
                else
                    return (decimal)myData.AsEnumerable().Min(x => x.Field<int>("Result"));
            }

        }
    }
}

using MivoZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// The article filter that the Articles_*_EqualsOne settings ask for: each one that is on
        /// keeps only cards with that flag set to 1. Returns "" when none is on, otherwise the
        /// conditions joined by "and" after firstOperator ("and" or "where"). tableAlias is put
        /// before each column, e.g. "t.".
        /// </summary>
        public string getArticleWhereValueByConfig(string firstOperator, string tableAlias)
        {
            List<string> conditions = new List<string>();
            if (Settings.Articles_Esklep_EqualsOne) conditions.Add(tableAlias + "Twr_ESklep = 1");
            if (Settings.Articles_MobSpr_EqualsOne) conditions.Add(tableAlias + "Twr_MobSpr = 1");
            if (Settings.Articles_PLM_EqualsOne) conditions.Add(tableAlias + "Twr_PLM = 1");
            if (Settings.Articles_WCenniku_EqualsOne) conditions.Add(tableAlias + "Twr_WCenniku = 1");

            if (conditions.Count == 0)
                return string.Empty;

            return " " + firstOperator + " " + string.Join(" and ", conditions) + " ";
        }

        /// <summary>
        /// Appends the article group filter: the article's group full name is the group, or below
        /// it with subArticleGroup; the promotion group is taken the same way. "Grupa Główna"
        /// stands in the database as "&lt;nie określono&gt;". Nothing is added without a group.
        /// </summary>
        void appendArticleGroupFilter(StringBuilder query, List<OdbcParameter> parameters, string articleIdColumn, string articleGroup, bool subArticleGroup, string articlePromGroup)
        {
            if (articleGroup == "Grupa Główna") { articleGroup = "<nie określono>"; }
            if (articlePromGroup == "Grupa Główna") { articlePromGroup = "<nie określono>"; }

            if (string.IsNullOrEmpty(articleGroup))
                return;

            List<string> patterns = new List<string>();
            patterns.Add(articleGroup);
            if (!string.IsNullOrWhiteSpace(articlePromGroup)) patterns.Add(articlePromGroup);
            if (subArticleGroup)
            {
                patterns.Add(articleGroup + "/%");
                if (!string.IsNullOrWhiteSpace(articlePromGroup)) patterns.Add(articlePromGroup + "/%");
            }

            query.AppendFormat("and {0} in (select grupa.TwG_GIDNumer from cdn.TwrGrupy grupa WITH (NOLOCK) where grupa.TwG_GIDTyp=16 and ({1})) ",
                articleIdColumn, string.Join(" or ", patterns.Select(p => "CDN.TwrGrupaPelnaNazwa(grupa.TwG_GrONumer) like ?")));
            foreach (string pattern in patterns)
                parameters.Add(new OdbcParameter("@ArticleGroup", pattern));
        }

        /// <summary>
        /// FROM and WHERE of the stock listing: the article cards of the group, flagged "TAK" in
        /// attributeName_TRUE when it is given, limited by the settings' flags and the custom
        /// condition. GetArticleQuantityCount counts the same rows that GetArticleQuantity lists.
        /// </summary>
        string getArticleQuantityFromWhere(List<OdbcParameter> parameters, string articleGroup, bool subArticleGroup, string attributeName_TRUE, string customWhereCondition, string articleCode = null, List<int> articleIds = null)
        {
            StringBuilder query = new StringBuilder("from cdn.TwrKarty WITH (NOLOCK) ");

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                query.Append("join [CDN].[Atrybuty] a_DW WITH (NOLOCK) on Twr_GIDTyp=a_DW.Atr_ObiTyp and Twr_GIDFirma=a_DW.Atr_ObiFirma and Twr_GIDNumer=a_DW.Atr_ObiNumer and Twr_GIDLp=a_DW.Atr_ObiLp and a_DW.Atr_AtkId = (select Atk_ID from CDN.AtrybutyKlasy WITH (NOLOCK) where AtK_Nazwa = ?) ");
                parameters.Add(new OdbcParameter("@AttributeName_TRUE", attributeName_TRUE));
            }

            query.AppendFormat("where twr_gidnumer>0 {0} and NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%') ", getArticleWhereValueByConfig("and", ""));
            appendArticleGroupFilter(query, parameters, "Twr_GIDNumer", articleGroup, subArticleGroup, null);

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                query.Append("and isnull(a_DW.Atr_Wartosc,'') like 'TAK' ");
            }

            if (!string.IsNullOrWhiteSpace(articleCode))
            {
                query.Append("and Twr_Kod = ? ");
                parameters.Add(new OdbcParameter("@ArticleCode", articleCode));
            }

            // The ids are ints, so they are listed in place: a list can be longer than the
            // parameters a statement may take.
            if (articleIds != null && articleIds.Count > 0)
            {
                query.AppendFormat("and Twr_GIDNumer in ({0}) ", string.Join(",", articleIds));
            }

            if (!string.IsNullOrWhiteSpace(customWhereCondition))
            {
                query.Append(" and " + customWhereCondition + " ");
            }

            return query.ToString();
        }

        /// <summary>
        /// One row per article: twr_kod, the quantity string of CDN.DokSumaStanowTowaru
        /// ("stock:...:reservations", fields split by ':'), the unit, twr_gidnumer and Ean. The
        /// warehouse is MAG_GIDFirma/MAG_GIDNumer (its firm is looked up when only the number is
        /// given); without a number it is all warehouses. Reservations are read from field 2 by the
        /// caller, so includeReservations does not change the query.
        /// </summary>
        public DataTable GetArticleQuantity(string articleGroup = null, bool subArticleGroup = true, string attributeName_TRUE = null, int? MAG_GIDFirma = null, int? MAG_GIDNumer = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string customWhereCondition = null, bool includeReservations = false, string articleCode = null, List<int> articleIds = null)
        {
            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(new OdbcParameter("@MagFirma", MAG_GIDFirma.HasValue ? (object)MAG_GIDFirma.Value : DBNull.Value));
            parameters.Add(new OdbcParameter("@MagNumer", MAG_GIDNumer.GetValueOrDefault()));
            parameters.Add(new OdbcParameter("@WyswietlajIlosci", (int)wyswietlajIlosci));

            StringBuilder query = new StringBuilder(@"DECLARE @MagFirma INT = ?
                            DECLARE @MagNumer INT = ?
                            DECLARE @WyswietlajIlosci INT = ?
                            DECLARE @CurrentDateClarion INT = DATEDIFF(day,CONVERT(DATETIME,'1800-12-28', 120),CONVERT(DATETIME,current_timestamp))
                            IF @MagFirma IS NULL
                                SET @MagFirma = ISNULL((SELECT TOP 1 MAG_GIDFirma FROM CDN.Magazyny WITH(NOLOCK) WHERE MAG_GIDNumer = @MagNumer), 0)
                            select
                            Twr_Kod as 'twr_kod',
                            CDN.DokSumaStanowTowaru(Twr_GIDTyp, Twr_GIDFirma, Twr_GIDNumer, Twr_Typ, 1, 1, 1, @MagFirma, @MagNumer, 0, 0, 0, @CurrentDateClarion, 0, @WyswietlajIlosci, 0, 0, 0, 0, 0, 0, 0, -1) as 'ilosc',
                            Twr_Jm as 'jm',
                            Twr_GIDNumer as 'twr_gidnumer',
                            REPLACE(REPLACE(REPLACE(REPLACE(Twr_Ean, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'Ean'
                            ");
            query.Append(getArticleQuantityFromWhere(parameters, articleGroup, subArticleGroup, attributeName_TRUE, customWhereCondition, articleCode, articleIds));
            query.Append("order by Twr_Kod ");

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - GetArticleQuantity: " + query.ToString());
            }

            return getDataTable(query.ToString(), parameters);
        }

        /// <summary>
        /// The number of rows that GetArticleQuantity gives for the same filters.
        /// </summary>
        public int GetArticleQuantityCount(string articleGroup = null, bool subArticleGroup = true, string attributeName_TRUE = null, string customWhereCondition = null)
        {
            List<OdbcParameter> parameters = new List<OdbcParameter>();
            string query = "select count(*) " + getArticleQuantityFromWhere(parameters, articleGroup, subArticleGroup, attributeName_TRUE, customWhereCondition);

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - GetArticleQuantityCount: " + query);
            }

            DataTable resultDt = getDataTable(query, parameters);
            int returnValue;
            if (resultDt != null && resultDt.Rows.Count > 0 && int.TryParse(resultDt.Rows[0][0].ToString(), out returnValue))
                return returnValue;
            else
                throw new Exception("Błąd w funkcji GetArticleQuantityCount - nie zwrocila int");
        }

        /// <summary>
        /// Codes of the articles whose attribute attributeName_TRUE has the value
        /// attributeValue_TRUE. Empty without an attribute name.
        /// </summary>
        public List<string> GetArticleCodeListWithAttributeValue(string attributeName_TRUE, string attributeValue_TRUE)
        {
            if (string.IsNullOrWhiteSpace(attributeName_TRUE))
                return new List<string>();

            string query = @"select Twr_Kod
                            from cdn.TwrKarty WITH (NOLOCK)
                            join [CDN].[Atrybuty] WITH (NOLOCK) on Twr_GIDTyp=Atr_ObiTyp and Twr_GIDFirma=Atr_ObiFirma and Twr_GIDNumer=Atr_ObiNumer and Twr_GIDLp=Atr_ObiLp
                            join CDN.AtrybutyKlasy WITH (NOLOCK) on Atr_AtkId = AtK_ID
                            where AtK_Nazwa = ? and isnull(Atr_Wartosc,'') like ?";

            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(new OdbcParameter("@AttributeName", attributeName_TRUE));
            parameters.Add(new OdbcParameter("@AttributeValue", attributeValue_TRUE ?? string.Empty));

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - GetArticleCodeListWithAttributeValue: " + query);
            }

            DataTable resultDt = getDataTable(query, parameters);
            if (resultDt == null)
                return new List<string>();
            return resultDt.AsEnumerable().Select(dr => dr.Field<string>("Twr_Kod")).ToList();
        }

        /// <summary>
        /// Quantities received on PZ documents whose attribute attributeName_BlokadaTowaru is
        /// "TAK", summed per article code. Null without an attribute name.
        /// </summary>
        public Dictionary<string, decimal> GetArticleQuanityOnPZWithLock(string attributeName_BlokadaTowaru)
        {
            if (string.IsNullOrWhiteSpace(attributeName_BlokadaTowaru))
                return null;

            string query = @"select Twr_Kod, SUM(TrE_Ilosc) as Ilosc
                            from CDN.TraNag WITH (NOLOCK)
                            join CDN.TraElem WITH (NOLOCK) on TrE_GIDTyp = TrN_GIDTyp and TrE_GIDNumer = TrN_GIDNumer
                            join cdn.TwrKarty WITH (NOLOCK) on Twr_GIDNumer = TrE_TwrNumer
                            join CDN.Atrybuty WITH (NOLOCK) on Atr_ObiNumer = TrN_GIDNumer AND Atr_ObiTyp = TrN_GIDTyp AND Atr_ObiFirma = TrN_GIDFirma AND Atr_ObiLp = TrN_GIDLp
                            join CDN.AtrybutyKlasy WITH (NOLOCK) on Atr_AtkId = AtK_ID
                            where TrN_GIDTyp = 1489 and AtK_Nazwa = ? and isnull(Atr_Wartosc,'') like 'TAK'
                            group by Twr_Kod";

            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(new OdbcParameter("@AttributeName", attributeName_BlokadaTowaru));

            return getArticleQuantityDictionary("GetArticleQuanityOnPZWithLock", query, parameters);
        }

        /// <summary>
        /// Quantities ordered on sales orders (ZS) that are confirmed, accepted or in realisation
        /// (ZaN_Stan 3, 4, 5), summed per article code.
        /// </summary>
        public Dictionary<string, decimal> GetArticleQuanityOnZSWithLock()
        {
            string query = @"select Twr_Kod, SUM(ZaE_Ilosc) as Ilosc
                            from CDN.ZamNag WITH (NOLOCK)
                            join CDN.ZamElem WITH (NOLOCK) on ZaE_GIDTyp = ZaN_GIDTyp and ZaE_GIDNumer = ZaN_GIDNumer
                            join cdn.TwrKarty WITH (NOLOCK) on Twr_GIDNumer = ZaE_TwrNumer
                            where ZaN_GIDTyp = 960 and ZaN_ZamTyp = 1280 and ZaN_Stan in (3, 4, 5)
                            group by Twr_Kod";

            return getArticleQuantityDictionary("GetArticleQuanityOnZSWithLock", query, null);
        }

        /// <summary>
        /// Quantities on WM documents still in the buffer (MaN_Stan 1, 2) that were made from sales
        /// orders, summed per article code.
        /// </summary>
        public Dictionary<string, decimal> GetArticleQuanityOnWM_ZS()
        {
            string query = @"select Twr_Kod, SUM(MaE_Ilosc) as Ilosc
                            from CDN.MagNag WITH (NOLOCK)
                            join CDN.MagElem WITH (NOLOCK) on MaE_GIDTyp = MaN_GIDTyp and MaE_GIDNumer = MaN_GIDNumer
                            join cdn.TwrKarty WITH (NOLOCK) on Twr_GIDNumer = MaE_TwrNumer
                            where MaN_GIDTyp = 1601 and MaN_Stan in (1, 2) and MaN_ZaNTyp = 960 and MaN_ZaNNumer > 0
                            group by Twr_Kod";

            return getArticleQuantityDictionary("GetArticleQuanityOnWM_ZS", query, null);
        }

        /// <summary>
        /// The quantity that the article attribute attributeName holds, per article code. Values
        /// that are not numbers (also blank ones) are left out; "," and "." both mark decimals.
        /// </summary>
        public Dictionary<string, decimal> GetArticleQuanityOnArticleAttribute(string attributeName)
        {
            string query = @"select Twr_Kod, Atr_Wartosc
                            from cdn.TwrKarty WITH (NOLOCK)
                            join [CDN].[Atrybuty] WITH (NOLOCK) on Twr_GIDTyp=Atr_ObiTyp and Twr_GIDFirma=Atr_ObiFirma and Twr_GIDNumer=Atr_ObiNumer and Twr_GIDLp=Atr_ObiLp
                            join CDN.AtrybutyKlasy WITH (NOLOCK) on Atr_AtkId = AtK_ID
                            where AtK_Nazwa = ?";

            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(new OdbcParameter("@AttributeName", attributeName));

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - GetArticleQuanityOnArticleAttribute: " + query);
            }

            Dictionary<string, decimal> result = new Dictionary<string, decimal>();
            DataTable resultDt = getDataTable(query, parameters);
            if (resultDt == null)
                return result;

            foreach (DataRow row in resultDt.Rows)
            {
                decimal quantity;
                string value = row["Atr_Wartosc"].ToString().Trim().Replace(',', '.');
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out quantity))
                    result[row["Twr_Kod"].ToString()] = quantity;
            }
            return result;
        }

        /// <summary>
        /// Runs a query of (Twr_Kod, Ilosc) rows into a dictionary keyed by the article code.
        /// </summary>
        Dictionary<string, decimal> getArticleQuantityDictionary(string name, string query, List<OdbcParameter> parameters)
        {
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - " + name + ": " + query);
            }

            Dictionary<string, decimal> result = new Dictionary<string, decimal>();
            DataTable resultDt = getDataTable(query, parameters);
            if (resultDt != null)
            {
                foreach (DataRow row in resultDt.Rows)
                    result[row["Twr_Kod"].ToString()] = Convert.ToDecimal(row["Ilosc"]);
            }
            return result;
        }

        /// <summary>
        /// Pairs of an article code (kod) and the code of a substitute of it (kod_r): one-way and
        /// two-way substitutes as in getArticleZamiennikiDT; an article without any has one row with
        /// an empty kod_r. articleCodeListIn is the quoted, comma-separated code list that the
        /// caller built; empty means all articles of the groups.
        /// </summary>
        public DataTable GetArticleRelationship(string articleCodeListIn, string articleGroup = null, bool subArticleGroup = true, string articlePromGroup = null, string attributeName_TRUE = null)
        {
            List<OdbcParameter> parameters = new List<OdbcParameter>();
            StringBuilder query = new StringBuilder();

            query.Append(@"select t.Twr_Kod as kod, isnull(z.Twr_Kod, '') as kod_r
                            from cdn.TwrKarty t WITH (NOLOCK)
                            left join (
                                select zl.TwP_TwrNumer as TwrNumer, zl.TwP_ZamNumer as ZamNumer
                                from [CDN].[TwrPodm] zl WITH (NOLOCK)
                                where zl.TwP_ZamNumer>0 and zl.TwP_Warstwa=0
                                union
                                select zl.TwP_ZamNumer, zl2.TwP_ZamNumer
                                from [CDN].[TwrPodm] zl WITH (NOLOCK)
                                join [CDN].[TwrPodm] zl2 WITH (NOLOCK) on zl.TwP_Warstwa=zl2.TwP_Warstwa and zl.TwP_ZamNumer<>zl2.TwP_ZamNumer
                                where zl.TwP_Warstwa>1
                            ) podm on podm.TwrNumer = t.Twr_GIDNumer
                            left join cdn.TwrKarty z WITH (NOLOCK) on z.Twr_GIDNumer = podm.ZamNumer ");

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                query.Append("join [CDN].[Atrybuty] a_DW WITH (NOLOCK) on t.Twr_GIDTyp=a_DW.Atr_ObiTyp and t.Twr_GIDFirma=a_DW.Atr_ObiFirma and t.Twr_GIDNumer=a_DW.Atr_ObiNumer and t.Twr_GIDLp=a_DW.Atr_ObiLp and a_DW.Atr_AtkId = (select Atk_ID from CDN.AtrybutyKlasy WITH (NOLOCK) where AtK_Nazwa = ?) ");
                parameters.Add(new OdbcParameter("@AttributeName_TRUE", attributeName_TRUE));
            }

            query.AppendFormat("where t.Twr_GIDNumer>0 {0} ", getArticleWhereValueByConfig("and", "t."));
            appendArticleGroupFilter(query, parameters, "t.Twr_GIDNumer", articleGroup, subArticleGroup, articlePromGroup);

            if (!string.IsNullOrWhiteSpace(attributeName_TRUE))
            {
                query.Append("and isnull(a_DW.Atr_Wartosc,'') like 'TAK' ");
            }

            if (!string.IsNullOrWhiteSpace(articleCodeListIn))
            {
                query.AppendFormat("and t.Twr_Kod in ({0}) ", articleCodeListIn);
            }

            query.Append("order by t.Twr_Kod, z.Twr_Kod ");

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info("SqlQuery - GetArticleRelationship: " + query.ToString());
            }

            return getDataTable(query.ToString(), parameters);
        }
    }
}

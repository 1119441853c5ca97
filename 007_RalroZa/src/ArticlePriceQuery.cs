/*
 * Reads article prices from the ERP database over an ODBC connection in two steps. First,
 * GetArticlePriceIds returns the newest price row for each article and price number of
 * non-archived articles, limited to the price numbers in the mapping and, optionally, to rows
 * changed after a given time. Then GetArticlePriceByIds takes those row ids and returns the
 * article's code, EAN, price type, net flag and the price value where the currency matches. Both
 * methods open the shared connection, run their SQL and close it in a finally block, so every call
 * handles its own connection.
 */
using MivoZa;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace RalroZa
{
    public class ArticlePriceQuery
    {
        /// <summary>
        /// Each key is a price number, compared with TwC_TwrLp when filtering and with Naz_GIDLp
        /// when choosing the value. Each value is the currency code that TwC_Waluta must equal for
        /// that price number.
        /// </summary>
        private readonly Dictionary<int, string> priceMappings;

        private readonly AdtOdbc2 odbcConnection;

        private readonly ILog logger;

        /// <summary>
        /// When true, each built SQL text is written to the log at Info level before it runs.
        /// </summary>
        private readonly bool logSqlQuery;

        public ArticlePriceQuery(ILog logger, AdtOdbc2 odbcConnection, Dictionary<int, string> priceMappings, bool logSqlQuery)
        {
            this.priceMappings = priceMappings;
            this.odbcConnection = odbcConnection;
            this.logger = logger;
            this.logSqlQuery = logSqlQuery;
        }

        /// <summary>
        /// The correlated subquery keeps, for each article and price number, only the row with the
        /// latest TwC_CzasModyfikacji. If the subquery's Twr_Typ/Twr_Kod condition excludes an
        /// article, the subquery yields no id and the join drops that article. AppendWhere replaces
        /// the trailing marker with extra AND conditions, so the marker has to stay after
        /// Twr_Archiwalny = 0.
        /// </summary>
        private const string sqlArticlePriceIds =
                                                    @"select
                                                        TwC_ID,
                                                        TwC_TwrNumer
                                                    from
                                                        cdn.TwrKarty WITH(NOLOCK)
                                                        join [CDN].[TwrCeny] TC WITH(NOLOCK) on Twr_GIDNumer = TwC_TwrNumer
                                                        AND TwC_ID = (
                                                            SELECT
                                                                TOP 1 TwC_ID
                                                            FROM
                                                                [CDN].[TwrCeny] TCI WITH (NOLOCK)
                                                            WHERE
                                                                TC.TwC_TwrNumer = TCI.TwC_TwrNumer
                                                                and TC.twc_twrlp = TCI.twc_twrlp
                                                                and NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%')
                                                    
													                                                    ORDER BY TwC_CzasModyfikacji DESC
                                                        )
                                                    where
                                                        Twr_Archiwalny = 0
                                                        /**where**/"; // change /**where**/ on AppendWhere


        /// <summary>
        /// Both markers are replaced in GetArticlePriceByIds. The left join keeps price rows that
        /// have no Nazwy name row, and those rows get a null Naz_Nazwa.
        /// </summary>
        private const string sqlArticlePrice =
                                            @"select
                                                        /**select**/
                                                    from
                                                        cdn.TwrKarty WITH(NOLOCK)
                                                        join [CDN].[TwrCeny] TC WITH(NOLOCK) on Twr_GIDNumer = TwC_TwrNumer
                                                        left outer join [CDN].[Nazwy] WITH(NOLOCK) on Naz_GIDTyp = 64 and twc_twrlp=naz_gidlp 
                                                    where
                                                        /**where**/";

        /// <summary>
        /// A null lastSyncDate returns rows for every modification time. The returned PriceId
        /// values are meant to be passed to GetArticlePriceByIds.
        /// </summary>
        public List<ArticlePriceId> GetArticlePriceIds(DateTime? lastSyncDate)
        {
            StringBuilder queryBuilder = new StringBuilder(sqlArticlePriceIds);
            AppendWhere(queryBuilder, lastSyncDate);

            if (logSqlQuery)
            {
                logger.Info("SqlQuery - GetArticlePriceIds: " + queryBuilder.ToString());
            }
            try
            {
                // The row mapping finishes with ToList inside the using and the try, so the rows
                // are read before the table is disposed and the finally block disconnects.
                odbcConnection.connect();
                using (DataTable queryResult = odbcConnection.getDataTable(queryBuilder.ToString()))
                {
                    return queryResult
                        .AsEnumerable()
                        .Select(r => new ArticlePriceId
                        {
                            PriceId = r.Field<int>("TwC_ID"),
                            ArticleId = r.Field<int>("TwC_TwrNumer")
                        })
                        .ToList();
                }
            }
            finally
            {
                odbcConnection.disconnect();
            }
        }

        public List<ArticlePrice> GetArticlePriceByIds(List<int> articlePriceIds)
        {
            //prepare columns
            StringBuilder columns = new StringBuilder();
            // Removes the control characters 0x1a, 0x1b, 0x1e and 0x1f from the code. The Ean
            // column does the same after ISNULL turns a missing EAN into an empty string.
            columns.AppendLine("REPLACE(REPLACE(REPLACE(REPLACE([Twr_Kod], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '')  as 'ArticleCode'");
            columns.AppendLine(",REPLACE(REPLACE(REPLACE(REPLACE(ISNULL([Twr_Ean], ''), CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'Ean'");
            columns.AppendLine(", Twr_GidNumer AS 'ArticleId'");

            columns.AppendLine(", TwC_TwrLp as 'PriceTypeId'");
            // Price number 0 always gets the fixed name. Other numbers get SQL Server
            // SUBSTRING(...,0,11), which returns the first 10 characters of the name, or null when
            // no name row matched.
            columns.AppendLine(", case when TwC_TwrLp = 0 then 'Zakupowa' else SUBSTRING(Naz_Nazwa,0,11) end as 'PriceTypeName'");
            // The 11th character of the name sets the flag: 'N' gives true. Anything else,
            // including a null name, gives false.
            columns.AppendLine(", case SUBSTRING(Naz_Nazwa,11,1) when 'N' then  CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsNet'");

            if (priceMappings != null && priceMappings.Any())
            {
                List<string> when = new List<string>();
                foreach (var map in priceMappings)
                {
                    // Single quotes in the currency are doubled so the value stays inside the SQL
                    // literal. A null currency becomes an empty string. For example, the key 2
                    // with "EUR" gives (Naz_GIDLp = 2 AND TwC_Waluta = 'EUR').
                    string conditionWhen = string.Format("(Naz_GIDLp = {0} AND TwC_Waluta = '{1}')", map.Key, (map.Value ?? string.Empty).Replace("'", "''"));
                    when.Add(conditionWhen);
                }

                // The conditions are joined with OR. A row whose price number and currency match
                // any one pair gets TwC_Wartosc, with null read as 0. Every other row gets 0.
                string condition = string.Format(", CASE WHEN ({0}) THEN ISNULL(TwC_Wartosc, 0) ELSE 0 END as 'CurrencyValue'", string.Join(" OR ", when));

                columns.Append(condition);
            }

            //create queryBuilder
            StringBuilder queryBuilder = new StringBuilder(sqlArticlePrice);

            //replace /**select**/ on columns
            queryBuilder.Replace("/**select**/", columns.ToString());

            //replace /**where**/
            queryBuilder.Replace("/**where**/", string.Format("TwC_ID IN ({0})", string.Join(", ", articlePriceIds)));

            if (logSqlQuery)
            {
                logger.Info("SqlQuery - GetArticlePriceByIds: " + queryBuilder.ToString());
            }
            try
            {
                odbcConnection.connect();
                using (DataTable queryResult = odbcConnection.getDataTable(queryBuilder.ToString()))
                {
                    var result = queryResult
                            .AsEnumerable()
                            .Select(row => new ArticlePrice
                            {
                                ArticleCode = row.Field<string>("ArticleCode"),
                                ArticleId = row.Field<int>("ArticleId"),
                                CurrencyValue = row.Field<decimal>("CurrencyValue"),
                                EAN = row.Field<string>("EAN"),
                                IsNet = row.Field<bool>("IsNet"),
                                PriceTypeId = row.Field<short>("PriceTypeId"),
                                PriceTypeName = row.Field<string>("PriceTypeName"),
                            })
                            .ToList();

                    return result;
                }
            }
            finally
            {
                odbcConnection.disconnect();
            }
        }

        private void AppendWhere(StringBuilder queryBuilder, DateTime? lastSyncDate)
        {
            StringBuilder whereBuilder = new StringBuilder();
            whereBuilder.AppendFormat(" AND TwC_TwrLp in ({0}) ", string.Join(", ", priceMappings.Select(x => x.Key)));
            whereBuilder.AppendLine();

            if (lastSyncDate.HasValue)
            {
                // Modification time is compared as whole seconds since 1990-01-01, rounded by the
                // "0" format. For example, 1990-01-02 00:00:30 gives 86430.
                string date = (lastSyncDate.Value - new DateTime(1990, 1, 1)).TotalSeconds.ToString("0");
                whereBuilder.Append(" AND TwC_CzasModyfikacji > " + date);
            }

            queryBuilder.Replace("/**where**/", whereBuilder.ToString());
        }
    }

    public class ArticlePriceId
    {
        public int PriceId { get; set; }
        public int ArticleId { get; set; }
    }

    public class ArticlePrice
    {
        /// <summary>
        /// Kod główny towaru
        /// </summary>
        public string ArticleCode { get; set; }

        /// <summary>
        /// Id towaru
        /// </summary>
        public int ArticleId { get; set; }

        /// <summary>
        /// EAN towaru
        /// </summary>
        public string EAN { get; set; }

        /// <summary>
        /// Cena towaru
        /// </summary>
        public decimal CurrencyValue { get; set; }

        /// <summary>
        /// Typ ceny
        /// </summary>
        public int PriceTypeId { get; set; }

        /// <summary>
        /// Holds 'Zakupowa' for price number 0. Otherwise it holds up to the first 10 characters of
        /// the Nazwy name, or null when no name row matched.
        /// </summary>
        public string PriceTypeName { get; set; }

        /// <summary>
        /// Flaga, określa czy cena zawiera podatek Vat czy nie. N oznacza brak podatku Vat.
        /// </summary>
        public bool IsNet { get; set; }
    }
}

/*
 * Runs read-only lookups against a SQL Server database through AdtOdbc2. The lookups cover order
 * and stock-document statuses, VAT rates, price types, article prices and shipment tracking
 * numbers. Most methods open their own AdtOdbc2 connection from the shared ServerName, UserID,
 * Password, Database and TrustedConnection fields, run one query batch and map the result, so
 * nothing else is carried between calls. Caller values reach the SQL either as positional ODBC '?'
 * parameters, whose list order must match the order of the markers in the text, or spliced
 * straight into the query string. The status lookups return an int code (-1 when nothing matches,
 * -2 when an exception was caught) and pass the found values back through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using RalroZa.Tax;
using System.Globalization;
using System.Data.Odbc;
using Logger;
using EvraNix;
using Newtonsoft.Json;
using System.Data;
using MivoZa;
using System.Data.Common;

namespace RalroZa
{
    public partial class RalroZaService
    {

        #region Settings

        private const char xlmNodeSpChar = '_';


        /// <summary>
        /// Connection settings read by every method here, either through sql.connect or through the
        /// AdtOdbc2 constructor. Changing them affects only calls made afterwards.
        /// </summary>
        public string ServerName = "";
        public string UserID = "";
        public string Password = "";
        public string Database = "";
        public bool TrustedConnection = true;

        public bool Articles_Esklep_EqualsOne = false;
        public bool Articles_MobSpr_EqualsOne = false;
        public bool Articles_PLM_EqualsOne = false;
        public bool Articles_WCenniku_EqualsOne = false;

        #endregion

        /// <summary>
        /// Only copies the arguments into the public fields. No connection is opened until a query
        /// method runs, so an instance built with the defaults fails at the first query, not here.
        /// </summary>
        public RalroZaService(string serverName = "", string userID = "", string password = "", string database = "", bool trustedConnection = true)
        {
            ServerName = serverName;
            UserID = userID;
            Password = password;
            Database = database;
            TrustedConnection = trustedConnection;
        }

        #region API

        /// <summary>
        /// Returns 1 with the order's state in status when a row parses as an integer, -1 when
        /// there is no row or the value is not numeric, and -2 when an exception was caught. For
        /// example, ZaN_Stan 5 fails the 2/3/4 check but is still returned by the second TryParse,
        /// so status=5 and the result is 1.
        /// </summary>
        public int getZamNagStatusById(int zanGIDNumer, int? documentTypeId, out int status)
        {
            status = 0;
            try
            {
                using (AdtOdbc2 sql = new AdtOdbc2())
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                    // The first '?' feeds @DocumentGidType, so a NULL there turns the type filter
                    // off and only the number is matched.
                    string query = @" DECLARE @DocumentGidType INT = ?
                                    select 
	                                    TOP 1
	                                    ZaN_Stan
                                    from
                                    CDN.ZamNag WITH(NOLOCK)
                                    WHERE
                                    [ZaN_GIDNumer] = ?
                                    AND
                                    (@DocumentGidType IS NULL OR ZaN_GIDTyp = @DocumentGidType)";

                    // ODBC binds parameters by position, not by name: the type must be added
                    // before the number to match the two '?' markers in the query text.
                    List<OdbcParameter> prams = new List<OdbcParameter>();
                    if (documentTypeId != null)
                        prams.Add(new OdbcParameter("@DocumentGidType", documentTypeId));
                    else
                        prams.Add(new OdbcParameter("@DocumentGidType", DBNull.Value));
                    prams.Add(new OdbcParameter("@GIDNumer", zanGIDNumer));
                    DataTable dtRes = sql.getDataTable(query, prams);
                    if (dtRes != null && dtRes.Rows.Count > 0)
                    {
                        int l;
                        try
                        {
                            // The first parse only returns early for 2, 3 or 4. Any other integer
                            // falls through to the second TryParse below, which still sets status
                            // and returns 1. An exception here is swallowed so that the second
                            // parse is still tried.
                            if (int.TryParse(dtRes.Rows[0][0].ToString(), out l))
                            {
                                if (l == 2 || l == 3 || l == 4)
                                {
                                    status = l;
                                    return 1;
                                }
                            }
                        }
                        catch (Exception e)
                        { }
                        if (int.TryParse(dtRes.Rows[0][0].ToString(), out status))
                        { return 1; }
                    }
                    return -1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Błąd getZamNagStatusById: " + e.Message);
                return -2;
            }
        }


        /// <summary>
        /// Builds AxcTaxRate rows from the names table (Naz_GIDTyp 624). Naz_Nazwa must split on
        /// spaces into a group and a rate. For example, "A 23" gives VatGroup "A" and VatValue 23.
        /// Naz_Nazwa1 must have 2 or 3 tokens, and its last token picks the type. A Naz_Nazwa with
        /// three tokens is skipped without a row, and any other token count throws, which ends the
        /// whole call.
        /// </summary>
        public List<AxcTaxRate> GetVatRateList()
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);

                // Field<short> and Field<string> require those exact column types, and a different
                // type throws InvalidCastException. The columns are copied into an anonymous list
                // so that the connection work is finished before parsing starts.
                var namesInfo = sql.getDataTable("select * from cdn.Nazwy WITH(NOLOCK) where Naz_GIDTyp = 624")
                                .AsEnumerable().Select(dr =>
                                new
                                {
                                    Naz_GIDLp = dr.Field<short>("Naz_GIDLp"),
                                    Naz_Nazwa = dr.Field<string>("Naz_Nazwa"),
                                    Naz_Nazwa1 = dr.Field<string>("Naz_Nazwa1"),
                                    Naz_Opis = dr.Field<string>("Naz_Opis"),
                                }).ToList();

                var data = new List<AxcTaxRate>();

                foreach (var nameInfo in namesInfo)
                {
                    var row = new AxcTaxRate();
                    row.Description = nameInfo.Naz_Opis;
                    string[] nazwa_tokens = nameInfo.Naz_Nazwa.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    if (nazwa_tokens != null && nazwa_tokens.Length == 2)
                    {
                        row.VatGroup = nazwa_tokens[0].Trim();
                        // The invariant culture makes "7.5" parse with a dot regardless of the
                        // machine's locale. A comma or any non-numeric text throws
                        // FormatException.
                        row.VatValue = decimal.Parse(nazwa_tokens[1], CultureInfo.InvariantCulture);

                        var nazwa1_tokens = nameInfo.Naz_Nazwa1.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        if (nazwa1_tokens == null || (nazwa1_tokens.Length != 2 && nazwa1_tokens.Length != 3))
                        {
                            throw new Exception(string.Format("Nieprawidłowy format nazwy Vat: '{0}'", nameInfo.Naz_Nazwa1));
                        }
                        string vatKbdTypeId = string.Empty;
                        // Picks the code from the second token of a two-token name, or the third
                        // token of a three-token name. For example, "X 10" yields "10" and "X Y
                        // 00" yields "00".
                        if (nazwa1_tokens.Length == 2)
                        {
                            vatKbdTypeId = nazwa1_tokens[1];
                        }
                        else
                        {
                            vatKbdTypeId = nazwa1_tokens[2];
                        }

                        // "10", "20" and "00" map to Taxed, NotTaxable and TaxExempt. Every other
                        // code falls through to Reduced, so an unexpected code is not rejected.
                        // VatType keeps the enum name as text next to the enum value.
                        if (vatKbdTypeId == "10")
                        {
                            row.AxcVatType = AxcVatType.Taxed;
                            row.VatType = AxcVatType.Taxed.ToString();
                        }
                        else if (vatKbdTypeId == "20")
                        {
                            row.AxcVatType = AxcVatType.NotTaxable;
                            row.VatType = AxcVatType.NotTaxable.ToString();
                        }
                        else if (vatKbdTypeId == "00")
                        {
                            row.AxcVatType = AxcVatType.TaxExempt;
                            row.VatType = AxcVatType.TaxExempt.ToString();
                        }
                        else
                        {
                            row.AxcVatType = AxcVatType.Reduced;
                            row.VatType = AxcVatType.Reduced.ToString();
                        }

                        data.Add(row);
                    }
                    else if (nazwa_tokens == null || nazwa_tokens.Length != 3)
                    {
                        throw new Exception(string.Format("Nieprawidłowy format grupy Vat: '{0}'", nameInfo.Naz_Nazwa));
                    }
                }
                return data;
            }
        }

        /// <summary>
        /// priceInString is spliced into the SQL as written, so it must already be a parenthesised
        /// list such as "(1,2)". An empty "()" makes the IN clause invalid SQL.
        /// </summary>
        public DataTable GetPriceTypeList(string priceInString, bool appendPurchasingPriceToArticlePrices)
        {
            // With start 0, SQL Server's SUBSTRING(x,0,11) returns the first 10 characters. The
            // 11th character set to 'N' marks a net price type.
            var query =
               string.Format(@"select " +
                @"naz_gidlp as 'PriceTypeId', " +
                @"SUBSTRING(Naz_Nazwa,0,11) as 'PriceTypeName', " +
                @"case SUBSTRING(Naz_Nazwa,11,1) when 'N' then " +
                @" CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsNet' " +
                @" from [CDN].[Nazwy] where Naz_GIDTyp = 64 and naz_gidlp in {0}", priceInString);

            // Adds a synthetic purchase price row with id 0, always marked net. UNION (not UNION
            // ALL) removes it if an identical row already exists.
            if (appendPurchasingPriceToArticlePrices)
            {
                query += " union select CONVERT(smallint, 0) as 'PriceTypeId', 'Zakupowa' as 'PriceTypeName', CONVERT(bit, 1) as 'IsNet'";
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return sql.getDataTable(query);
            }
        }


        /// <summary>
        /// Returns one row per article and price type at the latest price version, limited to the
        /// two currencies and to articles that are not archived. Articles are also filtered by the
        /// wholesale or retail availability attribute. CurrencyValue is forced to 0 when the
        /// country-block attribute is 'TAK'. Value is always 0 in the result.
        /// </summary>
        public DataTable GetArticlePriceList(string articlePriceCurrecy, string countryPriceCurrecy, string priceTypeIn, string countryCode, bool isRetail, string attributeName_DostepnyWHurcie, string attributeName_DostepnyWSklepie, string attributeNameFormat_BlokadaKodKraju, string customWhereCondition, bool appendPurchasingPriceToArticlePrices, DateTime? lastSyncDate = null)
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);

                StringBuilder query = new StringBuilder();
                List<OdbcParameter> prams = new List<OdbcParameter>();

                // Each attribute class id is resolved by name up front. When a name matches no
                // class, the variable stays NULL, and the left join then matches no attribute
                // rows. The parameters are added right after each '?' so that their positions stay
                // in step.
                query.Append("declare @atrId_DWH as int set @atrid_DWH = (select Atk_ID from CDN.AtrybutyKlasy WITH(NOLOCK) where AtK_Nazwa=?) ");
                prams.Add(new OdbcParameter("@AttributeNameDWH", attributeName_DostepnyWHurcie ?? string.Empty));
                query.Append("declare @atrId_DWS as int set @atrid_DWS = (select Atk_ID from CDN.AtrybutyKlasy WITH(NOLOCK) where AtK_Nazwa=?) ");
                prams.Add(new OdbcParameter("@AttributeNameDWS", attributeName_DostepnyWSklepie ?? string.Empty));
                query.Append("declare @atrId_BK as int set @atrid_BK = (select Atk_ID from CDN.AtrybutyKlasy WITH(NOLOCK) where AtK_Nazwa=?) ");
                // The format is filled with the country code, so a format "X{0}" with code "DE"
                // looks up the class named "XDE". A null format throws ArgumentNullException
                // before any SQL runs.
                prams.Add(new OdbcParameter("@AttributeNameBK", string.Format(attributeNameFormat_BlokadaKodKraju, countryCode)));

                query.Append(@"select Twr_GIDNumer as 'ArticleId', " +
                @"REPLACE(REPLACE(REPLACE(REPLACE([Twr_Kod], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '')  as 'ArticleCode', " +
                @"REPLACE(REPLACE(REPLACE(REPLACE(ISNULL([Twr_Ean], ''), CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'Ean', " +
                @"0 as 'Value', " +
                @"case  isnull(a_BK.Atr_Wartosc,'') when 'TAK' then 0 else ISNULL(TwC_Wartosc, 0) end as 'CurrencyValue', " +
                @"TwC_Waluta as 'CurrencyCode', " +
                @"TwC_TwrLp as 'PriceTypeId', " +
                @"case when TwC_TwrLp = 0 then 'Zakupowa' else SUBSTRING(Naz_Nazwa,0,11) end as 'PriceTypeName', " +
                @"case SUBSTRING(Naz_Nazwa,11,1) when 'N' then " +
                @" CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsNet', " +
                @" case isnull(a_DWH.Atr_Wartosc,'') when 'TAK' then " +
                @" CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsWholesale' /*HURT*/, " +
                @" case isnull(a_DWS.Atr_Wartosc,'') when 'TAK' then " +
                @" CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsRetail' /*DETAL*/," +
                @" case isnull(a_BK.Atr_Wartosc,'') when 'TAK' then " +
                @" CONVERT(bit, 1) else CONVERT(bit, 0) end as 'IsBlock' /*DETAL*/  ");

                query.Append(@"from cdn.TwrKarty WITH(NOLOCK)  ");
                // The correlated subquery keeps only the price row with the highest
                // TwC_CzasModyfikacji for the same article and price type, so older price versions
                // are dropped.
                query.Append(@"join [CDN].[TwrCeny]  TC WITH(NOLOCK) on Twr_GIDNumer=TwC_TwrNumer "+
                    @"  AND TwC_CzasModyfikacji = (SELECT MAX(TwC_CzasModyfikacji) FROM [CDN].[TwrCeny] TCI  WITH (NOLOCK)  WHERE TC.TwC_TwrNumer=TCI.TwC_TwrNumer and TC.twc_twrlp=TCI.twc_twrlp    ) ");

                if (lastSyncDate != null)
                {
                    // The date is turned into whole seconds since the fixed epoch above, rounded
                    // by the "0" format, to compare with TwC_CzasModyfikacji. For example, one day
                    // after the epoch gives "86400". The condition is appended to the inner join's
                    // ON clause, so it removes price rows just as a WHERE filter would.
                    var lastSyncSeconds = (lastSyncDate.Value - new System.DateTime(1990, 01, 01)).TotalSeconds.ToString("0");

                    query.Append(@" AND TwC_CzasModyfikacji >" + lastSyncSeconds);
                }

                query.Append(@"left outer join [CDN].[Nazwy] WITH(NOLOCK) on Naz_GIDTyp = 64 and twc_twrlp=naz_gidlp ");
                query.Append(@"left outer join [CDN].[Atrybuty] a_DWH  WITH(NOLOCK) on Twr_GIDTyp=a_DWH.Atr_ObiTyp and Twr_GIDFirma=a_DWH.Atr_ObiFirma and Twr_GIDNumer=a_DWH.Atr_ObiNumer and Twr_GIDLp=a_DWH.Atr_ObiLp and a_DWH.Atr_AtkId =@atrid_DWH ");
                query.Append(@"left outer join [CDN].[Atrybuty] a_DWS WITH(NOLOCK) on Twr_GIDTyp=a_DWS.Atr_ObiTyp and Twr_GIDFirma=a_DWS.Atr_ObiFirma and Twr_GIDNumer=a_DWS.Atr_ObiNumer and Twr_GIDLp=a_DWS.Atr_ObiLp and a_DWS.Atr_AtkId =@atrid_DWS ");
                query.Append(@"left outer join [CDN].[Atrybuty] a_BK WITH(NOLOCK) on Twr_GIDTyp=a_BK.Atr_ObiTyp and Twr_GIDFirma=a_BK.Atr_ObiFirma and Twr_GIDNumer=a_BK.Atr_ObiNumer and Twr_GIDLp=a_BK.Atr_ObiLp and a_BK.Atr_AtkId =@atrid_BK ");

                query.Append(@"where  ");
                query.Append(@"Twr_Archiwalny=0 ");
                query.Append(@"and NOT(Twr_Typ = 0 AND Twr_Kod like 'Ż$%') ");
                // The two currency '?' markers come after the three attribute markers in the text,
                // so these two parameters must stay the fourth and fifth in the list.
                query.Append(@"and TwC_Waluta in (?, ?) ");
                prams.Add(new OdbcParameter("@ArticlePriceCurrency", articlePriceCurrecy ?? string.Empty));
                prams.Add(new OdbcParameter("@CountryPriceCurrency", countryPriceCurrecy ?? string.Empty));

                // Filters on the retail attribute for retail and the wholesale attribute
                // otherwise. When the attribute class was not found (@atrId NULL), the condition
                // is true and no article is filtered out by it.
                if (isRetail)
                {
                    query.AppendFormat(@"and (@atrId_DWS IS NULL OR isnull(a_DWS.Atr_Wartosc,'') like 'TAK') ");
                }
                else
                {
                    query.AppendFormat(@"and (@atrId_DWH IS NULL OR isnull(a_DWH.Atr_Wartosc,'') like 'TAK') ");
                }



                //typycene
                string priceTypeInFilter = null;
                // A blank string or "()" means no price type filter. Otherwise priceTypeIn is
                // spliced in as a parenthesised list.
                if (!string.IsNullOrWhiteSpace(priceTypeIn) && !priceTypeIn.Equals("()", StringComparison.InvariantCultureIgnoreCase))
                {
                    priceTypeInFilter = string.Format(@"and TwC_TwrLp in {0} ", priceTypeIn);
                }

                // With purchase prices requested, ",0" is inserted before the first ')'. For
                // example, "and TwC_TwrLp in (1,2) " becomes "... in (1,2,0) ". With no list
                // given, every price type, 0 included, is returned. Without the flag and without a
                // list, type 0 is excluded. A list that is given is used unchanged.
                if (appendPurchasingPriceToArticlePrices)
                {
                    if (!string.IsNullOrWhiteSpace(priceTypeInFilter))
                    {
                        int idx = priceTypeInFilter.IndexOf(')');

                        if (idx > 0)
                        {
                            priceTypeInFilter = priceTypeInFilter.Insert(idx, ",0");
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(priceTypeInFilter))
                    {
                        priceTypeInFilter = " and TwC_TwrLp != 0 ";
                    }
                }

                if (!string.IsNullOrWhiteSpace(priceTypeInFilter))
                {
                    query.Append(priceTypeInFilter);
                }

                // customWhereCondition is appended as raw SQL after AND, so it must be a complete
                // condition that can refer to the joined tables.
                if (!string.IsNullOrWhiteSpace(customWhereCondition))
                {
                    query.Append(@" AND " + customWhereCondition);
                }

                // Settings and logger are shared members used here. The query text is logged only
                // when saveSqlQuery is set, but it is always written to the console.
                if (Settings.saveSqlQuery)
                {
                    logger.Info("SqlQuery - GetArticlePriceList: " + query.ToString());
                }

                Console.WriteLine("SqlQuery - GetArticlePriceList: " + query.ToString());

                return sql.getDataTable(query.ToString(), prams);
            }
        }

        /// <summary>
        /// Rejects a null or empty mapping before any database work. Otherwise it passes a
        /// connection built from the current settings to ArticlePriceQuery, which builds the list,
        /// and returns that list.
        /// </summary>
        public List<ArticlePriceId> GetArticlePriceListIds(Dictionary<int,string> priceMappings, DateTime? lastSyncDate = null)
        {
            if(priceMappings==null || !priceMappings.Any())
            {
                throw new ArgumentException("Price mappings connot be null or empty", nameof(priceMappings));
            }

            var sql = new AdtOdbc2(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection);
            var articleResult = new ArticlePriceQuery(logger, sql, priceMappings, Settings.saveSqlQuery);

            return articleResult.GetArticlePriceIds(lastSyncDate);
        }

        /// <summary>
        /// Returns the tracking numbers of all transport documents linked to the given order
        /// through the extension header and item tables. Blank tracking numbers are excluded by
        /// DATALENGTH. The order id is formatted into the SQL text. With no rows, an empty list is
        /// returned.
        /// </summary>
        public List<string> getWaybillUPS(int salesOrderId)
        {
            var res = new List<string>();

            string queryWaybills = string.Format("select TrackingNumber as  'Waybill', 'UPS' as 'Courier' from cdn.tranag " +
                "WITH(NOLOCK) join cdn.WELBELIO_HeadersUPSExtension upsh WITH(NOLOCK) on upsh.DocumentTypeID = TrN_GIDTyp " +
                "and upsh.DocumentID = TrN_GIDNumer " +
                "join cdn.WELBELIO_ItemsUPSExtension upsi on upsi.HeaderID = upsh.ID where TrN_ZaNTyp = 960 and DATALENGTH(TrackingNumber)>0 and TrN_ZaNNumer = {0}", salesOrderId);
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                //pobieramy ZamNagi powiązane są z wydaniami (dotypowo)
                DataTable dtRes = sql.getDataTable(queryWaybills.ToString());
                if (dtRes != null && dtRes.Rows.Count > 0)
                {

                    res = dtRes.AsEnumerable().Select(wb => wb.Field<string>("Waybill")).ToList();
                }

                return res;
            }
        }

        /// <summary>
        /// Only the first attribute value found is used, and it is split on ';'. For example, "A;B"
        /// gives {"A","B"}. The method returns null, not an empty sequence, when there is no row or
        /// the value is blank, so callers must check for null.
        /// </summary>
        public IEnumerable<string> GetWaybillUpsFromDocumentAttribute(int salesOrderId, string waybillAtrClassName)
        {
            string queryWaybills = $@"SELECT Atr_Wartosc FROM CDN.MagNag with(nolock) JOIN CDN.Atrybuty with(nolock) on Atr_ObiNumer = Man_GidNUmer and Atr_ObiTyp = Man_GidTyp 
                JOIN CDN.AtrybutyKlasy with(nolock) on Atr_AtkId = Atk_Id  where Man_ZanNumer  = {salesOrderId} and  Atk_Nazwa = ? ";

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                //pobieramy ZamNagi powiązane są z wydaniami (dotypowo)
                List<OdbcParameter> prams = new List<OdbcParameter>();
                // The only '?' in the text is the attribute class name. A null name is sent as an
                // empty string, which matches no class and so yields null.
                prams.Add(new OdbcParameter("@AttributeClassName", waybillAtrClassName ?? string.Empty));
                DataTable dtRes = sql.getDataTable(queryWaybills.ToString(), prams);
                if (dtRes != null)
                {

                    var res = dtRes.AsEnumerable().Select(wb => wb.Field<string>("Atr_Wartosc")).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res.Split(';');
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Each Waybill value may hold several numbers separated by ';'. These are split and
        /// flattened, so the rows "A;B" and "C" give A, B, C. Split keeps empty pieces, so "A;"
        /// also adds an empty string. With no rows, the list stays empty.
        /// </summary>
        public List<string> getWaybillDPD(int salesOrderId)
        {
            var res = new List<string>();

            string queryWaybills = String.Format("select Waybill as  'Waybill', " +
                        "'DPD' as 'Courier' " +
                        "from cdn.tranag WITH(NOLOCK) join cdn.WELBELIO_HeadersDPDExtension dpdh " +
                        "WITH(NOLOCK) on dpdh.DocumentTypeID = TrN_GIDTyp and dpdh.DocumentID = TrN_GIDNumer where TrN_ZaNTyp = 960 " +
                        "and DATALENGTH(Waybill)>0 " +
                        "and TrN_ZaNNumer = {0}", salesOrderId);

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                //pobieramy ZamNagi powiązane są z wydaniami (dotypowo)
                DataTable dtRes = sql.getDataTable(queryWaybills.ToString());
                if (dtRes != null && dtRes.Rows.Count > 0)
                {

                    List<string> dpdWaybills = dtRes.AsEnumerable().Select(wb => wb.Field<string>("Waybill")).ToList();
                    res = new List<string>();
                    foreach (var dpdWaybill in dpdWaybills)
                    {
                        var wbs = dpdWaybill.Split(';');
                        if (wbs.Length > 0)
                        {
                            res.AddRange(wbs);
                        }
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// DISTINCT collapses repeated attribute values across the order's transport documents, and
        /// a NULL value becomes ''. The class name is matched with LIKE, so wildcards in the
        /// setting widen the match.
        /// </summary>
        public List<string> getWaybillENPP(int salesOrderId)
        {
            var res = new List<string>();

            string queryWaybills = string.Format($"SELECT distinct isnull(Atr_Wartosc,'') as 'Waybill' FROM " +
                $" CDN.TraNag tn WITH(NOLOCK) left join cdn.AtrybutyKlasy WITH(NOLOCK) on AtK_Nazwa like ? join cdn.Atrybuty WITH(NOLOCK) on TrN_GIDTyp = Atr_ObiTyp AND TrN_GIDNumer = Atr_ObiNumer AND AtK_ID = Atr_AtkId WHERE TrN_ZaNNumer = {salesOrderId} ");

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                //pobieramy ZamNagi powiązane są z wydaniami (dotypowo)
                List<OdbcParameter> prams = new List<OdbcParameter>();
                prams.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_ENPP_WAYBILL ?? string.Empty));
                DataTable dtRes = sql.getDataTable(queryWaybills.ToString(), prams);
                if (dtRes != null && dtRes.Rows.Count > 0)
                {

                    res = dtRes.AsEnumerable().Select(wb => wb.Field<string>("Waybill")).ToList();
                }

                return res;
            }
        }


        /// <summary>
        /// Finds the order whose attribute of the Settings.attributeName_PlikXML class equals guid,
        /// taking the highest ZaN_GIDNumer when several match. It returns the state: 10 when the
        /// state is 5 and a linked MagNag row with state 5 exists, otherwise ZaN_Stan. It returns
        /// -1 when nothing is found and -2 on an exception, with the full exception text in
        /// errorMessage.
        /// </summary>
        public int getDocumentStatusByFileName(string guid, out int documentId, out string errorMessage)
        {
            errorMessage = string.Empty;
            documentId = 0;
            try
            {
                using (AdtOdbc2 sql = new AdtOdbc2())
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                    List<OdbcParameter> prams = new List<OdbcParameter>();
                    prams.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_PlikXML ?? string.Empty));
                    prams.Add(new OdbcParameter("@XmlFilename", guid ?? string.Empty));
                    DataTable dtRes = sql.getDataTable(
                        "\r\ndeclare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy with(nolock) where AtK_Nazwa=?) " +
                        "\r\nselect top 1 (CASE WHEN zan_Stan = 5 AND man_stan is not null then 10 " +
                        "else zan_Stan END) as stan, zan_gidnumer \r\nfrom cdn.zamNag z with(nolock) join [CDN].[Atrybuty] a with(nolock) \r\n" +
                        "\ton z.ZaN_GIDTyp=a.Atr_ObiTyp and z.ZaN_GIDFirma=a.Atr_ObiFirma and z.ZaN_GIDNumer=a.Atr_ObiNumer and z.ZaN_GIDLp=a.Atr_ObiLp and a.Atr_AtkId = @atkid \r\n" +
                        "left join cdn.magnag with(nolock)\r\n\ton z.ZaN_GIDNumer = MaN_ZrdNumer and z.ZaN_GIDTyp = man_zrdtyp and man_stan = 5" +
                    "\r\nwhere Atr_Wartosc = ? order by ZaN_GIDNumer desc", prams);
                    if (dtRes != null && dtRes.Rows.Count > 0)
                    {
                        int status = 0;
                        if (int.TryParse(dtRes.Rows[0][0].ToString(), out status))
                        {
                            int gidId;
                            // documentId is set only when the second column parses. If it does
                            // not, the status is still returned and documentId stays 0.
                            if (int.TryParse(dtRes.Rows[0][1].ToString(), out gidId))
                                documentId = gidId;
                            return status;
                        }
                    }
                    return -1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Błąd getDocumentStatusByFileName: " + e.Message);
                errorMessage = e.ToString();
                return -2;
            }

        }

        /// <summary>
        /// Finds an object of type 960 by its XML-file attribute, then the MagNag document linked
        /// to it. Types 1601/1605 are tried directly first, and failing that through TraNag's
        /// TrN_ZwrNumer. On success it returns 1 and fills status, id and number. It returns -1
        /// when no MagNag row is found and -2 on an exception.
        /// </summary>
        public int getMagNagDocumentStatusByZSFileName(string guid, int? documentGidType, out int documentStatus, out int documentId, out string documentNumber, out string errorMessage)
        {
            errorMessage = string.Empty;
            documentId = 0;
            documentNumber = null;
            documentStatus = 0;

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                string query = "";
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                    // When no object carries the attribute, @wmId is set to -4, so the last SELECT
                    // looks up that id and normally returns no row, which gives -1.
                    query = @"
                                DECLARE @roId int
                                DECLARE @wmId int
                                select @roId = Atr_ObiNumer from cdn.Atrybuty with(nolock) where Atr_ObiTyp = 960 and Atr_AtkId = (Select Atk_Id from cdn.AtrybutyKlasy with(nolock) where AtK_Nazwa = ?) AND Atr_Wartosc = ?

                                IF @roId IS NULL
	                                SET @wmId = -4
                                ELSE
                                BEGIN
	                                select @wmId = [MaN_GIDNumer]
	                                from cdn.MagNag with(nolock) 
	                                where MaN_ZaNTyp = 960 and MaN_ZaNNumer = @roId	 AND MaN_GIDTyp IN ( 1601, 1605) 


	                                IF @wmId IS NULL -- szukanie tez po MagNagu
	                                BEGIN
		                                select @wmId = TrN_ZwrNumer
	                                    from cdn.TraNag with(nolock) 
	                                    where TrN_ZaNTyp = 960 and TrN_ZaNNumer = @roId AND TrN_ZwrTyp IN ( 1601, 1605)  AND TrN_ZwrNumer !=0	
	                                END

                                END
                                select 
	                                TOP 1
	                                MaN_GIDNumer,
	                                MaN_GIDTyp,
									CDN.NumerDokumentu(MaN_GIDTyp,0,MaN_TrNTyp,MaN_TrNNumer,MaN_TrNRok,MaN_TrNSeria,MaN_TrNMiesiac) AS [NumerDokumentu],
	                                MaN_Stan
                                from
                                CDN.MagNag  WITH(NOLOCK) WHERE [MaN_GIDNumer] =  @wmId ";

                    // The two parameters fill the two '?' markers in order: the attribute class
                    // name first, then the file name value.
                    List<OdbcParameter> prams = new List<OdbcParameter>();
                    prams.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_PlikXML));
                    prams.Add(new OdbcParameter("@XmlFilename", guid));

                    DataTable dtRes = sql.getDataTable(query, prams);

                    if (dtRes != null && dtRes.Rows.Count > 0)
                    {
                        // Field<Int16> and Field<int> need MaN_Stan to be smallint and
                        // MaN_GIDNumer to be int. A NULL or a different type throws, which the
                        // catch turns into -2.
                        documentStatus = dtRes.Rows[0].Field<Int16>("MaN_Stan");
                        documentId = dtRes.Rows[0].Field<int>("MaN_GIDNumer");
                        documentNumber = dtRes.Rows[0].Field<string>("NumerDokumentu");
                        return 1;
                    }
                    return -1;
                }
                catch (Exception ex)
                {
                    logger.Error("SQL getMagNagDocumentStatusByFileName = " + query);
                    logger.Error(ex);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(Environment.NewLine + "getMagNagDocumentStatusByFileName Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);

                    return -2;
                }
                finally
                {
                    // disconnect runs on every path, including the early returns, before the using
                    // block disposes the object.
                    sql.disconnect();
                }
            }
        }


        /// <summary>
        /// Looks up a TraNag document by the value of its XML-file attribute, optionally limited to
        /// one document type. It returns 1 with the id and number, -1 when nothing matches, and -2
        /// with errorMessage set when an exception was caught. documentStatus is left at 0 unless
        /// fillDocumentStatus is true.
        /// </summary>
        public int getTraNagDocumentStatusByFileName(string guid, int? documentGidType, out int documentStatus, out int documentId, out string documentNumber, out string errorMessage, bool fillDocumentStatus = false)
        {
            errorMessage = string.Empty;
            documentId = 0;
            documentNumber = null;
            documentStatus = 0;

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                try
                {
                    sql.connect(ServerName, UserID, Password, Database, TrustedConnection);
                    // The '?' markers come in this order: document type, class name, attribute
                    // value. A NULL type disables the type filter through the IS NULL test.
                    string query = @"DECLARE @AttributeClassId INT
                                DECLARE @DocumentGidType INT = ?

                                SELECT 
	                                @AttributeClassId = AtK_ID
                                FROM
                                CDN.AtrybutyKlasy with(nolock)
                                WHERE
                                AtK_Nazwa = ?

                                select 
	                                TOP 1
	                                TrN_GIDNumer,
	                                TrN_GIDTyp, CDN.NumerDokumentu(TraNag.TrN_GIDTyp,TraNag.TrN_SpiTyp,TraNag.TrN_TrNTyp,TraNag.TrN_TrNNumer,TraNag.TrN_TrNRok,TraNag.TrN_TrNSeria,TraNag.TrN_TrNMiesiac) AS
	                                NumerDokumentu,
	                                TrN_Stan
                                from
                                CDN.TraNag  with(nolock)
                                JOIN CDN.Atrybuty  with(nolock) ON Atr_ObiNumer = TrN_GIDNumer AND Atr_ObiTyp = TrN_GIDTyp AND Atr_ObiFirma = TrN_GIDFirma AND Atr_ObiLp = TrN_GIDLp AND Atr_AtkId = @AttributeClassId
                                WHERE
                                Atr_Wartosc = ?
                                AND
                                (@DocumentGidType IS NULL OR TrN_GIDTyp = @DocumentGidType)";

                    // The parameters must be added in the same order as the markers. DBNull is
                    // used for a missing type so that the parameter still takes its position.
                    List<OdbcParameter> prams = new List<OdbcParameter>();
                    if (documentGidType != null)
                        prams.Add(new OdbcParameter("@DocumentGidType", documentGidType));
                    else
                        prams.Add(new OdbcParameter("@DocumentGidType", DBNull.Value));
                    prams.Add(new OdbcParameter("@AttributeClassName", Settings.attributeName_PlikXML));
                    prams.Add(new OdbcParameter("@XmlFilename", guid));

                    DataTable dtRes = sql.getDataTable(query, prams);
                    if (dtRes != null && dtRes.Rows.Count > 0)
                    {
                        // The state is always read, so a NULL or non-smallint TrN_Stan still
                        // throws into the catch even when fillDocumentStatus is false.
                        int tmpDocumentStatus = 0;
                        tmpDocumentStatus = dtRes.Rows[0].Field<Int16>("TrN_Stan");
                        documentId = dtRes.Rows[0].Field<int>("TrN_GIDNumer");
                        documentNumber = dtRes.Rows[0].Field<string>("NumerDokumentu");
                        if (fillDocumentStatus)
                        {
                            documentStatus = tmpDocumentStatus;
                        }
                        return 1;
                    }
                    return -1;
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    errorMessage = ex.ToString();
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(Environment.NewLine + "getTraNagDocumentStatusByFileName Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
                    return -2;
                }
                finally
                {
                    sql.disconnect();
                }
            }
        }

        #endregion
    }
}

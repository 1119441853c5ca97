/*
 * Reads stock quantities from the ERP database with two raw SQL queries run through
 * AxcDatabaseService.GetDataTable, and turns each result row into an AxcStock. GetStockList asks a
 * table-valued function for the stock of one article, given by code or id, optionally narrowed by
 * warehouse codes. GetSupplyStock lists single stock rows from CDN.TwrZasoby joined to the article
 * and warehouse tables, each row carrying its own GID. Both methods return an empty list, not
 * null, when the query gives no table or no rows, and neither keeps state between calls.
 */
using SolleVik.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SolleVik
{
    public static class AxcStocksService
    {
        const string stockSql =
            @"IF (@ArticleCode IS NOT NULL AND @ArticleCode != '')
                                    BEGIN
	                                    SET @ArticleGid = NULL
	                                    SELECT 
		                                    @ArticleGid = Twr_GIDNumer
	                                    FROM
	                                    CDN.TwrKarty WITH(NOLOCK)
	                                    WHERE
	                                    Twr_Kod = @ArticleCode

	                                    IF(@ArticleGid IS NULL)
	                                    BEGIN
		                                    DECLARE @ErrMessage NVARCHAR(1000) = 'Nie znaleziono towaru o kodzie: ' + @ArticleCode
		                                    RAISERROR(@ErrMessage, 16, 1)
		                                    RETURN
	                                    END
                                    END

                                    SELECT * FROM [WelbelioWF].[GetStockQuantityWithReservation] (
                                       @ArticleGid,
                                      @WarehouseCodes,
                                      @ReservationMode)";

        const string supplyStockSql =
            @"select
                                                CASE WHEN TwZ_IlSpr <= TwZ_IlMag THEN TwZ_IlSpr ELSE TwZ_IlMag END AS Ilosc,
                                                TwZ_IlSpr,
                                                TwZ_IlMag,
                                                TwZ_Ilosc,
                                                Twr_Kod,
                                                Twr_GIDNumer,
                                                MAG_Kod,
                                                MAG_GIDNumer,
                                                Twr_Typ,
                                                TwZ_DstFirma,
                                                TwZ_DstLp,
                                                TwZ_DstNumer,
                                                TwZ_DstTyp
                                                from
                                                CDN.TwrZasoby WITH (NOLOCK)
                                                JOIN CDN.TwrKarty WITH(NOLOCK) ON TwZ_TwrNumer = Twr_GIDNumer AND TwZ_TwrTyp = Twr_GIDTyp
                                                JOIN CDN.Magazyny WITH(NOLOCK) ON TwZ_MagNumer = MAG_GIDNumer AND TwZ_MagTyp = MAG_GIDTyp
                                                WHERE
                                                (@TwrKod IS NULL OR Twr_Kod = @TwrKod)
                                                AND
                                                (@MagKod IS NULL OR MAG_Kod = @MagKod)
                                                AND
                                                (TwZ_IlSpr > 0 OR TwZ_IlMag > 0)
                                                ORDER BY TwZ_DataP";

        public static List<AxcStock> GetStockList(string warehouseCode, string articleCode, int? articleId = null)
        {
            // At least one identifier is required; a blank or whitespace-only code with no id
            // throws before any database call.
            if(!articleId.HasValue && string.IsNullOrWhiteSpace(articleCode))
            {
                throw new Exception("Wartość articleCode lub articleId jest wymagana");
            }

            // @ReservationMode is fixed at 0, so callers cannot choose another mode.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArticleCode" , articleCode.GetValueOrDbNull()),
                new SqlParameter("@ArticleGid", articleId.GetValueOrDbNull()),
                new SqlParameter("@WarehouseCodes", warehouseCode.GetValueOrDbNull()),
                new SqlParameter("@ReservationMode", SqlDbType.Int)
                {
                    Value = 0
                }
            };

            var dataTable = AxcDatabaseService.GetDataTable(stockSql, parameters);

            var retVal = new List<AxcStock>();

            if (dataTable == null
                || dataTable.Rows.Count == 0)
            {
                return retVal;
            }

            foreach (var stockRow in dataTable.AsEnumerable())
            {
                // ArticleCode and ArticleId are copied from the arguments, not from the row. A
                // lookup by code therefore leaves ArticleId null, and a lookup by id keeps
                // whatever code was passed. Field<T> needs the exact column type, so StockQuantity
                // must come back as decimal and WarhouseGidNumer and ArticleType as int.
                retVal.Add(new AxcStock()
                {
                    ArticleCode = articleCode,
                    ArticleId = articleId,
                    Quantity = stockRow.Field<decimal>("StockQuantity"),
                    WarehouseId = stockRow.Field<int>("WarhouseGidNumer"),
                    ArticleType = (AxcArticleTypes)stockRow.Field<int>("ArticleType")
                });
            }

            return retVal;
        }

        /// <summary>
        /// Stany do wydania
        /// </summary>
        /// <param name="articleCdoe"></param>
        /// <param name="warehouseCode"></param>
        /// <returns></returns>
        public static List<AxcStock> GetSupplyStock(string articleCdoe, string warehouseCode)
        {
            var retVal = new List<AxcStock>();

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@TwrKod", articleCdoe.GetValueOrDbNull()),
                new SqlParameter("@MagKod", warehouseCode.GetValueOrDbNull()),
            };

            // Both arguments are optional here; passing null for each returns supply rows for
            // every article in every warehouse.
            var dataTable = AxcDatabaseService.GetDataTable(supplyStockSql, parameters);

            if (dataTable == null
                || dataTable.Rows.Count == 0)
            {
                return retVal;
            }

            foreach (var stockRow in dataTable.AsEnumerable())
            {
                // Twr_Typ is read as byte and TwZ_DstLp and TwZ_DstTyp as short, because Field<T>
                // throws if the column type differs. SupplyGid is built from the four TwZ_Dst
                // columns of the same row.
                retVal.Add(new AxcStock()
                {
                    ArticleCode = stockRow.Field<string>("Twr_Kod"),
                    ArticleId = stockRow.Field<int>("Twr_GIDNumer"),
                    Quantity = stockRow.Field<decimal>("Ilosc"),
                    WarehouseId = stockRow.Field<int>("MAG_GIDNumer"),
                    WarehouseCode = stockRow.Field<string>("MAG_Kod"),
                    ArticleType = (AxcArticleTypes)stockRow.Field<byte>("Twr_Typ"),
                    SupplyGid = new AxcGID()
                    {
                        GIDFirma = stockRow.Field<int>("TwZ_DstFirma"),
                        GIDLp = stockRow.Field<short>("TwZ_DstLp"),
                        GIDNumer = stockRow.Field<int>("TwZ_DstNumer"),
                        GIDTyp = stockRow.Field<short>("TwZ_DstTyp")
                    }
                });
            }

            return retVal;
        }
    }
}

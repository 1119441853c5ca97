/*
 * Reads stock and price data from the SQL Server database and writes a waybill number onto a trade
 * document. Each method that queries opens its own AdtOdbc2 connection from the service's server
 * and login settings and disposes it when done. Every query is built as text with positional ?
 * placeholders, and the OdbcParameter list must be filled in the order those placeholders appear,
 * because ODBC binds by position and not by name. GetArticleQuantity builds its statement from
 * many optional fragments whose joins, filters and grouping must stay consistent with each other.
 * GetArticlePriceList and GetArticlePriceListCount share one builder and differ only in the select
 * list.
 */
using System;
using MivoZa;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Logger;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data;
using System.Text;
using RalvoNex.Custom_Objects;
using System.Linq;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Writes a waybill number for document OrderId in one T-SQL batch. It makes sure a type-4
        /// attribute definition with AttributeCode exists and checks that the document exists. It
        /// optionally stores the number in TrN_NrListuPrzewozowego, inserts or updates the
        /// document's attribute row with the value, and adds an edit entry to the operation
        /// register. A null Waybill is stored as an empty string.
        /// </summary>
        public void SetWaybillOnOrder(long OrderId, string Waybill, string AttributeCode, bool setWaybillOnDocument)
        {
            // The connection uses the service's server, login and database fields with the {SQL
            // Server} ODBC driver, and the using block disposes it even when the query throws.
            using (AdtOdbc2 db = new AdtOdbc2())
            {
                db.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                StringBuilder sbQuery = new StringBuilder();
                // The configured optimaLogin becomes the operator name written into the operation
                // register entry.
                SettingsSOAP sett = Settings.getSettingsSOAP();
                // The order must match the four ? in the batch: document id, value, attribute
                // code, operator; the names given here are not used for binding.
                List<OdbcParameter> pars = new List<OdbcParameter>()
                {
                    new OdbcParameter("@ArticleId",OrderId),
                    new OdbcParameter("@AttributeValue",Waybill),
                    new OdbcParameter("@AttributeDefinitionCode", AttributeCode),
                    new OdbcParameter("@OptimaUser",sett.optimaLogin)
                };

                // After the conditional insert, the definition lookup should always find a row,
                // and the RAISERROR guards that. The document check requires @ArticleId > 0 and an
                // existing TraNag row, so a zero or negative id raises the 'Brak Zs' error before
                // the update, attribute and register steps run. The CATCH block rethrows with
                // THROW, so the original message reaches the driver and the handler below.
                sbQuery.Append(@"BEGIN TRY

                        DECLARE @ArticleId INT = ?

                        DECLARE @AttributeValue  NVARCHAR(2000) = ?

                        DECLARE @AttributeDefinitionCode  NVARCHAR(2000) = ?

                        DECLARE @AttributeDefinitionId INT

                        DECLARE @ErrorMessage NVARCHAR(2000) = NULL

                        DECLARE @AttributeExists BIT = 0

                        DECLARE @AttributeId INT = NULL

                        DECLARE @OptimaUser NVARCHAR(100) = ?

                        SET @AttributeValue = ISNULL(@AttributeValue, '')



                        IF NOT EXISTS(SELECT DeA_DeAId FROM CDN.DefAtrybuty WHERE DeA_Kod = @AttributeDefinitionCode AND DeA_Typ = 4)
                                        BEGIN
                                            INSERT INTO[CDN].[DefAtrybuty]
                                                   ([DeA_Typ]
                                                   ,[DeA_Kod]
                                                   ,[DeA_Nazwa]
                                                   ,[DeA_Format]
                                                   ,[DeA_Zalezny]
                                                   ,[DeA_CzyKopiowacFA]
                                                   ,[DeA_CzyKopiowacDoVAT]
                                                   ,[DeA_CzyKod]
                                                   ,[DeA_CzyPrzenosic]
                                                   ,[DeA_CzyDrukowac]
                                                   ,[DeA_CzyPrzenosicNaDostawy]
                                                   ,[DeA_CzyObowiazkowyDostawy]
                                                   ,[DeA_ESklep]
                                                   ,[DeA_UdostepniajWMobile]
                                                   ,[DeA_PozwalajNaEdycje]
                                                   ,[DeA_PozwalajNaEdycjeESklep]
                                                   ,[DeA_TS_Export]
                                                   ,[DeA_ImportAppId]
                                                   ,[DeA_OpeZalID]
                                                   ,[DeA_StaZalId]
                                                   ,[DeA_TS_Zal]
                                                   ,[DeA_OpeModID]
                                                   ,[DeA_StaModId]
                                                   ,[DeA_OpeModKod]
                                                   ,[DeA_OpeModNazwisko]
                                                   ,[DeA_OpeZalKod]
                                                   ,[DeA_OpeZalNazwisko]
                                                   ,[DeA_JezykId]
                                                   ,[DeA_TS_Mod]
                                                   ,[DeA_AnalizyBI]
                                                   ,[DeA_JPKDostepnyFA]
                                                   ,[DeA_JPKDostepnyFAVAT]
                                                   ,[DeA_JPKDostepnyVAT])
                                             VALUES
                                                   (4
                                                   , @AttributeDefinitionCode
                                                   , ''
                                                   , 1
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , NULL

                                                   , 0
                                                   , 0
                                                   , 0
                                                   , NULL

                                                   , NULL

                                                   , NULL

                                                   , NULL

                                                   , GETDATE()
                                                   , NULL
                                                   , NULL
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , 1
                                                   , GETDATE()
                                                   , 0
                                                   , 0
                                                   , 0
                                                   , 0)
                                        END


                        SELECT

                            @AttributeDefinitionId = DeA_DeAId

                        FROM

                        CDN.DefAtrybuty
                        WHERE

                        DeA_Kod = @AttributeDefinitionCode AND
                        DeA_Typ = 4


                        IF(@AttributeDefinitionId IS NULL)-- nie powinno wystąpić bo dodajemy na początku
                       BEGIN

                            SET @ErrorMessage = 'Brak definicji atrybutu: ' + CAST(ISNULL(@AttributeDefinitionCode, 'NULL') AS NVARCHAR(200))

                            RAISERROR(@ErrorMessage, 16, 1)

                        END


                        IF(NOT EXISTS(SELECT

                            TOP 1
                            [TrN_TrNID]

                        FROM
                        [CDN].[TraNag]

                        WHERE
                        (@ArticleId > 0 AND[TrN_TrNID] = @ArticleId)))

                        BEGIN
                            SET @ErrorMessage = 'Brak Zs [TrN_TrNID]: ' + CAST(ISNULL(@ArticleId, 'NULL') AS NVARCHAR(200))

                            RAISERROR(@ErrorMessage, 16, 1)

                        END

                        {0}UPDATE [CDN].[TraNag]
                        {0}SET TrN_NrListuPrzewozowego = @AttributeValue
                        {0}WHERE
                        {0}(@ArticleId > 0 AND[TrN_TrNID] = @ArticleId)


                        SELECT

                            @AttributeExists = 1,
		                    @AttributeId = [DAt_DAtId]

                        FROM
                            [CDN].[DokAtrybuty]

                        WHERE
                            [DAt_DeAId] = @AttributeDefinitionId AND
                            [DAt_TrNId] = @ArticleId


                        IF(@AttributeExists = 1)

                        BEGIN
                            UPDATE CDN.[DokAtrybuty]

                                SET DAt_WartoscTxt = @AttributeValue

                            WHERE
                                [DAt_DAtId] = @AttributeId

                        END

                        ELSE

                        BEGIN



                        INSERT INTO[CDN].[DokAtrybuty]
                                   ([DAt_Kod]
		                           ,[DAt_DeAId]
		                           ,[DAt_WartoscTxt]
		                           ,[DAt_TrNId]
		                           ,[DAt_CRKId]
		                           ,[DAt_SrZId]
		                           ,[DAt_VaNID]
		                           ,[DAt_DoNID]
		                           ,[DAt_OfdID]
		                           ,[DAt_DokumentTyp]
		                           ,[DAt_DokumentId]
		                           ,[DAt_TypJPK])

                             VALUES
                                   (@AttributeDefinitionCode

                                   , @AttributeDefinitionId

                                   , @AttributeValue

                                   , @ArticleId

                                   , NULL

                                   , NULL

                                   , NULL

                                   , NULL

                                   , NULL

                                   , NULL

                                   , NULL

                                   , NULL)



                        END

                        --Rejestr Operacji
                        DECLARE @OrderNumber NVARCHAR(100)
                        DECLARE @OrderType INT

                        SELECT 
	                        @OrderNumber = TrN_NumerPelny,
	                        @OrderType = TrN_TypDokumentu
                        FROM
	                        CDN.TRanag WITH(NOLOCK)
                        WHERE
	                        Trn_TrnId = @ArticleId
                        
                        INSERT INTO [CDN].[RejestrOperacji]
                                   ([ROP_ObiektTyp]
                                   ,[ROP_ObiektSubTyp]
                                   ,[ROP_ObiektID]
                                   ,[ROP_ObiektNazwa]
                                   ,[ROP_Data]
                                   ,[ROP_Operator]
                                   ,[ROP_OperacjaTyp]
                                   ,[ROP_Opis])
                             VALUES
                                   (@OrderType
                                   ,0
                                   ,@ArticleId
                                   ,@OrderNumber
                                   ,GETDATE()
                                   ,@OptimaUser
                                   ,2 --Edycja
                                   ,'[EvraTo!AtomStore]: ustawienie nr. listu przewozowego (' + @AttributeValue + ')')
                    END TRY
                    BEGIN CATCH
                        THROW
                    END CATCH ");

                try
                {
                    // {0} prefixes each line of the TraNag UPDATE: "" leaves it active, while "--"
                    // turns those four lines into SQL comments, so only the attribute and register
                    // entry are written. Because the text goes through string.Format, any other
                    // brace added to this SQL must be doubled.
                    db.executeQuery(string.Format(sbQuery.ToString(),setWaybillOnDocument ? "" : "--"), pars);
                }
                catch (Exception ex)
                {
                    // The text raised by the batch appears inside the exception message, so it is
                    // matched by substring. A missing document is rethrown as a shorter exception
                    // carrying OrderId; every other error propagates unchanged.
                    if (ex.Message.Contains("Brak Zs"))
                        throw new Exception(String.Format("Brak Zs [TrN_TrNID]: {0}",OrderId));
                    else
                        throw;
                }


            }
        }

        /// <summary>
        /// Returns, for each product with a default recipe, how many whole units can be built from
        /// component stock, keyed by product id. Products without an attribute whose definition
        /// code is WIRTUALNY get 0.
        /// </summary>
        public Dictionary<int,decimal> GetArticleQuantityFromRecipt()
        {

            using (AdtOdbc2 db = new AdtOdbc2())
            {
                db.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                StringBuilder sbQuery = new StringBuilder();




                // If no definition has that code, @DeAId is NULL, the attribute join never
                // matches, and every quantity comes out 0.
                sbQuery.Append(@"declare @DeAId  as int set @DeAId = (select DeA_DeAId from CDN.DefAtrybuty where DeA_Kod like 'WIRTUALNY' ) ");

                // @Tab holds each product's free stock (quantity minus reservations) from the rows
                // without a warehouse at the latest date not after now; products with no stock
                // rows survive the left join with 0. The final select takes, per recipe product,
                // FLOOR(MIN((stock / component quantity) * recipe quantity)). Example: component A
                // has stock 10 and needs 2, B has stock 9 and needs 3, recipe quantity 1: MIN(5,
                // 3) = 3. Components missing from @Tab yield NULL, which MIN skips.
                sbQuery.Append("DECLARE @Tab TABLE (ArticleId int,  Quantity decimal) INSERT INTO @Tab (ArticleId, Quantity) SELECT Towary.Twr_TwrId, SUM(ISNULL(Ilosci.TwI_Ilosc,0) - ISNULL(Ilosci.Twi_Rezerwacje,0)) as Stany FROM CDN.Towary Towary LEFT OUTER JOIN CDN.TwrIlosci Ilosci ON Towary.Twr_TwrId = Ilosci.TwI_TwrId  WHERE Ilosci.TwI_MagId is null AND (TwI_Data IS NULL OR Ilosci.TwI_Data = (SELECT TOP 1 Aktualne.TwI_Data FROM CDN.TwrIlosci Aktualne  WHERE Aktualne.TwI_MagId is null AND Aktualne.TwI_TwrId = Ilosci.TwI_TwrId AND Aktualne.TwI_Data <= CURRENT_TIMESTAMP ORDER BY Aktualne.TwI_Data DESC))  GROUP BY Towary.Twr_TwrId, Towary.Twr_Kod, Towary.Twr_JM, Towary.Twr_TwrId SELECT PdR_TwrId as 'ArticleIdOut', case isnull( TwA_TwAId,-1) when -1 then 0 else FLOOR( Min((Quantity / PdS_Ilosc) * PdR_Ilosc) ) end as 'Quantity' from cdn.ProdReceptury left join cdn.ProdSkladniki  on PdR_PdRId = PdS_PdRId left join @Tab on PdS_TwrId=ArticleId  LEFT OUTER JOIN CDN.TwrAtrybuty on TwA_TwrId = PdR_TwrId and  @DeAId  = TwA_DeAId where PdR_Domyslna = 1 group by PdR_TwrId, TwA_TwAId ");

                // When getDataTable returns null the caller receives null, not an empty
                // dictionary.
                DataTable result = db.getDataTable(sbQuery.ToString());
                if (result != null)
                {



                    // Column 0 must be an int id and each id must appear once, otherwise
                    // ToDictionary throws. A NULL quantity, as for a recipe with no components,
                    // becomes 0.
                    return result.AsEnumerable().Select(dr => dr).ToDictionary(a => a.Field<int>(0), b => b.Field<decimal?>(1) ?? 0m);
                }
                else
                    return null;

            }
        }

        /// <summary>
        /// Builds and runs one stock query returning, per product (and per warehouse when
        /// forEachWarehouseSeparately), the cleaned code as Kod, free stock as Stany, unit,
        /// purchase price and id. With returnOnlyCount it returns one row holding how many such
        /// rows exist. Optional parts: a warehouse symbol list, recipe stock added through database
        /// functions, zero stock for products lacking an attribute, a product group with or without
        /// subgroups, and a limit to products with stock rows dated within the last lastDayC0unt
        /// days.
        /// </summary>
        public DataTable GetArticleQuantity(string articleGroup = null, bool subArticleGroup = true, string ArticleQuantityIsZeroWithoutAttributeCode = null,List<String> warehouseCodeList = null, bool lastTwoDays = false,bool forEachWarehouseSeparately = false, bool includeRecipeStock = false, bool returnOnlyCount = false, int lastDayC0unt = 1)
        {

            using (AdtOdbc2 db = new AdtOdbc2())
            {
                db.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                StringBuilder sbQuery = new StringBuilder();
                // Filled in placeholder order: warehouse symbols first, then the attribute code,
                // then the group patterns.
                List<OdbcParameter> pars = new List<OdbcParameter>();

                var useWarehouseList = warehouseCodeList != null && warehouseCodeList.Count > 0;
                if(useWarehouseList) {
                    // One ? per symbol, so three symbols give "?,?,?". The matching ids are copied
                    // into a CDN.WELBELIO_IntList table variable so they can be passed to the
                    // recipe quantity function.
                    sbQuery.AppendFormat(@"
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

                DECLARE @WarehouseIntList CDN.WELBELIO_IntList

	            INSERT INTO @WarehouseIntList
	            SELECT  id FROM @WarehouseId ", string.Join(",", warehouseCodeList.Select(code => "?")));
                    foreach (var warehouseCode in warehouseCodeList)
                        pars.Add(new OdbcParameter("@WarehouseCode", warehouseCode));
                }

                
                string recipeQuery = "";

                // The fragment is added to the summed stock inside Stany. Per warehouse it is
                // evaluated for each Mag_MagId; otherwise it uses the list's ids, or NULL when no
                // list is given.
                if (includeRecipeStock)
                {
                    if (forEachWarehouseSeparately)
                    {
                        recipeQuery = " + [CDN].[WELBELIO_GetRecipeQuantityInt](Towary.Twr_TwrId,Mag.Mag_MagId) ";
                    }
                    else
                    {
                        if (useWarehouseList)
                        {
                            recipeQuery = " + [CDN].[WELBELIO_GetRecipeQuantity](Towary.Twr_TwrId,@WarehouseIntList) ";
                        }
                        else
                        {
                            recipeQuery = " + [CDN].[WELBELIO_GetRecipeQuantityInt](Towary.Twr_TwrId,NULL) ";
                        }
                    }
                }
                
                string stockColumn;
                // With an attribute code, a product without that attribute has no TwrAtrybuty
                // match, so TwA_TwAId is NULL and Stany is 0. TwA_TwAId must then appear in the
                // GROUP BY, which is added near the end.
                if (!string.IsNullOrWhiteSpace( ArticleQuantityIsZeroWithoutAttributeCode))
                {
                    
                    sbQuery.Append("declare @DeAId  as int set @DeAId = (select DeA_DeAId from CDN.DefAtrybuty where DeA_Kod like ? ) ");
                    pars.Add(new OdbcParameter("@AttributeCode", ArticleQuantityIsZeroWithoutAttributeCode));
                    stockColumn = "case isnull( TwA_TwAId,-1) when -1 then 0 else SUM(ISNULL(Ilosci.TwI_Ilosc,0) - ISNULL(Ilosci.Twi_Rezerwacje,0) ) "+ recipeQuery + " end as Stany";
                }
                else
                    stockColumn = "SUM(ISNULL(Ilosci.TwI_Ilosc,0) - ISNULL(Ilosci.Twi_Rezerwacje,0) ) "+ recipeQuery + " as Stany";
                    

                // In per-warehouse mode the warehouse symbol becomes an extra output column, and
                // it must also appear in the GROUP BY.
                string magazSymb = "";
                if (forEachWarehouseSeparately)
                {
                    magazSymb = ",Mag.Mag_Symbol";
                }

                // count(*) OVER () is evaluated after grouping, so the single row returned holds
                // the number of grouped rows the full query would return; no rows gives an empty
                // table.
                if (returnOnlyCount)
                {
                    sbQuery.Append("SELECT TOP 1 count(*) OVER ()  FROM CDN.Towary Towary " + "  with(nolock) ");
                }
                else
                {
                    // Four control characters are stripped from the product code. Cena zakupu is
                    // the price of the product's TwrZasoby row with the lowest TwZ_TwZId, or NULL
                    // when there is none.
                    sbQuery.Append("SELECT " + " REPLACE(REPLACE(REPLACE(REPLACE(Towary.Twr_Kod, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') "+"  AS Kod, " + stockColumn + " , Towary.Twr_JM as 'Jednostka', (SELECT TOP 1 [TwZ_Cena] FROM [CDN].[TwrZasoby]  with(nolock) where Twz_TwrId =Towary.Twr_TwrId order by TwZ_TwZId) as 'Cena zakupu', Towary.Twr_TwrId " +magazSymb + " FROM CDN.Towary Towary "+"  with(nolock) ");
                }
                sbQuery.Append("LEFT OUTER JOIN CDN.TwrIlosci Ilosci" + "  with(nolock) " + "ON Towary.Twr_TwrId = Ilosci.TwI_TwrId ");

                // With recipe stock, the warehouse condition goes into the left join's ON clause.
                // Products with no matching stock row are then kept with NULL stock columns and
                // can still show recipe quantity. Without recipe stock the condition goes into
                // WHERE instead.
                if (includeRecipeStock)
                {
                    if (useWarehouseList)
                    {
                        sbQuery.Append(@" AND Ilosci.TwI_MagId IN
                (SELECT id
                    FROM @WarehouseId) ");

                    }
                    else
                    {
                        if (forEachWarehouseSeparately)
                            sbQuery.Append(" AND Ilosci.TwI_MagId IS NOT NULL ");
                        else
                            sbQuery.Append(" AND Ilosci.TwI_MagId IS NULL ");
                    }
                }

                // This is an inner join, so stock rows without a warehouse are dropped in this
                // mode, including the NULL rows kept by the left join.
                if (forEachWarehouseSeparately)
                {
                    sbQuery.Append(" JOIN CDN.Magazyny Mag with(nolock) " + " ON mag.Mag_MagId = TwI_MagId ");
                }

                // The join also pins TwA_DeAId to the definition found by code, so the product's
                // other attributes do not match.
                if (!string.IsNullOrWhiteSpace(ArticleQuantityIsZeroWithoutAttributeCode))
                {
                    sbQuery.AppendFormat("LEFT OUTER JOIN CDN.TwrAtrybuty "+" with(nolock) "+"on TwA_TwrId = Twr_TwrId and @DeAId  = TwA_DeAId ");
                }


                // WHERE is always followed by the latest-date condition, so each branch below ends
                // with AND.
                sbQuery.Append("WHERE ");

                // Without recipe stock, a list or per-warehouse filter also removes products that
                // lack a matching stock row. "IS NULL" still lets those products through, because
                // their joined columns are NULL.
                if (!includeRecipeStock)
                {
                    if (useWarehouseList)
                    {
                        sbQuery.Append(@" Ilosci.TwI_MagId IN
                (SELECT id
                    FROM @WarehouseId) AND");

                    }
                    else
                    {
                        if (forEachWarehouseSeparately)
                            sbQuery.Append(" Ilosci.TwI_MagId IS NOT NULL AND");
                        else
                            sbQuery.Append(" Ilosci.TwI_MagId IS NULL AND");
                    }
                }

                // Each stock row must be the most recent dated row not later than now for that
                // product. With a warehouse list or per-warehouse mode, that means the most recent
                // row for the same warehouse, where NULL matches NULL. Rows without a date always pass.
                sbQuery.Append(" (TwI_Data IS NULL OR Ilosci.TwI_Data = (SELECT TOP 1 Aktualne.TwI_Data FROM CDN.TwrIlosci Aktualne"+ " with(nolock) " + "WHERE ");
                if (useWarehouseList || forEachWarehouseSeparately)
                    sbQuery.Append("((Ilosci.TwI_MagId IS NULL AND Aktualne.TwI_MagId IS NULL) OR  Ilosci.TwI_MagId = Aktualne.TwI_MagId) ");
                else
                    sbQuery.Append("Aktualne.TwI_MagId is null ");
                    

                // Example: with rows dated yesterday and tomorrow for the same product and
                // warehouse, the bound excludes tomorrow's row, so only yesterday's row passes.
                sbQuery.Append("AND Aktualne.TwI_TwrId = Ilosci.TwI_TwrId AND Aktualne.TwI_Data <= CURRENT_TIMESTAMP ORDER BY Aktualne.TwI_Data DESC))  ");

                sbQuery.Append(" AND ");
                // The candidate product subquery limits the outer query; inside it, its own Ilosci
                // and Mag aliases hide the outer ones.
                sbQuery.Append(" Twr_TwrId IN (  ");

                sbQuery.Append("SELECT DISTINCT  Towary.Twr_TwrId FROM CDN.Towary Towary " + "  with(nolock) " + "LEFT OUTER JOIN CDN.TwrIlosci Ilosci" + " with(nolock) " + " ON Towary.Twr_TwrId = Ilosci.TwI_TwrId ");
                if (forEachWarehouseSeparately)
                {
                    sbQuery.Append("LEFT OUTER JOIN CDN.Magazyny Mag" + " with(nolock) " + " ON mag.Mag_MagId = TwI_MagId ");
                }
                sbQuery.Append(" WHERE ");

                

                // With recipe stock, a product qualifies either as the output of a recipe whose
                // components have stock rows in scope, or through its own stock rows. The three
                // opening parentheses are closed after the recipe part and after the own-stock
                // part.
                if (includeRecipeStock)
                {
                    sbQuery.Append("((Twr_TwrId IN (");
                    sbQuery.Append(@" SELECT DISTINCT PdR_TwrId
 
                 FROM   CDN.ProdReceptury with(nolock)
                JOIN CDN.ProdSkladniki with(nolock) ON  PdR_PdRId = PdS_PdRId");
                    // With a list, only components drawn from those warehouses count.
                    if (useWarehouseList)
                        sbQuery.Append("  AND(PdS_MagId IN (SELECT id FROM   @WarehouseId)) ");
                    sbQuery.Append(@" LEFT OUTER JOIN cdn.twrilosci Ilosci  with(nolock)
                    ON PdS_twrid = Ilosci.twi_twrid");
                    sbQuery.Append(" WHERE ");
                    if (useWarehouseList)
                        sbQuery.Append(" Ilosci.TwI_MagId in (Select id from @WarehouseId) ");
                    else
                    {
                        if (forEachWarehouseSeparately)
                            sbQuery.Append(" Ilosci.TwI_MagId is not null ");
                        else
                            sbQuery.Append(" Ilosci.TwI_MagId is null ");
                    }


                    // lastDayC0unt is an int, so concatenation yields a plain number; for example,
                    // 3 gives DATEADD(DAY, -3, CURRENT_TIMESTAMP). "1=1" keeps the AND valid when
                    // no window is used.
                    if (lastTwoDays)
                    {
                        sbQuery.Append(" AND TwI_Data <= CURRENT_TIMESTAMP "+ " " + " AND TwI_Data >= DATEADD(DAY, -"+"" + lastDayC0unt + "" +", CURRENT_TIMESTAMP)   ");
                    }
                    else
                    {
                        sbQuery.Append(" AND " + " " + " 1=1 ");
                    }

                    sbQuery.Append(") ");
                    // Mag here is the candidate subquery's own left join to Magazyny.
                    if (forEachWarehouseSeparately)
                    {
                        if (useWarehouseList)
                            sbQuery.Append(" AND mag.Mag_MagId in (Select id from @WarehouseId) ");
                    }
                    // Closes the recipe alternative and opens the alternative based on the
                    // product's own stock.
                    sbQuery.Append(") OR (");
                }

                // Applies the same warehouse and date conditions to the product's own stock rows.
                // Unlike the outer WHERE, any row dated in the window qualifies, not only the
                // latest one.
                if (useWarehouseList)
                    sbQuery.Append(" Ilosci.TwI_MagId in (Select id from @WarehouseId) ");
                else
                {
                    if (forEachWarehouseSeparately)
                        sbQuery.Append(" Ilosci.TwI_MagId is not null ");
                    else
                        sbQuery.Append(" Ilosci.TwI_MagId is null ");
                }
               

                if (lastTwoDays)
                {
                    sbQuery.Append(" AND TwI_Data <= CURRENT_TIMESTAMP " + " " + " AND TwI_Data >= DATEADD(DAY, -" + "" + lastDayC0unt + "" + ", CURRENT_TIMESTAMP)   ");
                }
                else
                {
                    sbQuery.Append(" AND " + " " + " 1=1 ");
                }
                if (includeRecipeStock)
                    sbQuery.Append(" )) ");

                // The group restriction is skipped for a null or blank group, and for Grupa Główna
                // with subgroups, where no group limit applies. The & operator evaluates both
                // sides, which causes no error because IsNullOrWhiteSpace accepts null.
                if (articleGroup != null & !string.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup))
                {
                    sbQuery.Append("and Towary.twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g "+ "  with(nolock) ");
                    sbQuery.Append("left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                    sbQuery.Append("where [TwG_GIDTyp]=16 ");
                    // The patterns match the group's own path and any path below it: group A gives
                    // A and A\%, which match A and A\B but not AB. LIKE wildcards inside the group
                    // name also take effect.
                    if (subArticleGroup)
                    {
                        sbQuery.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                        pars.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                        pars.Add(new OdbcParameter("@ArticleSubGroup", articleGroup + "\\%"));
                    }
                    else
                    {
                        sbQuery.Append(" and Sciezka like ? ");
                        pars.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    }
                    sbQuery.Append("group by g.twg_gidnumer) ");
                }
                // Closes the Twr_TwrId IN list.
                sbQuery.Append(" ) ");
                string magazGroup = "";
                if (forEachWarehouseSeparately)
                {
                    magazGroup = ",Mag.Mag_Symbol" + ",Mag.Mag_MagId ";
                }
                // The grouping must list every output column that is not aggregated: the warehouse
                // symbol and id in per-warehouse mode, and TwA_TwAId when the attribute case is
                // used.
                sbQuery.Append("GROUP BY Towary.Twr_Kod, Towary.Twr_JM, Towary.Twr_TwrId " + magazGroup);
                if (!string.IsNullOrWhiteSpace(ArticleQuantityIsZeroWithoutAttributeCode))
                {
                    sbQuery.Append(", TwA_TwAId ");
                }
                sbQuery.Append("ORDER BY Towary.Twr_Kod ");
                // With testMode_saveSqlQuery set, the full statement is logged before it runs;
                // parameter values are not part of the text.
                if (Settings.testMode_saveSqlQuery)
                    logger.Info("SqlQuery - " + "GetArticleQuantity" + ": " + sbQuery.ToString());
                return db.getDataTable(sbQuery.ToString(), pars);





            }

        

        }

        /// <summary>
        /// Returns net and gross price rows with product id, code, value, currency, type and price
        /// number, filtered by the shared builder. CurrencyValue holds the stored value only when
        /// the price's currency equals the currency of its price definition, otherwise 0.
        /// </summary>
        public DataTable GetArticlePriceList(string currencyCode = null, string articleGroup= null, bool subArticleGroup=true, Dictionary<int,string> priceTypeDic = null, DateTime? lastSyncDate = null)
        {
            return GetArticlePriceListCount_select("Twr_TwrId, Twr_Kod as 'ArticleCode', CASE WHEN TwC_Waluta=Dfc_Waluta  /*WM tak chcial 4h 252285 */ THEN TwC_Wartosc ELSE 0 END as 'CurrencyValue', DfC_Waluta "+"[TwC_Waluta]"+", TwC_Typ /*1 - netto, 2 - brutto*/, TwC_TwCNumer  as 'PriceTypeId'", currencyCode, articleGroup, subArticleGroup, priceTypeDic, lastSyncDate);
        }

        /// <summary>
        /// Runs the same filters with count(*) and returns the first cell as an int. Throws when
        /// the table is null or empty, or when the cell does not parse.
        /// </summary>
        public int GetArticlePriceListCount(string currencyCode = null, string articleGroup = null, bool subArticleGroup = true, Dictionary<int, string> priceTypeDic = null, DateTime? lastSyncDate = null)
        {


            var query = GetArticlePriceListCount_select("count(*) ", currencyCode, articleGroup, subArticleGroup, priceTypeDic, lastSyncDate);
            if (query != null && query.Rows.Count > 0)
            {
                int toRet;
                if (int.TryParse(query.Rows[0][0].ToString(), out toRet))
                {
                    return toRet;
                }

            }

            throw new Exception("Błąd w funkcji GetArticlePriceListCount");
        }

        /// <summary>
        /// Lists the distinct codes of products that have a price row whose type is neither 1 nor
        /// 2; the price list query leaves these rows out.
        /// </summary>
        private DataTable GetArticleCodesWithWrongPriceType()
        {
            using (AdtOdbc2 db = new AdtOdbc2())
            {
                db.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");


				string query = "SELECT DISTINCT Twr_Kod from cdn.Towary WITH (NOLOCK) join cdn.twrceny  WITH (NOLOCK) on twc_twrid=Twr_TwrId  where TwC_Typ NOT IN (1,2)";

				return db.getDataTable(query);
			}
        }

        /// <summary>
        /// Builds and runs the price query, inserting select verbatim as the column list, so
        /// callers must pass SQL text. Parameters are added in placeholder order: currency, group
        /// patterns, last sync date.
        /// </summary>
        private DataTable GetArticlePriceListCount_select(string select, string currencyCode = null, string articleGroup = null, bool subArticleGroup = true, Dictionary<int, string> priceTypeDic = null, DateTime? lastSyncDate = null)
        {
            using (AdtOdbc2 db = new AdtOdbc2())
            {
                db.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");
                StringBuilder sbQuery = new StringBuilder();
                List<OdbcParameter> pars = new List<OdbcParameter>();

                // Prices are joined to their definition through TwC_TwCNumer = Dfc_Lp, and only
                // types 1 and 2 are kept.
                sbQuery.AppendFormat("select {0} from cdn.Towary join cdn.twrceny on twc_twrid=Twr_TwrId "+ " join CDN.DefCeny on TwC_TwCNumer=Dfc_Lp where TwC_Typ IN (1,2) ", select);

                if (!string.IsNullOrWhiteSpace(currencyCode))
                {
                    // LIKE without wildcards acts as equality, while any % or _ in currencyCode
                    // widens the match.
                    sbQuery.Append("and TwC_Waluta like ? ");
                    pars.Add(new OdbcParameter("@CurrencyCode", currencyCode));
                }

                // Only the keys of priceTypeDic are used. They are ints, so they are written into
                // the IN list directly. Example: keys 1 and 3 give "1,3", with a comma after every
                // key but the last.
                if (priceTypeDic != null && priceTypeDic.Count > 0)
                {
                    StringBuilder typeNumbers = new StringBuilder();
                    int i = 0;
                    foreach (var item in priceTypeDic.AsEnumerable().Select(p => p.Key))
                    {
                        typeNumbers.AppendFormat("{0}", item);
                        if (priceTypeDic.AsEnumerable().Select(p => p.Key).Count() > 1 && (i + 1) < priceTypeDic.AsEnumerable().Select(p => p.Key).Count())
                            typeNumbers.Append(",");
                        i++;
                    }
                    if (typeNumbers.Length > 0)
                    {
                        sbQuery.AppendFormat("and TwC_TwCNumer in ({0}) ", typeNumbers);
                    }
                    
                }

                // The same group filter as in GetArticleQuantity, without the locking hints.
                if (articleGroup != null & !string.IsNullOrWhiteSpace(articleGroup) && !(articleGroup == "Grupa Główna" && subArticleGroup))
                {
                    
                    sbQuery.Append("and Towary.twr_twrid in (select g.twg_gidnumer from cdn.twrgrupy g ");
                    sbQuery.Append("left join CDN.TwrGrupyView on twg_grONumer=gidnumer ");
                    sbQuery.Append("where [TwG_GIDTyp]=16 ");
                    if (subArticleGroup)
                    {
                        sbQuery.Append(" and ( Sciezka like ? or Sciezka like ?) ");
                        pars.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                        pars.Add(new OdbcParameter("@ArticleSubGroup", articleGroup + "\\%"));
                    }
                    else
                    {
                        sbQuery.Append(" and Sciezka like ? ");
                        pars.Add(new OdbcParameter("@ArticleGroup", articleGroup));
                    }
                    sbQuery.Append("group by g.twg_gidnumer) ");
               }

                // Keeps only products whose Twr_TS_Mod is at or after lastSyncDate, so only
                // products changed since then are returned.
                if (lastSyncDate != null)
                {
                    sbQuery.Append("and  [Twr_TS_Mod] >= ? ");
                    pars.Add(new OdbcParameter("@LastSyncDate",  lastSyncDate.Value));
                }

                if (Settings.testMode_saveSqlQuery)
                    logger.Info("SqlQuery - " + "GetArticleQuantityCount" + ": " + sbQuery.ToString());
                return db.getDataTable(sbQuery.ToString(),pars);
            }
        }
    }

}

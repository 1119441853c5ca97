/*
 * Loads, creates and changes order documents kept in the CDN.ZamNag header and CDN.ZamElem item
 * tables. It combines raw SQL run through AxcDatabaseService, LINQ queries over a
 * DataClassesXLDataContext, and cdn_api document calls that work on the session held in
 * AxcService.SessionId. The read paths turn a joined result with one row per item into an
 * AxcDocumentOrder, taking the header from the first row. The write paths open a document through
 * the API, add VAT lines or payments, then close it with a mode; some of them wrap this in
 * AxcService transactions and named system mutexes. Merging, copying and warehouse changes build
 * item lists here and leave the saving to AxcDocumentService.
 */
using RalroZa.Tax;
using SolleVik.Database;
using cdn_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;

namespace SolleVik
{
    /// <summary>
    /// The class keeps no state of its own apart from the SQL texts. All shared state is reached
    /// through other services: AxcService holds the session id, API version and transaction calls,
    /// and AxcDatabaseService reaches the database.
    /// </summary>
    public static class AxcDocumentOrderService
    {
        /// <summary>
        /// This parameterised update rewrites only the four warehouse GID columns of one order
        /// header, matched by ZaN_GIDNumer alone. ChangeOrderWarehouse fills the parameters from
        /// the new warehouse's GID and then closes the order through AxcDocumentService with the
        /// items it read before the update.
        /// </summary>
        private const string updateOrderHeaderWarehouse = @"UPDATE CDN.ZamNag
                                                            SET
	                                                            ZaN_MagFirma = @MagFirma,
	                                                            ZaN_MagLp = @MagLp,
	                                                            ZaN_MagNumer = @MagNumer,
	                                                            ZaN_MagTyp = @MagTyp
                                                            WHERE
                                                            ZaN_GIDNumer = @ZanGidNumer";

        /// <summary>
        /// Returns true for the state codes 0, 1 and 2 and false for any other value.
        /// MergeSalesOrders calls it on every fetched item row and refuses the merge if any row
        /// fails, so changing this set changes which orders can be merged.
        /// </summary>
        public static bool IsDocumentOrderStateBuffor(short documentOrderState)
        {
            return documentOrderState == 0 || documentOrderState == 1 || documentOrderState == 2;
        }
        /// <summary>
        /// Returns true for the state codes 37, 35 and 32. GetDocumentGIDByForeignNumber leaves out
        /// the same three codes with its own inline LINQ filter instead of calling this method, so
        /// a change to the set has to be made in both places to keep them matching.
        /// </summary>
        public static bool IsDocumentOrderStateCanceled(short documentOrderState)
        {
            return documentOrderState == 37 || documentOrderState == 35 || documentOrderState == 32;
        }

        /// <summary>
        /// This wrapper fixes the generated storage document type to WM and passes the source
        /// document and the close mode unchanged to GenerateStorageDocumentByOrderDocument. That
        /// method finds the order behind gidNumber and gidType by itself.
        /// </summary>
        public static AxcDocumentStorage GenerateWMByZS(int gidNumber, int gidType, AxcDocumentStorageCloseMode documentCloseMode)
        {
            return GenerateStorageDocumentByOrderDocument(gidNumber, gidType, AxcDocumentStorageTypes.WM, documentCloseMode);
        }

        /// <summary>
        /// Takes the same path as GenerateWMByZS but with type PM. The warehouse code still comes
        /// from the resolved order data, so it is the stock warehouse attribute's code when that
        /// attribute is set.
        /// </summary>
        public static AxcDocumentStorage GeneratePMByZZ(int gidNumber, int gidType, AxcDocumentStorageCloseMode documentCloseMode)
        {
            return GenerateStorageDocumentByOrderDocument(gidNumber, gidType, AxcDocumentStorageTypes.PM, documentCloseMode);
        }

        /// <summary>
        /// Finds the order whose number, as built by CDN.NumerDokumentuTRN (the same expression
        /// GetSalesOrderData returns as DocumentNumber), equals documentNumber and whose ZaN_Stan
        /// is 3, then loads it in full. With no match it returns a new, empty AxcDocumentOrder
        /// rather than null, so callers must test its fields, not the reference. When several
        /// orders match, the first row the server returns is used.
        /// </summary>
        public static AxcDocumentOrder GetConfirmedDocumentByDocumentNumber(string documentNumber)
        {
            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter ("@number", documentNumber)
            };

            DataTable dt = AxcDatabaseService.GetDataTable(@"SELECT ZaN_GIDNumer FROM CDN.ZamNag
                WHERE CDN.NumerDokumentuTRN (CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) = @number AND ZaN_Stan = 3", sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                return new AxcDocumentOrder();
            }

            return GetAxcDocumentOrderById(dt.Rows[0].Field<int>("ZaN_GIDNumer"));
        }

        /// <summary>
        /// Finds an order through an attribute: the class is matched by name, the value by exact
        /// string, and Atr_ObiNumer is read as the order's ZaN_GIDNumer. The WHERE clause tests
        /// ZaN_Stan = 3, so rows where the LEFT JOIN found no order drop out and only attributes on
        /// state 3 orders count. No match gives an empty AxcDocumentOrder; otherwise the first
        /// row's number is loaded through GetAxcDocumentOrderById.
        /// </summary>
        public static AxcDocumentOrder GetConfirmedDocumentByAttributeValue(string attributeName, string attributeValue)
        {
            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter("@name", attributeName),
                new SqlParameter("@value", attributeValue)
            };

            DataTable dt = AxcDatabaseService.GetDataTable(@"SELECT Atr_ObiNumer FROM CDN.Atrybuty 
                JOIN CDN.AtrybutyKlasy ON Atrybuty.Atr_AtkId = AtrybutyKlasy.AtK_ID 
                LEFT JOIN CDN.ZamNag ON Atrybuty.Atr_ObiNumer = ZamNag.ZaN_GIDNumer
                WHERE Atr_Wartosc = @value AND AtK_Nazwa = @name AND ZaN_Stan = 3", sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                return new AxcDocumentOrder();
            }

            return GetAxcDocumentOrderById(dt.Rows[0].Field<int>("Atr_ObiNumer"));
        }

        /// <summary>
        /// Returns the value of the named attribute on the object numbered objectId, or null when
        /// no such row exists. The match uses only Atr_ObiNumer and the class name. When several
        /// rows qualify, the first one the server returns is used.
        /// </summary>
        public static string GetZsAttributeValue(int objectId, string attributeName)
        {
            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter("@name", attributeName),
                new SqlParameter("@zsId", objectId)
            };

            DataTable dt = AxcDatabaseService.GetDataTable(@"SELECT Atr_Wartosc FROM CDN.Atrybuty 
                JOIN CDN.AtrybutyKlasy ON Atrybuty.Atr_AtkId = AtrybutyKlasy.AtK_ID 
                LEFT JOIN CDN.ZamNag ON Atrybuty.Atr_ObiNumer = ZamNag.ZaN_GIDNumer
                WHERE Atr_ObiNumer = @zsId AND AtK_Nazwa = @name", sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            return dt.Rows[0].Field<string>("Atr_Wartosc");
        }

        /// <summary>
        /// Builds a trade document header of GID type 1824 from an order and a cash report, saves
        /// it to the buffer, then passes it to SaveFslWithPaymentRelations for the VAT entries and
        /// the settlement. The sale and storage dates come from the cash report, and the document
        /// date is today. The returned number is the GIDNumer that the Save call wrote into
        /// fslDocumentTrade.Gid.
        /// </summary>
        public static int? GenerateFslFromZsAndKp(AxcDocumentOrder zsDocument, string register, bool fiscalization, AxcCashReport cashReport)
        {
            // Both SourceGID and SourceSalesOrderGID point at the order. The numeric 1824 is set
            // both in the GID type and, cast, in DocumentType, so both must change together if the
            // target type ever changes.
            AxcDocumentTrade fslDocumentTrade = new AxcDocumentTrade()
            {
                Gid = new AxcGID() { GIDTyp = 1824 },
                CustomerCode = zsDocument.CustomerCode,
                Currency = zsDocument.Currency,
                SourceGID = zsDocument.Gid,
                SourceSalesOrderGID = zsDocument.Gid,
                DocumentDate = DateTime.Today,
                SaleDate = cashReport.SaveDate,
                StorageDate = cashReport.SaveDate,
                Serial = zsDocument.Serial,
                DeliveryType = zsDocument.DeliveryType,
                Description = zsDocument.Description,
                OrderForeignNumber = zsDocument.ForeignNumber,
                GenaratePayments = 1,
                Register = register,
                PaymentFormName = zsDocument.PaymentFormName,
                Fiscalization = fiscalization,
                VAT7Declaration = VAT7Declaration.Config,
                DocumentType = (GIDTypes)1824
            };

            // Check VAT date
            if ((DateTime.Today.Year - cashReport.SaveDate.Year) * 12 + DateTime.Today.Month - cashReport.SaveDate.Month == 1)
            {
                // VATDate is set to the cash report date only when that date falls in the calendar
                // month just before today and today is before the 15th; otherwise VATDate keeps
                // the value the object already had. Example: today is day 10 of month 3 and the
                // save date is in month 2 of the same year: 0*12 + 3 - 2 = 1 and 10 < 15, so the
                // save date is used. Today in month 1 with a save date in month 12 of the year
                // before also gives 1*12 + 1 - 12 = 1.
                if (DateTime.Today.Day < 15)
                {
                    fslDocumentTrade.VATDate = cashReport.SaveDate;
                }
            }

            // Pobieramy informacje o elementach ZS
            IEnumerable<AxcDocumentItemOrder> zsItems = AxcDocumentOrderService.GetDocumentOrderItems(zsDocument.Gid.GIDNumer);

            // Najpierw zapisujemy nagłówek dokumentu FSL, aby uzyskać jego ID
            AxcDocumentService.Save(fslDocumentTrade, AxcDocumentTradeCloseMode.Buffor, AxcRelatedStorageDocumentGenerateMode.Skip);

            // The items were read before the header Save, so an order without items throws in
            // GetDocumentOrderItems before anything is written. The header must be saved before
            // this call, because SaveFslWithPaymentRelations reopens the document by the
            // fsl.Gid.GIDNumer that Save assigned.
            SaveFslWithPaymentRelations(fslDocumentTrade, cashReport, zsItems);

            return fslDocumentTrade.Gid.GIDNumer;
        }

        /// <summary>
        /// Reopens an already saved trade document through the API, adds one VAT entry per order
        /// item on the open handle, closes it, and only then settles it against the cash report.
        /// The VAT calls are valid only between XLOtworzDokument and XLZamknijDokument on the same
        /// docHandle, so the three steps must stay in this order.
        /// </summary>
        public static void SaveFslWithPaymentRelations(AxcDocumentTrade fsl, 
            AxcCashReport cashReport, 
            IEnumerable<AxcDocumentItemOrder> zsItems)
        {
            // Tryb is 2, as in the other open calls in this class. The GIDTyp and GIDNumer pair
            // picks the saved document, and the handle that XLOtworzDokument writes into docHandle
            // is what XLDodajVAT and XLZamknijDokument use afterwards.
            XLOtwarcieNagInfo_20251 XLOpen_NiN = new XLOtwarcieNagInfo_20251();
            XLOpen_NiN.Wersja = AxcService.APIVersion;
            XLOpen_NiN.Tryb = 2;
            XLOpen_NiN.GIDTyp = fsl.Gid.GIDTyp;
            XLOpen_NiN.GIDNumer = fsl.Gid.GIDNumer;

            int docHandle = 0;

            int result = cdn_api.cdn_api.XLOtworzDokument(AxcService.SessionId, ref docHandle, XLOpen_NiN);
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentZam, result);

            // Dodajemy informację o stawkach Vat - dane z ZS
            foreach (var item in zsItems)
            {
                // Each item produces its own VAT entry, even when items share a rate. The amount
                // is the SQL-computed Cena from GetDocumentOrderItems, turned into text by
                // decimal.ToString(), which follows the current culture. Rates are scaled by 100,
                // so a VatValue of 23 becomes StawkaPod 2300 and a Source of 23 becomes Zrodlowa
                // 2300. The declaration month and year are today's, whatever the cash report date
                // or VATDate.
                XLVatInfo_20251 XLVat_Add = new XLVatInfo_20251()
                {
                    Wersja = AxcService.APIVersion,
                    Wartosc = item.Price.ToString(),
                    StawkaPod = (int)(item.VatRate.VatValue * 100),
                    FlagaVat = (int)item.VatRate.VatType,
                    Zrodlowa = (int)(item.VatRate.Source * 100),
                    Rozliczac = 1,
                    Struktura = 1,
                    DeklMiesiac = DateTime.Today.Month,
                    DeklRok = DateTime.Today.Year
                };

                int vatAdded = cdn_api.cdn_api.XLDodajVAT(docHandle, XLVat_Add);
                AxcExceptionService.Validate(ValidateFuntions.DodajVat, vatAdded);
            }

            // Tryb 0 closes the same handle the VAT entries were added to. The settlement below is
            // reached only after this call and its Validate.
            XLZamkniecieDokumentuInfo_20251 XLClose_NagInfo = new XLZamkniecieDokumentuInfo_20251();
            XLClose_NagInfo.Wersja = AxcService.APIVersion;
            XLClose_NagInfo.Tryb = 0;

            int documentClosed = cdn_api.cdn_api.XLZamknijDokument(docHandle, XLClose_NagInfo);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, documentClosed);

            // The settlement pairs the new trade document's GID, as Object1, with the cash
            // report's GID, as Object2.
            AxcSettlement settlement = new AxcSettlement()
            {
                Object1 = fsl.Gid,
                Object2 = cashReport.GID
            };

            AxcSettlementService.Settle(settlement);
        }

        /// <summary>
        /// Reads the items of one order for the VAT entries of a trade document. Only rows with
        /// ZaE_GIDTyp 960 are taken, and an empty result throws, so callers get at least one item
        /// or an exception. Each item carries the article number, the quantity, the Cena computed
        /// in SQL, and the raw rate, group, VAT flag and source rate.
        /// </summary>
        public static IEnumerable<AxcDocumentItemOrder> GetDocumentOrderItems(int documentId)
        {
            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter("@DocumentId", documentId)
            };

            // Cena is the discounted value made gross. When ZaE_FlagaNB is 'B' the value is taken
            // as it is; otherwise it is multiplied by 1 + rate/100 and rounded to two decimals by
            // the decimal(14,2) cast. Example: a value of 100.00 at rate 23 with flag 'N' gives
            // 100.00 * 1.23 = 123.00, while the same value with flag 'B' stays 100.00.
            DataTable dt = AxcDatabaseService.GetDataTable(@"SELECT ZaE_StawkaPod, CAST(CASE WHEN ZaE_FlagaNB = 'B' THEN ZaE_WartoscPoRabacie ELSE ZaE_WartoscPoRabacie * (1.0 + ZaE_StawkaPod / 100.0) END AS decimal(14,2)) AS Cena, ZaE_Ilosc, ZaE_GrupaPod, ZaE_TwrNumer, ZaE_FlagaVAT, ZaE_Zrodlowa
                    FROM CDN.ZamElem WHERE ZaE_GIDNumer = @DocumentId AND ZaE_GIDTyp = 960", sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception($"Nie znaleziono elementów ZS o padanym Id: {documentId}");
            }

            List<AxcDocumentItemOrder> items = new List<AxcDocumentItemOrder>();

            foreach (DataRow dr in dt.Rows)
            {
                items.Add(new AxcDocumentItemOrder
                {
                    Price = dr.Field<decimal>("Cena"),
                    Quantity = dr.Field<decimal>("ZaE_Ilosc"),
                    Article = new AxcArticle
                    {
                        GID = new AxcGID { GIDNumer = dr.Field<int>("ZaE_TwrNumer") }
                    },
                    VatRate = new AxcVatRate
                    {
                        VatValue = dr.Field<decimal>("ZaE_StawkaPod"),
                        VatGroup = dr.Field<string>("ZaE_GrupaPod"),
                        VatType = (AxcVatType)dr.Field<byte>("ZaE_FlagaVAT"),
                        Source = dr.Field<decimal>("ZaE_Zrodlowa")
                    }
                });
            }

            return items;
        }

        /// <summary>
        /// Returns one row per order item, joined with the article, warehouse and customer, for the
        /// order given by gidNumber and gidType, which defaults to the OfferSale type. With
        /// includeServices the article type filter widens from types 1 and 2 to types 1 to 4, and
        /// rows of other article types are never returned. Because of the LEFT JOIN to MagNag, an
        /// item appears once for each linked MagNag row, or once with null MaN columns when there
        /// is none.
        /// </summary>
        public static DataTable GetSalesOrderData(bool includeServices, int gidNumber, int gidType = (short)GIDTypes.OfferSale)
        {
            // The script first reads the order's 'Magazyn stanów' attribute into
            // @WarehouseCodeStock, maps that code to a warehouse number when it is set, and reads
            // the 'Dokument sprzedaży' class id. Mag_kod and MAG_GIDNumer prefer the attribute's
            // warehouse, while ZS_Mag_kod and ZS_MAG_GIDNumer always keep the order's own.
            // Example: an order in A with the attribute set to B yields Mag_kod B and ZS_Mag_kod
            // A. A blank attribute keeps A. A code B with no warehouse row gives Mag_kod B but A's
            // number.
            string sql = string.Format(@"DECLARE @WarehouseCodeStock NVARCHAR(200)
                                    DECLARE @WarehouseIdStock INT
                                    SELECT 
	                                    @WarehouseCodeStock = Atr_Wartosc
                                    FROM
                                    CDN.ZamNag WITH(NOLOCK)
                                    JOIN CDN.Atrybuty WITH(NOLOCK) ON ZaN_GIDNumer = Atr_ObiNumer AND ZaN_GIDTyp = Atr_ObiTyp AND ZaN_GIDFirma = Atr_ObiFirma AND ZaN_GIDLp = Atr_ObiLp 
                                    AND Atr_AtkId = (SELECT AtK_ID FROM CDN.AtrybutyKlasy WITH(NOLOCK) WHERE AtK_Nazwa = @WarehouseCodeStockClass)
                                    WHERE
                                    ZaN_GIDNumer = @GidNumer

                                    IF(@WarehouseCodeStock IS NOT NULL)
                                    BEGIN
	                                    SELECT TOP 1 @WarehouseIdStock = MAG_GIDNumer
	                                    FROM
	                                    CDN.Magazyny WITH(NOLOCK)
	                                    WHERE MAG_Kod = @WarehouseCodeStock
                                    END

                                    DECLARE @AttrDocumentClassId INT                                    

                                    SELECT TOP 1 @AttrDocumentClassId = AtK_ID 
                                    FROM [CDN].[AtrybutyKlasy]
                                    WHERE 
                                    AtK_Nazwa = @AttrDocumentTypeClassName                                    

                                    SELECT ZaN_GIDNumer,
                                            ZaN_GIDTyp,
                                            ZaN_GIDLp,
                                            ZaN_GIDFirma,
											ZaN_FormaNr,
											ZaN_SpDostawy,
											ZaN_TerminPlatnosci,
											ZaN_FlagaNB,
											ZaN_Waluta,
											ZaN_ExpoNorm,
                                            ZaE_GIDNumer,
                                            ZaE_GIDTyp,
                                            ZaE_GIDLp,
                                            ZaE_GIDFirma,
											ZaE_CenaUzgodniona,
											ZaE_StawkaPod,
											ZaE_GrupaPod,
		                                    (CASE WHEN @WarehouseCodeStock IS NULL OR LTRIM(RTRIM(@WarehouseCodeStock)) = '' THEN  Mag_kod ELSE @WarehouseCodeStock END) AS Mag_kod,
                                            Mag_kod as ZS_Mag_kod,
                                            ZaN_MagNumer as ZS_MAG_GIDNumer,
											(CASE WHEN @WarehouseIdStock IS NULL THEN  ZaN_MagNumer ELSE @WarehouseIdStock END) AS MAG_GIDNumer,
		                                    Twr_Kod,
                                            Twr_Typ,
											ZaE_TwrNazwa,
                                            Twr_GIDNumer,
		                                    ZaE_Ilosc,
                                            ZaN_ZamSeria,
		                                    CDN.NumerDokumentuTRN (CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) AS [DocumentNumber],
                                            Knt_Akronim,
											Attr1.Atr_Wartosc AS DocumentSalesType,
                                            ZeO_Opis,
                                            ZaN_KrajPrzezWys,
                                            knt_status,
                                            knt_expokraj,
											MaN_GIDNumer,
											MaN_GIDTyp,
											MaN_GIDFirma,
											MaN_GIDLp
		                                    FROM [CDN].[ZamNag]
		                                    JOIN [CDN].[ZamElem] ON ZaE_GIDNumer = ZaN_GIDNumer AND ZaE_GIDTyp = ZaN_GIDTyp
		                                    JOIN [CDN].[TwrKarty] ON ZaE_TwrNumer = Twr_GIDNumer AND ZaE_TwrTyp = Twr_GIDTyp
		                                    JOIN [CDN].[Magazyny] ON ZaN_MagNumer = MAG_GIDNumer AND ZaN_MagTyp = MAG_GIDTyp
                                            JOIN [CDN].[KntKarty] ON Knt_GIDTyp=ZaN_KntTyp AND Knt_GIDNumer=ZaN_KntNumer {0}
											LEFT OUTER JOIN [CDN].[Atrybuty] AS Attr1 ON ZaN_GIDFirma = Attr1.Atr_ObiFirma AND ZaN_GIDLp = Attr1.Atr_ObiLp AND ZaN_GIDNumer = Attr1.Atr_ObiNumer AND ZaN_GIDTyp = Attr1.Atr_ObiTyp AND Attr1.Atr_AtkId = @AttrDocumentClassId																						
                                            LEFT OUTER JOIN [CDN].[ZaEOpisy] ON ZaE_GIDTyp=ZeO_ZamTyp AND ZaE_GIDNumer=ZeO_ZamNumer AND ZaE_GIDLp=ZeO_ZamLp 
                                            LEFT OUTER JOIN [CDN].[MagNag] ON ZaN_GIDNumer = MaN_ZaNNumer AND ZaN_GIDTyp = MaN_ZaNTyp
                                            WHERE ZaN_GIDNumer = @GidNumer AND ZaN_GIDTyp = @GidTyp", includeServices ? "AND Twr_Typ IN (1, 2, 3, 4)" : "AND Twr_Typ IN (1, 2)");

            // These names must match the script's variables. @GidNumer and @GidTyp select the
            // order, and the two attribute class names are fixed strings looked up in
            // CDN.AtrybutyKlasy. The Twr_Typ filter is not a parameter; it is text put in place of
            // {0} by string.Format above.
            List<SqlParameter> sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@GidNumer", gidNumber));
            sqlParams.Add(new SqlParameter("@GidTyp", gidType));
            sqlParams.Add(new SqlParameter("@AttrDocumentTypeClassName", "Dokument sprzedaży"));
            sqlParams.Add(new SqlParameter("@WarehouseCodeStockClass", "Magazyn stanów"));

            return AxcDatabaseService.GetDataTable(sql, sqlParams);
        }

        /// <summary>
        /// Returns the order's ZaN_ExpoNorm byte widened to int, or null when no ZamNag row has
        /// that number. The query filters on the number only, so a row of any GID type with that
        /// number qualifies.
        /// </summary>
        public static int? GetExpoNormByDocumentOrderId(int documentOrderId)
        {
            List<SqlParameter> sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@SalesOrderId", documentOrderId));

            DataTable dt = AxcDatabaseService.GetDataTable("SELECT [ZaN_ExpoNorm] FROM [CDN].[ZamNag] WITH(NOLOCK) WHERE [ZAN_GIDNUMER] = @SalesOrderId", sqlParams);

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].Field<byte>("ZaN_ExpoNorm");
            }

            return null;
        }

        /// <summary>
        /// documentOrderSqlQuery returns one row per item with the header columns repeated, so the
        /// header is built from row 0 and every row becomes an item. The query inner-joins items,
        /// articles, warehouse, customer and payer, so an order missing any of these returns no
        /// rows and this method throws. With onlyStorageItems set, rows whose IsMagTwr is false
        /// (ZaE_MagTyp = 0) are skipped, but the header is still filled.
        /// </summary>
        public static AxcDocumentOrder GetAxcDocumentOrderById(int orderDocumentId, bool onlyStorageItems = false)
        {
            DataTable dt = null;

            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter("@SalesOrderId", orderDocumentId)
            };

            dt = AxcDatabaseService.GetDataTable(documentOrderSqlQuery, sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception($"Nie znaleziono zamówienia ZaN_GIDNumer = {orderDocumentId}");
            }

            DataRow headerRow = dt.Rows[0];

            AxcDocumentOrder axcDocumentOrder = new AxcDocumentOrder
            {
                OrderType = AxcDocumentOrderService.GetAxcNewDocumentOrderTypeByAxcDocumetOrderTypes((AxcDocumetOrderTypes)headerRow.Field<short>("ZaN_ZamTyp")),
                CustomerCode = headerRow.Field<string>("KntGlowny_Akronim"),
                CustomerPayerCode = headerRow.Field<string>("KntPlatnik_Akronim"),
                CustomerAddressGID = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_KnAFirma"), GIDLp = headerRow.Field<short>("ZaN_KnALp"), GIDNumer = headerRow.Field<int>("ZaN_KnANumer"), GIDTyp = headerRow.Field<short>("ZaN_KnATyp") },
                DeliveryGID = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_AdwFirma"), GIDLp = headerRow.Field<short>("ZaN_AdWLp"), GIDNumer = headerRow.Field<int>("ZaN_AdWNumer"), GIDTyp = headerRow.Field<short>("ZaN_AdWTyp") },
                VatFlag = headerRow.Field<bool>("ZaN_Brutto") ? VATFlag.Brutto : VATFlag.Netto,
                PaymentFormName = headerRow.Field<string>("ZaN_FormaNazwa"),
                PaymentDays = headerRow.Field<int>("ZaN_TerminPlatnosci"),
                DeliveryType = headerRow.Field<string>("ZaN_SpDostawy"),
                Description = headerRow.Field<string>("ZnO_Opis"),
                ForeignNumber = headerRow.Field<string>("ZaN_DokumentObcy"),
                Currency = headerRow.Field<string>("ZaN_Waluta"),
                WarehouseCode = headerRow.Field<string>("MAG_Kod"),
                DocumentDate = headerRow.Field<DateTime>("ZaN_DataWystawienia"),
                ReservationStartDate = headerRow.Field<DateTime>("ZaN_DataAktywacjiRez"),
                RealizationDate = headerRow.Field<DateTime>("ZaN_DataRealizacji"),
                ExpiriationDate = headerRow.Field<DateTime>("ZaN_DataWaznosci"),
                ExpoNorm = headerRow.Field<byte>("ZaN_ExpoNorm"),
                DocumentNumber = headerRow.Field<string>("DocumentNumber"),
            };

            // CustomerGID, WarehouseGID and AccountManager are assigned only when their number
            // column is greater than zero. With 0 they keep whatever the AxcDocumentOrder
            // initialiser left in them.
            if (headerRow.Field<int>("KntGlowny_GIDNumer") > 0)
            {
                axcDocumentOrder.CustomerGID = new AxcGID { GIDNumer = headerRow.Field<int>("KntGlowny_GIDNumer"), GIDLp = headerRow.Field<short>("KntGlowny_GIDLp"), GIDFirma = headerRow.Field<int>("KntGlowny_GIDFirma"), GIDTyp = headerRow.Field<short>("KntGlowny_GIDTyp") };
            }

            if (headerRow.Field<int>("MAG_GIDNumer") > 0)
            {
                axcDocumentOrder.WarehouseGID = new AxcGID { GIDNumer = headerRow.Field<int>("MAG_GIDNumer"), GIDLp = headerRow.Field<short>("MAG_GIDLp"), GIDTyp = headerRow.Field<short>("MAG_GIDTyp"), GIDFirma = headerRow.Field<int>("MAG_GIDFirma") };
            }

            if (headerRow.Field<int>("ZaN_OpiNumer") > 0)
            {
                axcDocumentOrder.AccountManager = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_OpiFirma"), GIDLp = headerRow.Field<short>("ZaN_OpiLP"), GIDNumer = headerRow.Field<int>("ZaN_OpiNumer"), GIDTyp = headerRow.Field<short>("ZaN_OpiTyp") };
            }

            axcDocumentOrder.Gid = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_GIDFirma"), GIDLp = headerRow.Field<short>("ZaN_GIDLp"), GIDNumer = headerRow.Field<int>("ZaN_GIDNumer"), GIDTyp = headerRow.Field<short>("ZaN_GIDTyp") };

            // The header attributes are fetched by a separate call keyed by the full header GID.
            // The column names here differ from the query's only in letter case, which DataRow
            // lookup accepts because it matches column names case-insensitively when no two
            // columns differ only by case.
            axcDocumentOrder.Attributes = AxcAttributeService.GetAttributesAsAxcObjects(new AxcGID
            {
                GIDFirma = headerRow.Field<int>("Zan_GidFirma"),
                GIDLp = headerRow.Field<short>("Zan_gidLp"),
                GIDNumer = headerRow.Field<int>("Zan_gidNumer"),
                GIDTyp = headerRow.Field<short>("Zan_gidTyp")
            });

            // Every returned header attribute is set to not internal and to the SalesOrder order
            // type, whatever OrderType was mapped from ZaN_ZamTyp above.
            if (axcDocumentOrder.Attributes != null)
            {
                axcDocumentOrder.Attributes.ForEach(a => {
                    a.InternalOrder = false;
                    a.OrderType = AxcDocumetOrderTypes.SalesOrder;
                });
            }

            axcDocumentOrder.Serial = headerRow.Field<string>("ZaN_ZamSeria");

            // Row 0 supplied the header but is also the first item, so it is not skipped here.
            foreach (DataRow dr in dt.AsEnumerable())
            {
                if (onlyStorageItems && !dr.Field<bool>("IsMagTwr"))
                {
                    continue;
                }

                // Each item's attributes come from a separate AxcAttributeService call keyed by
                // the item GID. An order with 50 items therefore makes 50 calls plus the one for
                // the header. Price is the agreed price and Value is ZaE_WartoscPoRabacie, both
                // read straight from the row.
                AxcDocumentItemOrder itemOrder = new AxcDocumentItemOrder
                {
                    Article = new AxcArticle() { Code = dr.Field<string>("Twr_Kod"), GID = new AxcGID() { GIDNumer = dr.Field<int>("Twr_GIDNumer"), GIDLp=dr.Field<short>("Twr_GIDLp"), GIDFirma=dr.Field<int>("Twr_GIDFirma"), GIDTyp=dr.Field<short>("Twr_GIDTyp")} },
                    CurrencySymbol = dr.Field<string>("ZaE_Waluta"),
                    Quantity = dr.Field<decimal>("ZaE_Ilosc"),
                    Price = dr.Field<decimal>("ZaE_CenaUzgodniona"),
                    Description = dr.Field<string>("ZeO_Opis"),
                    Value = dr.Field<decimal>("ZaE_WartoscPoRabacie"),
                    VatRate = new AxcVatRate() { VatGroup = dr.Field<string>("ZaE_GrupaPod"), VatValue = dr.Field<decimal>("ZaE_StawkaPod"), VatType = (AxcVatType)dr.Field<byte>("ZaE_FlagaVAT") },
                    Attributes = AxcAttributeService.GetAttributesAsAxcObjects(new AxcGID { 
                        GIDFirma = dr.Field<int>("ZaE_GIDFirma"),
                        GIDLp = dr.Field<short>("ZaE_GIDLp"),
                        GIDNumer = dr.Field<int>("ZaE_GIDNumer"),
                        GIDTyp = dr.Field<short>("ZaE_GIDTyp")
                    }),
                    GID = new AxcGID { GIDFirma = dr.Field<int>("ZaE_GIDFirma"), GIDLp = dr.Field<short>("ZaE_GIDLp"), GIDNumer = dr.Field<int>("ZaE_GIDNumer"), GIDTyp = dr.Field<short>("ZaE_GIDTyp") },
                };

                axcDocumentOrder.DocumentItems.Add(itemOrder);
            }

            return axcDocumentOrder;
        }

        /// <summary>
        /// Only PurchaseOrder and SalesOrder have a counterpart in the new-order type. Any other
        /// ZaN_ZamTyp value throws here, which aborts GetAxcDocumentOrderById while it builds the
        /// header.
        /// </summary>
        static private AxcNewDocumentOrderType GetAxcNewDocumentOrderTypeByAxcDocumetOrderTypes(AxcDocumetOrderTypes gidType)
        {
            switch (gidType)
            {
                case AxcDocumetOrderTypes.PurchaseOrder:
                    return AxcNewDocumentOrderType.PurchaseOrder;
                case AxcDocumetOrderTypes.SalesOrder:
                    return AxcNewDocumentOrderType.SalesOrder;
                default:
                    throw new Exception($"Nieznany typ dokumentu: {gidType}");
            }
        }

        /// <summary>
        /// Resolves the order behind the given document through
        /// WelbelioWF.GetSalesOrderIdByDocumentId, then creates a warehouse document of docType
        /// sourced from that order. Only the first row of the order data is used, so the source and
        /// warehouse come from the header whichever line it belongs to. Save runs with the caller's
        /// close mode.
        /// </summary>
        private static AxcDocumentStorage GenerateStorageDocumentByOrderDocument(int gidNumber, int gidType, AxcDocumentStorageTypes docType, AxcDocumentStorageCloseMode documentCloseMode)
        {
            string sql = @"select ObjectId, ObjectTypeId from WelbelioWF.GetSalesOrderIdByDocumentId(@GIDNumer, @GIDTyp)";
            List<SqlParameter> sqlparams = new List<SqlParameter>()
            {
                new SqlParameter("@GIDNumer", gidNumber),
                new SqlParameter("@GIDTyp", gidType)
            };

            DataTable dt = AxcDatabaseService.GetDataTable(sql, sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception($"Nie znaleziono zamówienia do dokumentu: GidNumer: '{gidNumber}', GidTyp: '{gidType}'");
            }

            int orderGidNumber = dt.Rows[0].Field<int>("ObjectId");
            int orderGidType = dt.Rows[0].Field<int>("ObjectTypeId");

            // includeServices is true, so rows of article types 1 to 4 count toward finding the
            // order. Only header columns are read from the result, and its Mag_Kod is the stock
            // warehouse attribute's code whenever GetSalesOrderData finds that attribute set and
            // non-blank.
            DataTable tableWithItems = GetSalesOrderData(true, orderGidNumber, orderGidType);

            if (tableWithItems == null || tableWithItems.Rows.Count == 0)
            {
                throw new Exception($"Nie znaleziono zamówienia, GidNumer: '{orderGidNumber}', GidTyp: '{orderGidType}'");
            }

            // Ten przepływ zakłada pracę tylko na jednej pozycji ZS, stąd użycie FirstOrDefault
            var header = tableWithItems
                .AsEnumerable()
                .Select(o => new
                {
                    ZaN_GIDNumer = o.Field<int>("ZaN_GIDNumer"),
                    ZaN_GIDTyp = o.Field<short>("ZaN_GIDTyp"),
                    ZaN_GIDLp = o.Field<short>("ZaN_GIDLp"),
                    ZaN_GIDFirma = o.Field<int>("ZaN_GIDFirma"),
                    Mag_Kod = o.Field<string>("Mag_Kod"),
                    ZS_Mag_Kod = o.Field<string>("ZS_Mag_kod"),
                    MAG_GIDNumer = o.Field<int>("MAG_GIDNumer"),
                    ZS_MAG_GIDNumer = o.Field<int>("ZS_MAG_GIDNumer"),
                }).FirstOrDefault();

            // Zakładam generowanie PM poprzez WM, WM będzie na magazyn z atrybutu "Magazyn stanów"
            AxcDocumentStorage wm = new AxcDocumentStorage(docType);

            // Przypisujemy zrodlo dokumentu
            wm.SourceGID = new AxcGID(header.ZaN_GIDTyp, header.ZaN_GIDNumer, header.ZaN_GIDLp == 0 ? (short)1 : header.ZaN_GIDLp, header.ZaN_GIDFirma);
            // The storage document is placed in Mag_Kod. Example: an order in warehouse A whose
            // stock warehouse attribute is B gives a document on B, and without the attribute it
            // goes on A. The source GID set above replaces a GIDLp of 0 with 1, and Save then runs
            // with the caller's close mode.
            wm.WarehouseCode = header.Mag_Kod;

            AxcDocumentService.Save(wm, documentCloseMode);

            return wm;
        }

        /// <summary>
        /// Returns the GID of the first order with this foreign number and order type whose state
        /// is not 37, 35 or 32, with null GID parts replaced by 0. state is reset to null first and
        /// set to the order's ZaN_Stan only on a hit, so a null return always comes with a null
        /// state.
        /// </summary>
        public static AxcGID GetDocumentGIDByForeignNumber(string foreignNumber, AxcDocumetOrderTypes orderType, out short? state)
        {
            state = null;
            using (DataClassesXLDataContext cdn = AxcDatabaseService.GetXLDataBase(false))
            {
                var result = cdn.ZamNags
                    .Where(zam => (zam.ZaN_DokumentObcy == foreignNumber) && (zam.ZaN_Stan != 37 && zam.ZaN_Stan != 35 && zam.ZaN_Stan != 32) && (zam.ZaN_ZamTyp == (short)orderType))
                    .Select(zam => new { GID = new AxcGID { GIDFirma = zam.ZaN_GIDFirma == null ? 0 : zam.ZaN_GIDFirma.Value, GIDLp = zam.ZaN_GIDLp == null ? (short)0 : Convert.ToInt16(zam.ZaN_GIDLp.Value), GIDNumer = zam.ZaN_GIDNumer, GIDTyp = zam.ZaN_GIDTyp == null ? (short)0 : zam.ZaN_GIDTyp.Value }, State = zam.ZaN_Stan })
                    .FirstOrDefault();
                if (result != null)
                {
                    state = result.State;
                    return result.GID;
                }
            }
            return null;
        }

		/// <summary>
		/// Returns the GID of the order with this number, whatever its type, or null when there is
		/// none. When several rows share the number, the first one the context returns is used.
		/// </summary>
		public static AxcGID GetZamNagGID(int documentId)
		{
			using (SolleVik.Database.DataClassesXLDataContext cdn = AxcDatabaseService.GetXLDataBase(true))
			{
				return cdn.ZamNags.Where(dr => dr.ZaN_GIDNumer == documentId)
					.Select(dr => new AxcGID(dr.ZaN_GIDTyp.Value, dr.ZaN_GIDNumer, dr.ZaN_GIDLp.Value, dr.ZaN_GIDFirma.Value))
					.FirstOrDefault();
			}
		}

        /// <summary>
        /// Looks up the full GID for a number and type pair in the table that holds that kind of
        /// document: warehouse receipts in MagNag, OfferSale orders in ZamNag, and the four invoice
        /// and correction types in TraNag. Each branch matches both number and type and returns
        /// null when nothing is found. Any other type throws NotImplementedException without
        /// running a query.
        /// </summary>
        public static AxcGID GetDocumentGID(int documentId, int documentTypeId)
        {

            using (SolleVik.Database.DataClassesXLDataContext cdn = AxcDatabaseService.GetXLDataBase(true))
            {
                switch (documentTypeId)
                {
                    case (short)GIDTypes.WarehouseReceipt:
                        return cdn.MagNags.Where(dr => dr.MaN_GIDNumer == documentId && dr.MaN_GIDTyp == documentTypeId)
                            .Select(dr => new AxcGID(dr.MaN_GIDTyp.Value, dr.MaN_GIDNumer, dr.MaN_GIDLp.Value, dr.MaN_GIDFirma.Value))
                            .FirstOrDefault();

                    case (short)GIDTypes.OfferSale:
                        return cdn.ZamNags.Where(dr => dr.ZaN_GIDNumer == documentId && dr.ZaN_GIDTyp == documentTypeId)
                            .Select(dr => new AxcGID(dr.ZaN_GIDTyp.Value, dr.ZaN_GIDNumer, dr.ZaN_GIDLp.Value, dr.ZaN_GIDFirma.Value))
                            .FirstOrDefault();

                    case (short)GIDTypes.PurchaseInvoice:
                    case (short)GIDTypes.PurchaseInvoiceCorrection:
                    case (short)GIDTypes.VATInvoice:
                    case (short)GIDTypes.VATInvoiceCorrection:
                        return cdn.TraNags.Where(dr => dr.TrN_GIDNumer == documentId  && dr.TrN_GIDTyp == documentTypeId)
                          .Select(dr => new AxcGID(dr.TrN_GIDTyp.Value, dr.TrN_GIDNumer, dr.TrN_GIDLp.Value, dr.TrN_GIDFirma.Value))
                          .FirstOrDefault();

                    default:
                        throw new NotImplementedException("Dodaj obsługę typu dokumentu");
                }

            }
        }

        /// <summary>
        /// Resolves a formatted order number to its GID, returning null for blank input without
        /// querying. The number is built by CDN.NumerDokumentu with ZaN_ZamMiesiac, the expression
        /// documentOrderSqlQuery returns as DocumentNumber. GetConfirmedDocumentByDocumentNumber
        /// and GetSalesOrderData use CDN.NumerDokumentuTRN instead, so input should come from the
        /// matching expression. TOP 1 without ORDER BY returns any one match, and no state filter
        /// applies.
        /// </summary>
        public static AxcGID GetDocumentGIDByNumber(string documentNumber)
        {
            if (string.IsNullOrWhiteSpace(documentNumber))
            {
                return null;
            }

            string sql = $@"
                    SELECT 
                        TOP 1
	                    ZaN_GIDFirma,
	                    ZaN_GIDLp,
	                    ZaN_GIDNumer,
	                    ZaN_GIDTyp
                    FROM
                    CDN.ZamNag WITH(NOLOCK)
                    WHERE
                    CDN.NumerDokumentu(CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria,ZaN_ZamMiesiac) = @DocumentNumber";

            List<SqlParameter> sqlParams = new List<SqlParameter>()
            {
                new SqlParameter("@DocumentNumber", documentNumber)
            };

            DataTable headerDataTable = AxcDatabaseService.GetDataTable(sql, sqlParams);

            if (headerDataTable == null || headerDataTable.Rows.Count == 0)
            {
                return null;
            }

            // The GID is built in the order type, number, lp, firm, which is the order AxcGID's
            // four-argument constructor takes elsewhere in this class.
            return new AxcGID(headerDataTable.Rows[0].Field<short>("ZaN_GIDTyp"), headerDataTable.Rows[0].Field<int>("ZaN_GIDNumer"), headerDataTable.Rows[0].Field<short>("ZaN_GIDLp"), headerDataTable.Rows[0].Field<int>("ZaN_GIDFirma"));
        }

        /// <summary>
        /// Delete, Accept and Open all pass through to AxcDocumentService.ChangeDocumentOrderState,
        /// not to the overloads in this class. Any transaction or locking therefore comes from that
        /// service, not from the mutex code below.
        /// </summary>
        public static void DeleteDocumentOrder(int documentId, AxcDocumetOrderTypes orderType)
        {
            AxcDocumentService.ChangeDocumentOrderState(documentId, orderType, AxcDocumentOrderCloseMode.Delete);
        }

        /// <summary>
        /// Does the same pass-through with the Confirm close mode.
        /// </summary>
        public static void AcceptDocumentOrder(int documentId, AxcDocumetOrderTypes orderType)
        {
            AxcDocumentService.ChangeDocumentOrderState(documentId, orderType, AxcDocumentOrderCloseMode.Confirm);
        }

        /// <summary>
        /// Does the same pass-through with the Open close mode.
        /// </summary>
        public static void OpenDocumentOrder(int documentId, AxcDocumetOrderTypes orderType)
        {
            AxcDocumentService.ChangeDocumentOrderState(documentId, orderType, AxcDocumentOrderCloseMode.Open);
        }

        /// <summary>
        /// Returns, per article code, the ordered quantity not yet realised across orders of type
        /// 1280 in states 5, 3 and 2, or within the one order given by documentId. Articles with
        /// nothing outstanding are left out. A query with no rows at all gives null, while rows
        /// that are all fully realised give an empty dictionary.
        /// </summary>
        public static Dictionary<string, decimal> GetSalesOrderUnrealizedArticleQuanity(int? documentId)
        {
            var sb = new StringBuilder();
            // The inner query groups by article and item GID, so each item line yields its ordered
            // quantity and the summed TraSElem quantities of types 2033 and 1616 linked to it
            // through the Zlc columns. The outer query totals both per article code. Example:
            // article X on two lines ordered 10 and 5, with 4 realised on the first line, gives 15
            // - 4 = 11. {0} is empty for a null documentId and otherwise an equality on
            // ZaN_GIDNumer.
            sb.AppendFormat(@"select ZaE_TwrKod, sum(tab1.IloscNaZS) - sum(isnull(zrealizowane,0)) as 'Niezrealizowane'  from (select ZaE_TwrKod , sum(ZaE_Ilosc) as 'IloscNaZS',(select sum(isnull(TrS_Ilosc,0)) from cdn.TraSElem  where ZaE_GIDNumer = TrS_ZlcNumer and ZaE_GIDTyp = TrS_ZlcTyp and ZaE_GIDLp = TrS_ZlcLp and TrS_GIDTyp in (2033, 1616)    ) as 'zrealizowane'  from  cdn.ZamElem join cdn.ZamNag on ZaN_GIDNumer=ZaE_GIDNumer where ZaN_Stan in (5, 3, 2) and ZaN_ZamTyp = 1280 {0} group by ZaE_TwrKod,ZaE_GIDNumer,ZaE_GIDTyp,ZaE_GIDLp) as tab1 group by ZaE_TwrKod", documentId == null ? "" : $" and ZaN_GIDNumer = {documentId.Value} ");

            var dt = AxcDatabaseService.GetDataTable(sb.ToString());

            if (dt != null && dt.Rows.Count > 0)
            {
                // The outer query groups by ZaE_TwrKod, so each code appears on only one row and
                // ToDictionary meets no duplicate key from this result.
                return dt.AsEnumerable().Where(dr => dr.Field<decimal>("Niezrealizowane") > 0).ToDictionary(mc => mc.Field<string>("ZaE_TwrKod"), mc => mc.Field<decimal>("Niezrealizowane"));
            }
            return null;
        }

        public static void GetSalesOrders()
        {
        }

        /// <summary>
        /// This overload always runs inside its own AxcService transaction. Call the four-argument
        /// overload with false when the caller already manages the transaction.
        /// </summary>
        public static void ChangeDocumentOrderState(int documentId, AxcDocumetOrderTypes orderType, AxcDocumentOrderCloseMode closeMode)
        {
            ChangeDocumentOrderState(documentId, orderType, closeMode, true);
        }
        /// <summary>
        /// Opens the order through the API, then closes it with closeMode, and each of the two
        /// calls is serialised by a named system mutex. With transaction true the whole sequence
        /// sits between TransactionBegin and TransactionCommit, and any exception raised inside the
        /// try triggers TransactionRollback before it is rethrown. With false, commit and rollback
        /// are left to the caller.
        /// </summary>
        public static void ChangeDocumentOrderState(int documentId, AxcDocumetOrderTypes orderType, AxcDocumentOrderCloseMode closeMode, bool transaction)
        {
            if(transaction)AxcService.TransactionBegin();
            try
            {
                XLOtwarcieDokumentuZamInfo_20251 XLOpen_NiN = new XLOtwarcieDokumentuZamInfo_20251();
                XLOpen_NiN.Wersja = AxcService.APIVersion;
                XLOpen_NiN.Tryb = 2;
                XLOpen_NiN.ZaNLp = 0;
                XLOpen_NiN.ZaNNumer = documentId;
                XLOpen_NiN.ZaNTyp = (int)orderType;

                Console.WriteLine("- {1} ZaNNumer: {0}", documentId, closeMode.ToString());

                int docHandle = 0;

                int openResult;
                bool mutexIsLocked;
                // The access rule grants Modify and Synchronize to the world SID, so processes
                // running under other accounts can open and wait on the same named mutex.
                var mutexSecurity = new System.Security.AccessControl.MutexSecurity();
                mutexSecurity.AddAccessRule(new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.Modify | System.Security.AccessControl.MutexRights.Synchronize, System.Security.AccessControl.AccessControlType.Allow));
                // The name is a configured prefix plus the lower-cased close mode, for example the
                // prefix followed by _confirm, so open calls are serialised only among callers
                // that use the same mode. RejectSalesOrder builds its names with the confirm
                // suffix and therefore shares these locks with Confirm changes.
                System.Threading.Mutex mutex = new System.Threading.Mutex(false, $"{AxcSettings.AxcMutex_XLOtworzDokumentZam}_{closeMode.ToString().ToLower()}", out mutexIsLocked, mutexSecurity);
                try
                {
                    // An AbandonedMutexException still hands ownership to this thread. The empty
                    // catch therefore lets the call go on holding the mutex, and the ReleaseMutex
                    // in the finally below remains valid.
                    mutex.WaitOne();
                }
                catch (System.Threading.AbandonedMutexException)
                {

                }
                try
                {
                    openResult = cdn_api.cdn_api.XLOtworzDokumentZam(AxcService.SessionId, ref docHandle, XLOpen_NiN);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
                // The open result is validated only after the mutex is released, so a failed open
                // does not keep other waiters blocked.
                AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentZam, openResult);

                XLZamkniecieDokumentuZamInfo_20251 XLClose_NagInfo = new XLZamkniecieDokumentuZamInfo_20251();
                XLClose_NagInfo.Wersja = AxcService.APIVersion;
                XLClose_NagInfo.TrybZamkniecia = (int)closeMode;

                int closeResult;
                // The open lock is already released at this point, so another caller can open a
                // document between this caller's open and close. The close is guarded by a second
                // mutex named from the close prefix and the same mode.
                mutexSecurity = new System.Security.AccessControl.MutexSecurity();
                mutexSecurity.AddAccessRule(new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.Modify | System.Security.AccessControl.MutexRights.Synchronize, System.Security.AccessControl.AccessControlType.Allow));
                mutex = new System.Threading.Mutex(false, $"{AxcSettings.AxcMutex_XLZamknijDokumentZam}_{closeMode.ToString().ToLower()}", out mutexIsLocked, mutexSecurity);
                try
                {
                    mutex.WaitOne();
                }
                catch (System.Threading.AbandonedMutexException)
                {

                }
                try
                {
                    closeResult = cdn_api.cdn_api.XLZamknijDokumentZam(docHandle, XLClose_NagInfo);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
                // Commit is reached only when both the open and the close results passed Validate
                // and the transaction flag is set.
                AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentZam, closeResult);
                Console.WriteLine("- {1} ZaNNumer: {0} OK", documentId, closeMode.ToString());
                if (transaction) AxcService.TransactionCommit();
            }
            catch (Exception)
            {
                if (transaction) AxcService.TransactionRollback();
                throw;
            }
        }

        /// <summary>
        /// Adds one payment to an order: it opens the order by number and type, adds the payment,
        /// and closes with TrybZamkniecia 2. Unlike ChangeDocumentOrderState it takes no mutex and
        /// starts no transaction. The amount goes out as decimal.ToString() text, Zaliczka is 1 for
        /// a down payment and 0 otherwise, and the due date is the value from AxcDateTimeService.
        /// The return value is the XLDodajPlatnoscZam result code after it passed Validate.
        /// </summary>
        public static int AddDocumentDownPayment(int docId, int gidtyp, AxcDocumentOrderPayment docPayment)
        {
            // Otwieramy dokument
            XLOtwarcieDokumentuZamInfo_20251 XLOpen_NiN = new XLOtwarcieDokumentuZamInfo_20251();
            XLOpen_NiN.Wersja = AxcService.APIVersion;
            XLOpen_NiN.Tryb = 2;
            XLOpen_NiN.ZaNNumer = docId;
            XLOpen_NiN.ZaNTyp = gidtyp;
            int docHandle = 0;

            int result = cdn_api.cdn_api.XLOtworzDokumentZam(AxcService.SessionId, ref docHandle, XLOpen_NiN);
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentZam, result);

            // Dodajemy płatność staticznie do otwartego zamówienia
            XLDokumentZamPlatInfo_20251 XLZamPlat_Add = new XLDokumentZamPlatInfo_20251();
            XLZamPlat_Add.Wersja = AxcService.APIVersion;
            XLZamPlat_Add.Kwota = docPayment.Value.ToString();
            XLZamPlat_Add.Waluta = docPayment.Currency;
            XLZamPlat_Add.Zaliczka = Convert.ToInt32(docPayment.IsDownPayment);
            XLZamPlat_Add.TerminData = AxcDateTimeService.GetCurrentClarionDateTime_1800_12_28_day();

            int zamPlatAdded = cdn_api.cdn_api.XLDodajPlatnoscZam(docHandle, XLZamPlat_Add);
            AxcExceptionService.Validate(ValidateFuntions.DodajPlatnosc, zamPlatAdded);

            // Zamykamy dokument, aby nadpisac dodane elementy
            XLZamkniecieDokumentuZamInfo_20251 XLClose_NagInfo = new XLZamkniecieDokumentuZamInfo_20251();
            XLClose_NagInfo.Wersja = AxcService.APIVersion;
            XLClose_NagInfo.TrybZamkniecia = 2;

            int documentClosed = cdn_api.cdn_api.XLZamknijDokumentZam(docHandle, XLClose_NagInfo);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, documentClosed);

            return zamPlatAdded;
        }

        /// <summary>
        /// Rejects a sales order by opening it and closing it in Confirm mode with Odrzucenie set
        /// to 1, remove passed as CoKasowac and failureCode as PrzyczynaFiasko. It uses the same
        /// open and close mutex pattern as ChangeDocumentOrderState, with confirm-suffixed names,
        /// but starts no transaction and always uses the SalesOrder type for documentId.
        /// </summary>
        public static void RejectSalesOrder(int documentId, string failureCode, int remove = 1)
        {
            try
            {
                AxcDocumentOrderCloseMode closeMode = AxcDocumentOrderCloseMode.Confirm;
                XLOtwarcieDokumentuZamInfo_20251 XLOpen_NiN = new XLOtwarcieDokumentuZamInfo_20251();
                XLOpen_NiN.Wersja = AxcService.APIVersion;
                XLOpen_NiN.Tryb = 2;
                XLOpen_NiN.ZaNLp = 0;
                XLOpen_NiN.ZaNNumer = documentId;
                XLOpen_NiN.ZaNTyp = (int)AxcDocumetOrderTypes.SalesOrder;

                Console.WriteLine("- {1} ZaNNumer: {0}", documentId, closeMode.ToString());

                int docHandle = 0;

                int openResult;
                bool mutexIsLocked;
                var mutexSecurity = new System.Security.AccessControl.MutexSecurity();
                mutexSecurity.AddAccessRule(new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.Modify | System.Security.AccessControl.MutexRights.Synchronize, System.Security.AccessControl.AccessControlType.Allow));
                System.Threading.Mutex mutex = new System.Threading.Mutex(false, $"{AxcSettings.AxcMutex_XLOtworzDokumentZam}_{closeMode.ToString().ToLower()}", out mutexIsLocked, mutexSecurity);
                try
                {
                    mutex.WaitOne();
                }
                catch (System.Threading.AbandonedMutexException)
                {

                }
                try
                {
                    openResult = cdn_api.cdn_api.XLOtworzDokumentZam(AxcService.SessionId, ref docHandle, XLOpen_NiN);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
                AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentZam, openResult);

                XLZamkniecieDokumentuZamInfo_20251 XLClose_NagInfo = new XLZamkniecieDokumentuZamInfo_20251();
                XLClose_NagInfo.Wersja = AxcService.APIVersion;
                XLClose_NagInfo.TrybZamkniecia = (int)closeMode;

                // These three fields are all that sets this close apart from a plain Confirm
                // close. Their values go to the API unchecked, including the default remove of 1.
                XLClose_NagInfo.Odrzucenie = 1;
                XLClose_NagInfo.CoKasowac = remove;
                XLClose_NagInfo.PrzyczynaFiasko = failureCode;

                int closeResult;
                mutexSecurity = new System.Security.AccessControl.MutexSecurity();
                mutexSecurity.AddAccessRule(new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.Modify | System.Security.AccessControl.MutexRights.Synchronize, System.Security.AccessControl.AccessControlType.Allow));
                mutex = new System.Threading.Mutex(false, $"{AxcSettings.AxcMutex_XLZamknijDokumentZam}_{closeMode.ToString().ToLower()}", out mutexIsLocked, mutexSecurity);
                try
                {
                    mutex.WaitOne();
                }
                catch (System.Threading.AbandonedMutexException)
                {

                }
                try
                {
                    closeResult = cdn_api.cdn_api.XLZamknijDokumentZam(docHandle, XLClose_NagInfo);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
                AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentZam, closeResult);
                Console.WriteLine("- {1} ZaNNumer: {0} OK", documentId, closeMode.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Merges two or more sales orders into one: the items of every order except the target are
        /// added to the target as it is closed, and the other orders are deleted, all inside one
        /// AxcService transaction. The input checks come first and require at least two non-empty
        /// GIDs, all of OfferSale type. The fetched rows must then cover at least two distinct
        /// orders, share one customer number, all be in states 0 to 2, have ZaN_Rodzaj 4 and
        /// ZaN_PomTyp 1280, and share ZaN_FlagaNB.
        /// </summary>
        public static void MergeSalesOrders(List<AxcGID> salesOrderGids)
        {
            if(salesOrderGids == null || salesOrderGids.Count == 0)
            {
                throw new Exception("Brak dokumentów ZS do złączenia");
            }

            if(salesOrderGids.Count == 1)
            {
                throw new Exception("Do złączenia wymagane są co najmniej 2 dokumenty ZS");
            }

            if (salesOrderGids.Any(g => g.IsEmpty))
            {
                throw new Exception("GID dokumentu ZS nie może być pusty");
            }

            if (salesOrderGids.Any(g => g.GIDTyp != (short)GIDTypes.OfferSale))
            {
                throw new Exception($"Złączenie możliwe tylko dla dokumentów ZS GidTyp={(short)GIDTypes.OfferSale}");
            }

            // Only the GIDNumer parts are used. They are joined into a comma list placed in the IN
            // clause by string.Format, so GIDs 10, 11 and 12 become "10, 11, 12".
            string salesOrderGidIds = string.Join(", ", salesOrderGids.Select(g => g.GIDNumer));

            DataTable salesOrdersDT = AxcDatabaseService.GetDataTable(string.Format(mergeSalesOrderItemsSql, salesOrderGidIds));

            if (salesOrdersDT == null || salesOrdersDT.Rows.Count == 0)
            {
                throw new Exception("Nie znaleziono żadnego ZS do złączenia");
            }

            // The rows are per item, so this counts the distinct orders actually found. Duplicate
            // GIDs in the input, numbers with no ZamNag row, or orders without items (dropped by
            // the inner join) can leave fewer than two even after the input count check.
            if(salesOrdersDT.AsEnumerable().Select(s => s.Field<int>("ZaN_GIDNumer")).Distinct().Count() < 2)
            {
                throw new Exception("Do złączenia wymagane są co najmniej 2 dokumenty ZS");
            }

            // This check and the FlagaNB check compare every row with row 0, so a single item row
            // that differs from the first row's customer number or flag is enough to reject the
            // merge.
            if (salesOrdersDT.AsEnumerable().Any(o => (o.Field<int>("ZaN_KntNumer") != salesOrdersDT.Rows[0].Field<int>("ZaN_KntNumer"))))
            {
                throw new Exception("Kontarhenci muszą być zgodni dla wszystkich dokumentów ZS");
            }

            if (salesOrdersDT.AsEnumerable().Any(o => !IsDocumentOrderStateBuffor(o.Field<short>("ZaN_Stan"))))
            {
                throw new Exception("Wszystkie dokumenty ZS do złączenia muszą być w buforze");
            }

            if (salesOrdersDT.AsEnumerable().Any(o => o.Field<short>("ZaN_Rodzaj") != 4 || o.Field<short>("ZaN_PomTyp") != 1280))
            {
                throw new Exception("Złączenie możliwe tylko dla dokumentów ZS. (ZaN_Rodzaj = 4, ZaN_PomTyp = 1280)");
            }

            if (salesOrdersDT.AsEnumerable().Any(o => o.Field<string>("ZaN_FlagaNB") != salesOrdersDT.Rows[0].Field<string>("ZaN_FlagaNB")))
            {
                throw new Exception("Dokumenty są niezgodne w sposobie liczenia 'Vat od Brutto/Netto'");
            }

            // The target is whichever order's row the server returned first, not necessarily the
            // first GID in the list, because the query has no ORDER BY. Example: for GIDs 10, 11
            // and 12 with a row of 10 first, the items of 11 and 12 are collected and added to 10.
            // ZaN_GidNumer is matched case-insensitively to the ZaN_GIDNumer column.
            int firstSalesOrderGidNumber = salesOrdersDT.Rows[0].Field<int>("ZaN_GidNumer");

            List<AxcDocumentItemOrder> axcDocumentItemOrders = new List<AxcDocumentItemOrder>();

            // The copied items keep only the article number, quantity, agreed price and VAT data.
            // Descriptions and item attributes of the deleted orders are not carried over.
            foreach(DataRow dr in salesOrdersDT.AsEnumerable().Where(o => o.Field<int>("ZaN_GidNumer") != firstSalesOrderGidNumber))
            {
                axcDocumentItemOrders.Add(new AxcDocumentItemOrder()
                {
                    Article = new AxcArticle(){ 
                        GID = new AxcGID(GIDTypes.Article, dr.Field<int>("ZaE_TwrNumer"))
                    },
                    Quantity = dr.Field<decimal>("ZaE_Ilosc"),
                    Price = dr.Field<decimal>("ZaE_CenaUzgodniona"),
                    VatRate = new AxcVatRate() {
                        VatGroup = dr.Field<string>("ZaE_GrupaPod"),
                        VatType = (AxcVatType)dr.Field<byte>("ZaE_FlagaVAT"),
                        VatValue = dr.Field<decimal>("ZaE_StawkaPod"),
                    }
                });

            }
            // The target is closed with the collected items before any other order is deleted. A
            // failure in either step rolls back the AxcService transaction and rethrows.
            try
            {
                AxcService.TransactionBegin();
                AxcDocumentService.ChangeDocumentOrderState(firstSalesOrderGidNumber, AxcDocumetOrderTypes.SalesOrder, AxcDocumentOrderCloseMode.Close, axcDocumentItemOrders);

                foreach (var groupIdToClose in salesOrdersDT.AsEnumerable().Where(o => o.Field<int>("ZaN_GidNumer") != firstSalesOrderGidNumber).Select(o => o.Field<int>("ZaN_GidNumer")).Distinct())
                {
                    AxcDocumentService.ChangeDocumentOrderState(groupIdToClose, AxcDocumetOrderTypes.SalesOrder, AxcDocumentOrderCloseMode.Delete);
                }

                AxcService.TransactionCommit();
            }
            catch
            {
                AxcService.TransactionRollback();
                throw;
            }
        }

        /// <summary>
        /// Loads a sales order in the reduced form that CopySalesOrder saves as a new document. The
        /// header leaves out the order's own GID, the customer and warehouse GIDs, the series and
        /// the number. Items carry only the article code, quantity, agreed price, description, VAT
        /// data and attributes. OrderType is fixed to SalesOrder without reading ZaN_ZamTyp. Like
        /// GetAxcDocumentOrderById, it throws when the joined query returns no rows.
        /// </summary>
        public static AxcDocumentOrder GetSalesOrderAsAxcDocument(int salesOrderId)
        {
            DataTable dt = null;

            List<SqlParameter> sqlparams = new List<SqlParameter>
            {
                new SqlParameter("@SalesOrderId", salesOrderId)
            };

            dt = AxcDatabaseService.GetDataTable(salesOrderSqlQuery, sqlparams);

            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception($"Nie znaleziono dokumentu ZS ZaN_GIDNumer = {salesOrderId}");
            }

            DataRow headerRow = dt.Rows[0];

            AxcDocumentOrder axcDocumentOrder = new AxcDocumentOrder
            {
                OrderType = AxcNewDocumentOrderType.SalesOrder,
                CustomerCode = headerRow.Field<string>("KntGlowny_Akronim"),
                CustomerPayerCode = headerRow.Field<string>("KntPlatnik_Akronim"),
                CustomerAddressGID = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_KnAFirma"), GIDLp = headerRow.Field<short>("ZaN_KnALp"), GIDNumer = headerRow.Field<int>("ZaN_KnANumer"), GIDTyp = headerRow.Field<short>("ZaN_KnATyp") },
                DeliveryGID = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_AdwFirma"), GIDLp = headerRow.Field<short>("ZaN_AdWLp"), GIDNumer = headerRow.Field<int>("ZaN_AdWNumer"), GIDTyp = headerRow.Field<short>("ZaN_AdWTyp") },
                VatFlag = headerRow.Field<bool>("ZaN_Brutto") ? VATFlag.Brutto : VATFlag.Netto,
                PaymentFormName = headerRow.Field<string>("ZaN_FormaNazwa"),
                PaymentDays = headerRow.Field<int>("ZaN_TerminPlatnosci"),
                DeliveryType = headerRow.Field<string>("ZaN_SpDostawy"),
                Description = headerRow.Field<string>("ZnO_Opis"),
                ForeignNumber = headerRow.Field<string>("ZaN_DokumentObcy"),
                Currency = headerRow.Field<string>("ZaN_Waluta"),
                WarehouseCode = headerRow.Field<string>("MAG_Kod"),
                DocumentDate = headerRow.Field<DateTime>("ZaN_DataWystawienia"),
                ReservationStartDate = headerRow.Field<DateTime>("ZaN_DataAktywacjiRez"),
                RealizationDate = headerRow.Field<DateTime>("ZaN_DataRealizacji"),
                ExpiriationDate = headerRow.Field<DateTime>("ZaN_DataWaznosci"),
                ExpoNorm = headerRow.Field<byte>("ZaN_ExpoNorm")
            };

            // AccountManager is the only GID here that is assigned conditionally, and only when
            // ZaN_OpiNumer is above zero.
            if (headerRow.Field<int>("ZaN_OpiNumer") > 0)
            {
                axcDocumentOrder.AccountManager = new AxcGID { GIDFirma = headerRow.Field<int>("ZaN_OpiFirma"), GIDLp = headerRow.Field<short>("ZaN_OpiLP"), GIDNumer = headerRow.Field<int>("ZaN_OpiNumer"), GIDTyp = headerRow.Field<short>("ZaN_OpiTyp") };
            }

            axcDocumentOrder.Attributes = AxcAttributeService.GetAttributesAsAxcObjects(new AxcGID
            {
                GIDFirma = headerRow.Field<int>("Zan_GidFirma"),
                GIDLp = headerRow.Field<short>("Zan_gidLp"),
                GIDNumer = headerRow.Field<int>("Zan_gidNumer"),
                GIDTyp = headerRow.Field<short>("Zan_gidTyp")
            });

            if (axcDocumentOrder.Attributes != null)
            {
                axcDocumentOrder.Attributes.ForEach(a => {
                    a.InternalOrder = false;
                    a.OrderType = AxcDocumetOrderTypes.SalesOrder;
                });
            }

            // Every row, including the first one used for the header, becomes an item, and each
            // item triggers its own attribute lookup by item GID.
            foreach (DataRow dr in dt.AsEnumerable())
            {
                AxcDocumentItemOrder itemOrder = new AxcDocumentItemOrder
                {
                    Article = new AxcArticle() { 
                        Code = dr.Field<string>("Twr_Kod")
                    },
                    Quantity = dr.Field<decimal>("ZaE_Ilosc"),
                    Price = dr.Field<decimal>("ZaE_CenaUzgodniona"),
                    Description = dr.Field<string>("ZeO_Opis"),
                    VatRate = new AxcVatRate() { VatGroup = dr.Field<string>("ZaE_GrupaPod"), VatValue = dr.Field<decimal>("ZaE_StawkaPod"), VatType = (AxcVatType)dr.Field<byte>("ZaE_FlagaVAT") },
                    Attributes = AxcAttributeService.GetAttributesAsAxcObjects(new AxcGID
                    {
                        GIDFirma = dr.Field<int>("ZaE_GidFirma"),
                        GIDLp = dr.Field<short>("ZaE_gidLp"),
                        GIDNumer = dr.Field<int>("ZaE_gidNumer"),
                        GIDTyp = dr.Field<short>("ZaE_gidTyp")
                    })
                };

                axcDocumentOrder.DocumentItems.Add(itemOrder);
            }

            return axcDocumentOrder;
        }

        /// <summary>
        /// Copies a sales order into a new document and then changes the old order's state.
        /// Multi-valued attributes, meaning those with a non-empty ValueList, are removed from the
        /// header and items and reported through warnings. The optional callback may edit the copy,
        /// and Save creates it with newDocumentCloseMode. Only then does the old order go through
        /// ChangeDocumentOrderState with oldSalesOrderCloseMode. If that last step throws, the copy
        /// remains saved and the exception reaches the caller.
        /// </summary>
        public static AxcDocumentOrder CopySalesOrder(int salesOrderId, AxcDocumentOrderCloseMode oldSalesOrderCloseMode, AxcDocumentOrderCloseMode newDocumentCloseMode, Action<AxcDocumentOrder> beforeSaveOrderAction, out string warnings)
        {
            warnings = string.Empty;

            AxcDocumentOrder document = GetSalesOrderAsAxcDocument(salesOrderId);

            try
            {
                // Usunięcie atrybutów wielowartościowych
                int orderAttributeRemovedCount = 0;
                bool itemAttributeRemoved = false;

                // Przypisujemy nagłówek dokumentu
                if (document.Attributes != null)
                {
                    // Ustawiamy ID nadanemu dokumentowi. Powinno przypisać atrybuty do właściwego dokumentu
                    document.Attributes.ForEach(a => { a.ObjectGID = null; });
                    // Clearing ObjectGID detaches each attribute from the old order before Save.
                    // RemoveAll returns how many attributes were dropped, for example 2 when two
                    // header attributes had value lists, and any count above zero produces the
                    // header warning.
                    orderAttributeRemovedCount = document.Attributes.RemoveAll(a => a.ValueList != null && a.ValueList.Count > 0);
                }

                // Przypisujemy pozycje
                if (document.DocumentItems != null)
                {
                    foreach (AxcDocumentItemOrder item in document.DocumentItems)
                    {
                        if (item.Attributes != null)
                        {
                            item.Attributes.ForEach(a => { a.ObjectGID = null; });
                            // Only whether any item lost an attribute is kept, not how many. One
                            // item losing one attribute is enough for the item warning.
                            int itemAttributeRemovedCount = item.Attributes.RemoveAll(a => a.ValueList != null && a.ValueList.Count > 0);
                            if (!itemAttributeRemoved && itemAttributeRemovedCount > 0)
                                itemAttributeRemoved = true;
                        }
                    }
                }

                // The callback sees the document after the attribute clean-up and before Save, so
                // its edits are saved. An exception it throws skips both the Save and the state
                // change of the old order.
                if (beforeSaveOrderAction != null)
                {
                    beforeSaveOrderAction(document);
                }

                AxcDocumentService.Save(document, newDocumentCloseMode, true, AxcDocumentOrderResources.DocumentDefinition);

                // This calls the local three-argument overload, so the old order's state change
                // runs in its own transaction, separate from the Save above.
                ChangeDocumentOrderState(salesOrderId, AxcDocumetOrderTypes.SalesOrder, oldSalesOrderCloseMode);

                if (orderAttributeRemovedCount > 0)
                {
                    warnings += "Atrybuty wielowartościowe zostały usunięte z nagłówka dokumentu. ";
                }
                if (itemAttributeRemoved)
                {
                    warnings += "Atrybuty wielowartościowe zostały usunięte z pozycji dokumentu.";
                }

                return document;
            }
            catch
            {
                //Optymalnie wg. mnie byłoby cofnąć formatkę do poprzedniego stanu - ale to problematyczne ze względu na transakcyjność. 
                //Optymalniej wg mnie żeby taki edge case załatwić w oddzielnym przypadku na wyższym poziomie...
                throw;
            }
        }

        /// <summary>
        /// Moves an order to another warehouse given by code and returns a
        /// ChangeOrderWarehouseResult as int. It returns NotChanged when the order's warehouse
        /// already has the same number, and ChangeSuccessful after the header update and the close.
        /// A blank code throws ArgumentNullException, and an unknown code throws before anything is
        /// written.
        /// </summary>
        public static int ChangeOrderWarehouse(int salesOrderGidId, string newWarehouseCode)
        {
            if (string.IsNullOrWhiteSpace(newWarehouseCode))
            {
                throw new ArgumentNullException(nameof(newWarehouseCode));
            }

            AxcGID warehouseGid = AxcWarehouseService.GetWarhouseGidByCode(newWarehouseCode);

            if(warehouseGid == null)
            {
                throw new Exception($"Nie znaleziono magazynu: '{newWarehouseCode}'");
            }

            Magazyny currentWarehouse = GetOrderWarehouse(salesOrderGidId);

            // Brak zmian w obecnym magazynie
            if (currentWarehouse.MAG_GIDNumer == warehouseGid.GIDNumer) 
            {
                return (int)ChangeOrderWarehouseResult.NotChanged;
            }

            // Pobieramy informacje ZS
            AxcDocumentOrder orderDocument = GetAxcDocumentOrderById(salesOrderGidId, false);

            // The order was read before the header update, with onlyStorageItems false, so the
            // close below receives every item as it was stored before the move.
            List<SqlParameter> sqlparams = new List<SqlParameter>()
            {
                new SqlParameter("@MagFirma", warehouseGid.GIDFirma),
                new SqlParameter("@MagLp", warehouseGid.GIDLp),
                new SqlParameter("@MagNumer", warehouseGid.GIDNumer),
                new SqlParameter("@MagTyp", warehouseGid.GIDTyp),
                new SqlParameter("@ZanGidNumer", salesOrderGidId)
            };

            // The header row is updated directly before the close call, so when AxcDocumentService
            // closes the order, the header already holds the new warehouse GID.
            AxcDatabaseService.ExecuteCommand(updateOrderHeaderWarehouse, sqlparams);

            AxcDocumentService.ChangeDocumentOrderState(salesOrderGidId, AxcDocumetOrderTypes.SalesOrder, AxcDocumentOrderCloseMode.Close, orderDocument.DocumentItems, true);

            return (int)ChangeOrderWarehouseResult.ChangeSuccessful;
        }

        /// <summary>
        /// Returns the warehouse row of the order with this number, or null when the order does not
        /// exist or its ZaN_MagNumer matches no warehouse; the inner join drops the second case.
        /// Only numbers are compared, not GID types.
        /// </summary>
        public static Magazyny GetOrderWarehouse(int orderGidId)
        {
            using (DataClassesXLDataContext cdn = AxcDatabaseService.GetXLDataBase(true))
            {
                var result = cdn.ZamNags
                    // Łączymy magazyny z zamówieniami, by tych bez odpowiednich magazynów odsiać...
                    .Join(cdn.Magazynies, 
                        order => order.ZaN_MagNumer, 
                        warehouse => warehouse.MAG_GIDNumer,
                        (order, warehouse) => new
                    {
                        order,
                        warehouse
                    })
                    // ... i pobieramy z nich tylko Magazyny
                    .Where(h => h.order.ZaN_GIDNumer == orderGidId)
                    .Select(h => h.warehouse)
                    .FirstOrDefault();

                return result;
            }
        }

        /// <summary>
        /// Returns true when at least one ZamNag row has this number. TOP 1 1 yields either 1 or no
        /// row, and HasValue turns that into the result. The number is handed to GetScalar to fill
        /// the {0} placeholder.
        /// </summary>
        public static bool OrderExists(int orderGidId)
        {
            return AxcDatabaseService.GetScalar<int?>(@"
                                                        SELECT
                                                            TOP 1 1
                                                        FROM
                                                            CDN.ZamNag WITH(NOLOCK)
                                                        WHERE
                                                            ZaN_GIDNumer = {0}", orderGidId).HasValue;
        }

        /// <summary>
        /// This is the query behind GetAxcDocumentOrderById. It returns one row per order item,
        /// with the header, main customer and payer, warehouse and article GIDs repeated on each
        /// row. Dates go through CDN.TSToDate, ZaN_Brutto is 0 only for FlagaNB 'N', and IsMagTwr
        /// is 1 whenever ZaE_MagTyp is not 0. Every join except the two description tables is
        /// inner, so a missing customer, payer, warehouse, item or article removes the rows.
        /// </summary>
        static string documentOrderSqlQuery = @"SELECT
                                                    Zan_gidNumer,
                                                    Zan_gidTyp,
                                                    Zan_GidFirma,
                                                    Zan_gidLp,
                                                    ZaN_ZamSeria,
                                                    CDN.NumerDokumentu(CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria,ZaN_ZamMiesiac) as 'DocumentNumber',
	                                                KntGlowny.Knt_Akronim AS KntGlowny_Akronim,
														KntGlowny.Knt_GIDNumer AS KntGlowny_GIDNumer,
														KntGlowny.Knt_GIDTyp AS KntGlowny_GIDTyp,
														KntGlowny.Knt_GIDLp AS KntGlowny_GIDLp, 
														KntGlowny.Knt_GIDFirma AS KntGlowny_GIDFirma,
	                                                ZaN_KnAFirma,
	                                                ZaN_KnALp,
	                                                ZaN_KnANumer,
	                                                ZaN_KnATyp,
	                                                ZaN_AdwFirma,
	                                                ZaN_AdWLp,
	                                                ZaN_AdWNumer,
	                                                ZaN_AdWTyp,
	                                                ZaN_FormaNazwa,
	                                                ZaN_TerminPlatnosci,
	                                                ZaN_SpDostawy,
	                                                ZnO_Opis,
	                                                ZaN_DokumentObcy,
	                                                ZaN_Waluta,
                                                    ZaN_ZamTyp,
	                                                MAG_Kod,
													MAG_GIDNumer, 
													MAG_GIDTyp,
													MAG_GIDLp, 
													MAG_GIDFirma,
	                                                ZaN_ExpoNorm,
	                                                (SELECT CDN.TSToDate(ZaN_DataWystawienia, 0)) AS ZaN_DataWystawienia,
	                                                (SELECT CDN.TSToDate(ZaN_DataAktywacjiRez, 0)) AS ZaN_DataAktywacjiRez,
	                                                (SELECT CDN.TSToDate(ZaN_DataWaznosci, 0)) AS ZaN_DataWaznosci,
	                                                (SELECT CDN.TSToDate(ZaN_DataRealizacji, 0)) AS ZaN_DataRealizacji,
	                                                CAST(CASE WHEN ZaN_FlagaNB = 'N' THEN 0 ELSE 1 END AS BIT) AS ZaN_Brutto,
                                                    ZaE_GIDNumer,
													ZaE_GIDTyp,
													ZaE_GIDFirma,
													ZaE_GIDLp,
	                                                Twr_Kod,
                                                    Twr_GIDNumer, 
                                                    Twr_GIDTyp, 
                                                    Twr_GIDFirma, 
                                                    Twr_GIDLp,
	                                                ZaE_Ilosc,
	                                                ZaE_CenaUzgodniona,
	                                                ZeO_Opis,
	                                                ZaE_GrupaPod,
	                                                ZaE_StawkaPod,
	                                                ZaE_FlagaVAT,
	                                                ZaE_Waluta,
                                                    ZaE_WartoscPoRabacie,
                                                    CAST(CASE WHEN ZaE_MagTyp = 0 THEN 0 ELSE 1 END AS BIT) AS IsMagTwr, 
                                                    ZaN_KnPNumer,
													ZaN_KnPTyp,
													KntPlatnik.Knt_Akronim AS KntPlatnik_Akronim,
													KntPlatnik.Knt_GIDNumer AS KntPlatnik_GIDNumer,
													KntPlatnik.Knt_GIDTyp AS KntPlatnik_GIDTyp,
													KntPlatnik.Knt_GIDLp AS KntPlatnik_GIDLp,
													KntPlatnik.Knt_GIDFirma AS KntPlatnik_GIDFirma,
                                                    ZaN_OpiFirma,
													ZaN_OpiLP,
													ZaN_OpiNumer,
													ZaN_OpiTyp
                                                FROM
	                                                CDN.ZamNag WITH(NOLOCK)
                                                    JOIN CDN.KntKarty AS KntGlowny WITH(NOLOCK) ON KntGlowny.Knt_GIDNumer = ZaN_KntNumer
	                                                JOIN CDN.Magazyny WITH(NOLOCK) ON MAG_GIDNumer = ZaN_MagNumer
	                                                LEFT OUTER JOIN CDN.ZaNOpisy WITH(NOLOCK) ON ZaN_GIDNumer=ZnO_ZamNumer
	                                                JOIN CDN.ZamElem WITH(NOLOCK) ON ZaE_GIDNumer = ZaN_GIDNumer
	                                                JOIN CDN.TwrKarty WITH(NOLOCK) ON Twr_GIDNumer = ZaE_TwrNumer
	                                                LEFT OUTER JOIN CDN.ZaEOpisy WITH(NOLOCK) ON ZaE_GIDTyp=ZeO_ZamTyp AND ZaE_GIDNumer=ZeO_ZamNumer AND ZaE_GIDLp=ZeO_ZamLp
                                                    JOIN CDN.KntKarty AS KntPlatnik WITH(NOLOCK) ON KntPlatnik.Knt_GIDNumer = ZaN_KnPNumer
                                                WHERE
	                                                ZaN_GIDNumer = @SalesOrderId";

        /// <summary>
        /// This query serves GetSalesOrderAsAxcDocument. It has the same FROM and joins as
        /// documentOrderSqlQuery, so both loaders see the same rows for an order. It leaves out the
        /// customer, payer, warehouse and article GIDs, the series, the number, ZaN_ZamTyp, the
        /// item value and IsMagTwr.
        /// </summary>
        static string salesOrderSqlQuery = @"SELECT
                                                    Zan_gidNumer,
                                                    Zan_gidTyp,
                                                    Zan_GidFirma,
                                                    Zan_gidLp,
	                                                KntGlowny.Knt_Akronim AS KntGlowny_Akronim,
	                                                ZaN_KnAFirma,
	                                                ZaN_KnALp,
	                                                ZaN_KnANumer,
	                                                ZaN_KnATyp,
	                                                ZaN_AdwFirma,
	                                                ZaN_AdWLp,
	                                                ZaN_AdWNumer,
	                                                ZaN_AdWTyp,
	                                                ZaN_FormaNazwa,
	                                                ZaN_TerminPlatnosci,
	                                                ZaN_SpDostawy,
	                                                ZnO_Opis,
	                                                ZaN_DokumentObcy,
	                                                ZaN_Waluta,
	                                                MAG_Kod,
	                                                ZaN_ExpoNorm,
	                                                (SELECT CDN.TSToDate(ZaN_DataWystawienia, 0)) AS ZaN_DataWystawienia,
	                                                (SELECT CDN.TSToDate(ZaN_DataAktywacjiRez, 0)) AS ZaN_DataAktywacjiRez,
	                                                (SELECT CDN.TSToDate(ZaN_DataWaznosci, 0)) AS ZaN_DataWaznosci,
	                                                (SELECT CDN.TSToDate(ZaN_DataRealizacji, 0)) AS ZaN_DataRealizacji,
	                                                CAST(CASE WHEN ZaN_FlagaNB = 'N' THEN 0 ELSE 1 END AS BIT) AS ZaN_Brutto,
                                                    ZaE_GIDNumer,
													ZaE_GIDTyp,
													ZaE_GIDFirma,
													ZaE_GIDLp,
	                                                Twr_Kod,
	                                                ZaE_Ilosc,
	                                                ZaE_CenaUzgodniona,
	                                                ZeO_Opis,
	                                                ZaE_GrupaPod,
	                                                ZaE_StawkaPod,
	                                                ZaE_FlagaVAT,
	                                                ZaE_Waluta,
                                                    ZaN_KnPNumer,
													ZaN_KnPTyp,
													KntPlatnik.Knt_Akronim AS KntPlatnik_Akronim,
                                                    ZaN_OpiFirma,
													ZaN_OpiLP,
													ZaN_OpiNumer,
													ZaN_OpiTyp
                                                FROM
	                                                CDN.ZamNag WITH(NOLOCK)
                                                    JOIN CDN.KntKarty AS KntGlowny WITH(NOLOCK) ON KntGlowny.Knt_GIDNumer = ZaN_KntNumer
	                                                JOIN CDN.Magazyny WITH(NOLOCK) ON MAG_GIDNumer = ZaN_MagNumer
	                                                LEFT OUTER JOIN CDN.ZaNOpisy WITH(NOLOCK) ON ZaN_GIDNumer=ZnO_ZamNumer
	                                                JOIN CDN.ZamElem WITH(NOLOCK) ON ZaE_GIDNumer = ZaN_GIDNumer
	                                                JOIN CDN.TwrKarty WITH(NOLOCK) ON Twr_GIDNumer = ZaE_TwrNumer
	                                                LEFT OUTER JOIN CDN.ZaEOpisy WITH(NOLOCK) ON ZaE_GIDTyp=ZeO_ZamTyp AND ZaE_GIDNumer=ZeO_ZamNumer AND ZaE_GIDLp=ZeO_ZamLp
                                                    JOIN CDN.KntKarty AS KntPlatnik WITH(NOLOCK) ON KntPlatnik.Knt_GIDNumer = ZaN_KnPNumer
                                                WHERE
	                                                ZaN_GIDNumer = @SalesOrderId";

        /// <summary>
        /// Returns every header and item column, one row per item, for the orders in the IN list.
        /// MergeSalesOrders fills {0} with the comma-separated order numbers.
        /// </summary>
        static string mergeSalesOrderItemsSql = @"SELECT *
                                                        FROM
                                                        CDN.ZamNag WITH(NOLOCK)
                                                        JOIN CDN.ZamElem WITH(NOLOCK) ON ZaN_GIDNumer = ZaE_GIDNumer
                                                        WHERE
                                                        ZaN_GIDNumer IN({0})";

    }
}

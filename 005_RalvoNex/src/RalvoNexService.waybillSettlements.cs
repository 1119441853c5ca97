/*
 * Reads data from an ERP database over ODBC through AdtOdbc2. It finds a sales document id from a
 * waybill and courier, loads settlement rows for customers, turns those rows into XML, and counts
 * rows in the [CDN].[Rabaty] table. Each method opens its own connection with the service's
 * ServerName, UserID, Password, Database and TrustedConnection values and shares no other state.
 * getCustomerSettlements produces the column aliases that dataTableToSettlementsListXml reads by
 * name, so the two must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data;
using System.Text;
using System.Xml.Linq;
using MivoZa;
using RalvoNex.Custom_Objects;

namespace RalvoNex
{
    public partial class RalvoNexService
    {
        /// <summary>
        /// Pobiera ID dokumntu na bazie przeslanego parametru
        /// </summary>
        /// <param name="waybill">Nr listu przewozowego</param>
        /// <param name="courierType">Typ Kuriera</param>
        /// <returns>Zwraca ID dokumentu lub null, gdy dokumentu nie znaleziono</returns>
        public int? GetDocumentByWaybill(string waybill, CourierType courierType)
        {
            // The query has three '?' placeholders that are bound by position: waybill, courier
            // string, then waybill again. It first asks the shipment function and, if that finds
            // no id, falls back to TraNag rows with that waybill and type 308 or 302. The final
            // SELECT runs only when an id was found, so no match returns no rows.
            string sqlGetDocument = string.Format(@"
	                                DECLARE @DocumentId INT
	                                DECLARE @DocumentTypeId INT
	                                SELECT 
		                                @DocumentId = DocumentId,
		                                @DocumentTypeId = DocumentType
	                                 FROM [CDN].[WELBELIO_GetDocumentByShipmentWaybill] (
                                   ?
                                  ,?)

                                IF(@DocumentId IS NULL)
                                BEGIN
                                    SELECT 
			                            @DocumentId =   TrN_TrNID, 
			                            @DocumentTypeId = TrN_TypDokumentu
                                    FROM [CDN].[TraNag] WITH (NOLOCK)
                                    WHERE TrN_NrListuPrzewozowego  = ? AND TrN_TypDokumentu IN( 308,302)
                                END

                                  IF(@DocumentId IS NOT NULL)
                                  BEGIN
	                                SELECT * FROM [CDN].[WELBELIO_GetSalesDocumentIdByDocumentId] (
	                                   @DocumentId
	                                  ,@DocumentTypeId)
                                  END
                                ");

            // The finally block disconnects even when connect or the query throws, and the using
            // block then disposes the adapter.
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                try
                {
                    adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    // ODBC '?' markers are positional, so the order of this list must match the
                    // placeholder order in the SQL; the parameter names play no part in binding.
                    List<OdbcParameter> parametersGetDocument = new List<OdbcParameter>
                    {
                        new OdbcParameter("@Waybill", waybill)
                    };

                    // A CourierType value that no case below handles leaves this empty, and the
                    // empty string is still sent as the second parameter.
                    string courierTypeAsString = string.Empty;

                    switch (courierType)
                    {
                        case CourierType.DHL:
                            courierTypeAsString = "DHL";
                            break;
                        case CourierType.InPost:
                            courierTypeAsString = "INPOST";
                            break;
                        case CourierType.DPD:
                            courierTypeAsString = "DPD";
                            break;
                        case CourierType.ENPP:
                            courierTypeAsString = "ENPP";
                            break;
                        case CourierType.OTHER:
                            courierTypeAsString = "OTHER";
                            break;
                    }

                    parametersGetDocument.Add(new OdbcParameter("@CourierType", courierTypeAsString));
                    // The same waybill is added a second time because the fallback TraNag query
                    // uses its own third placeholder.
                    parametersGetDocument.Add(new OdbcParameter("@Waybill2",waybill));


                    DataTable dtDocument = adt.getDataTable(sqlGetDocument, parametersGetDocument);

                    // A null or empty table gives null. Only the first row is read, and
                    // Field<int?> turns a DBNull ObjectId into null.
                    if (dtDocument != null && dtDocument.Rows.Count > 0)
                    {
                        return dtDocument.Rows[0].Field<int?>("ObjectId");
                    }
                    else
                    {
                        return null;
                    }
                }
                finally
                {
                    adt.disconnect();
                }
            }
        }

        /// <summary>
        /// With no customerId, settlements are returned for every customer that passes the filters;
        /// with one, the results are narrowed to that Pod_PodId.
        /// </summary>
        public DataTable getCustomerSettlements(int? customerId = null )
        {
            string customerIdParameter = "";
            // The clause is spliced into {0} right after the WHERE conditions. For example,
            // customerId 15 gives "AND [PodmiotyView].Pod_PodId = 15 ".
            if( customerId.HasValue )
            {customerIdParameter= string.Format( "AND [PodmiotyView].Pod_PodId = {0} ",customerId );}

            // Keeps events with BZd_Kierunek=1, BZd_PodmiotTyp=1 and BZd_Stan<>0, and with
            // BZd_Rozliczono not 0. When it is 2, the row is kept only if BZD_Termin is earlier
            // than BZD_DataRoz. Customers whose 'PLATNOSC POWIADOM' text attribute is 'NIE' are
            // dropped. ValueNoSettled is amount minus settled amount, e.g. 1000 - 400 = 600.
            // DaysAfterPaymentDate is negative while the due date is still ahead. The trailing --
            // comment ends at its line, so {0} on the next line stays active.
            string sql = string.Format(@"
                SELECT	
                	[PodmiotyView].Pod_PodId AS 'CustomerPayerId'
                	, REPLACE(REPLACE(REPLACE(REPLACE([PodmiotyView].[Pod_Kod], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS 'CustomerPayerCode'
                	, buyer.[Knt_KntId] AS 'CustomerBuyerId' 
                	, REPLACE(REPLACE(REPLACE(REPLACE(buyer.[Knt_Kod], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') AS  'CustomerBuyerCode' 
                	, [BZd_DataDok] AS 'DocumentDate'
                	, [BZd_NumerPelny] AS 'DocumentNumber'
                	, [BZd_Kwota] AS 'ValueDocument'
                	, [BZd_Kwota] - [BnkZdarzenia].[BZd_KwotaRoz] AS 'ValueNoSettled' 
                	, BZd_Kierunek AS 'SettleType'
                	, [BnkZdarzenia].[BZd_Termin] AS 'PaymentDate'
                	, [BnkZdarzenia].[BZd_DataReal] AS 'PaymentDateExpected' 
                	, datediff(day, [BnkZdarzenia].[BZd_Termin], GETDATE()) as 'DaysAfterPaymentDate'
                FROM 
                	[CDN].[BnkZdarzenia] [BnkZdarzenia] 
                	LEFT OUTER JOIN [CDN].[Kategorie] [Kategorie] ON [BnkZdarzenia].[BZd_KatID]=[Kategorie].[Kat_KatID]
                	LEFT OUTER JOIN [CDN].[PodmiotyView] [PodmiotyView] ON [BnkZdarzenia].[BZd_PodmiotTyp] = [PodmiotyView].[Pod_PodmiotTyp] AND [BnkZdarzenia].[BZd_PodmiotID] = [PodmiotyView].[Pod_PodId] 
                	left outer join [CDN].[Kontrahenci] [Kontrahenci] ON ([PodmiotyView].[Pod_PodId]=[Kontrahenci].[Knt_KntId]) AND ([PodmiotyView].[Pod_PodmiotTyp]=1) 
                	left outer join [CDN].[KntOsoby] [Osoby] ON ([Osoby].[KnO_KntId]=[Kontrahenci].[Knt_KntId] AND [Osoby].[KnO_Nazwisko]='Płatność') 
                	left outer join [CDN].[DefAtrybuty] AtrPl on DeA_Kod='PLATNOSC' and AtrPl.DeA_Typ = 2 
                	left outer join [CDN].[KntAtrybuty] AtrPlVal on AtrPlVal.KnA_DeAId=AtrPl.DeA_DeAId and AtrPlVal.KnA_PodmiotId=[Kontrahenci].Knt_KntId 
                	left outer join [CDN].[DefAtrybuty] AtrPlPow on  AtrPlPow.DeA_Kod='PLATNOSC POWIADOM' and AtrPlPow.DeA_Typ = 2 
                	left outer join [CDN].[KntAtrybuty] AtrPlPowVal on AtrPlPowVal.KnA_DeAId=AtrPlPow.DeA_DeAId and AtrPlPowVal.KnA_PodmiotId=[Kontrahenci].Knt_KntId 
                	left outer join [CDN].[PracKod] [OpiekunPracownicy] ON ([Kontrahenci].[Knt_OpiekunId]=[OpiekunPracownicy].[PRA_PraId]) AND ([Kontrahenci].[Knt_OpiekunTyp]=3) 
                	left join cdn.tranag  tranag on [BnkZdarzenia].BZd_DokumentId=tranag.trn_trnid 
                	left join [CDN].[DokDefinicje] dokDef on dokDef.[DDf_DDfID]= tranag.trn_ddfid 
                	left join [CDN].[Kontrahenci] buyer ON buyer.Knt_KntId = tranag.TrN_PodID 
                WHERE (AtrPlPowVal.KnA_WartoscTxt is null or AtrPlPowVal.KnA_WartoscTxt not like 'NIE') and BZd_Rozliczono<>0  AND  (BZd_Rozliczono<>2 OR (BZd_Rozliczono=2 AND BZD_Termin<BZD_DataRoz)) and BZd_Kierunek=1 and BZd_Stan<>0 and BZd_PodmiotTyp=1 --BZD_Kierunek -1 to będzie przeciwny kierunek - jednak w dobrym płatniku pobierany był jedynie  BZd_Kierunek=1
                {0}
                ORDER BY [BnkZdarzenia].[BZd_Rozliczono], [BnkZdarzenia].[BZd_DataReal], [BnkZdarzenia].[BZd_BZdID]
                ", customerIdParameter );

            // The DataTable is returned from inside the using block, so the adapter is disposed
            // only after the result is obtained.
            using( AdtOdbc2 adt = new AdtOdbc2() )
            {
                adt.connect( ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}" );
                return adt.getDataTable( sql );
            }
        }

        /// <summary>
        /// Builds a document with one Settlements root and one Settlement child per row, in row
        /// order. Column names are read exactly as aliased in getCustomerSettlements.
        /// </summary>
        public XDocument dataTableToSettlementsListXml( DataTable settlementsListDT )
        {
            // Create new XDocument
            XDocument doc =
                      new XDocument
                      (
                        new XDeclaration("1.0", "utf-8", null)
                      );

            XElement settlements = new XElement("Settlements");
            doc.Add( settlements );

            // A null or empty table still produces a valid document holding only the empty
            // Settlements root.
            if( settlementsListDT != null && settlementsListDT.Rows.Count > 0 )
            {
                foreach( DataRow dr in settlementsListDT.Rows )
                {
                    // Columns read with ToString turn DBNull into an empty element, and numbers
                    // use the current culture's formatting. The three date columns use
                    // Field<DateTime>, which throws on DBNull, so those columns must be non-null.
                    // They are written with dots between hours, minutes and seconds and
                    // three-digit milliseconds.
                    settlements.Add
                    (
                       new XElement("Settlement"
                         , new XElement("CustomerPayerId", dr["CustomerPayerId"].ToString())
                         , new XElement("CustomerPayerCode", dr["CustomerPayerCode"].ToString())
                         , new XElement("CustomerBuyerId", dr["CustomerBuyerId"].ToString() )
                         , new XElement("CustomerBuyerCode", dr["CustomerBuyerCode"].ToString() )
                         , new XElement("DocumentDate", dr.Field<DateTime>("DocumentDate").ToString("yyyy-MM-dd HH.mm.ss.fff"))
                         , new XElement("DocumentNumber", dr["DocumentNumber"].ToString() )
                         , new XElement("ValueDocument", dr["ValueDocument"].ToString() )
                         , new XElement("ValueNoSettled", dr["ValueNoSettled"].ToString() )
                         , new XElement("SettleType", dr["SettleType"].ToString() )
                         , new XElement("PaymentDate", dr.Field<DateTime>("PaymentDate").ToString("yyyy-MM-dd HH.mm.ss.fff"))
                         , new XElement("PaymentDateExpected", dr.Field<DateTime>("PaymentDateExpected").ToString("yyyy-MM-dd HH.mm.ss.fff"))
                         , new XElement("DaysAfterPaymentDate", dr["DaysAfterPaymentDate"].ToString())
                       )
                    );
                }
            }

            return doc;
         }

        /// <summary>
        /// Returns the total row count of [CDN].[Rabaty] and throws instead of returning a default
        /// when the count can't be read.
        /// </summary>
        public int GetPromotionListCount() 
        {
            using (AdtOdbc2 adt = new AdtOdbc2())
            {
                adt.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                StringBuilder sqlPromotionList = new StringBuilder();
                sqlPromotionList.Append( "select count(*) from [CDN].[Rabaty]" );
                
                // The query text is logged only when Settings.testMode_saveSqlQuery is set.
                if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - GetArticleQuantityCount: " + sqlPromotionList.ToString(), null);

                DataTable dtPromotion = adt.getDataTable( sqlPromotionList.ToString() );

                if (dtPromotion != null && dtPromotion.Rows.Count > 0)
                {
                    int promotionCount;
                    // The first cell is parsed through its string form, so any numeric type
                    // count(*) comes back as will be accepted.
                    if ( int.TryParse(dtPromotion.Rows[0][0].ToString(), out promotionCount) )
                    {
                        return promotionCount;
                    }
                }
                
                // Reached when the table is null or empty or the first cell doesn't parse as int;
                // callers get an exception, never a zero.
                throw new Exception("Błąd w funkcji GetArticlePriceListCount");
            }
        }
    }
}

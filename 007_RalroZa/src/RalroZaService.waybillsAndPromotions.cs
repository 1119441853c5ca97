/*
 * Reads and writes ERP data on SQL Server: it finds the shipment waybill for an order, inserts or
 * overwrites one attribute value on an object, and returns promotion data in several shapes. Each
 * public method opens its own AdtOdbc2 connection in a using block with the shared ServerName,
 * UserID, Password, Database and TrustedConnection settings. It then builds one SQL batch as text
 * and either returns the resulting DataTable or just executes it. Three of the promotion queries
 * keep only promotions whose start and end, stored as seconds from the 1990 base date, bracket the
 * server's current time. Every promotion query is written to the logger first when
 * Settings.testMode_saveSqlQuery is on.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Logger;
using MivoZa;
using System.Data.SqlClient;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Finds the waybill for the order numbered manZanNumer in two steps. It first takes a
        /// warehouse document of type 1601 created from that order, or 0 when there is none. It
        /// then runs a batch that collects candidates from each installed shipping table and from
        /// the ENPP_WAYBILL attribute. It returns the first non-blank waybill and throws when there
        /// is none, so callers get an exception, never a null result.
        /// </summary>
        public string GetWaybillFromDocument(Int64 manZanNumer)
        {
            int? magNag = null;
            string result = null;
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                // Matches warehouse documents whose source is type 960 with this number. TOP 1
                // keeps a single id even when the order produced several documents.
                string qryMagNagId = String.Format(@"select top 1 MaN_GIDNumer from cdn.MagNag with (nolock) where MaN_ZaNTyp = 960 and MaN_ZaNNumer = {0} and MaN_GIDTyp = 1601", manZanNumer);
                var tMagNagId = sql.getDataTable(qryMagNagId);
                // Checks for a null table and for at least one row and column before indexing cell
                // [0][0].
                if (tMagNagId != null && tMagNagId.Rows != null && tMagNagId.Rows.Count > 0 && tMagNagId.Columns.Count > 0)
                {
                    magNag = (int?)tMagNagId.Rows[0][0];
                }
                else
                {
                    // The batch still runs with 0. Blocks keyed only on @ObjId then look for
                    // ObjectId 0, while the lookups through @ObjId2 and @RelatedDocuments can
                    // still find a package attached to the order.
                    magNag = 0;
                }

                string qryWaybill = null;
                // Each add-on block runs only if its table exists in this database, so the query
                // works whatever subset of shipping add-ons is installed. Every block appends to
                // @RET rather than stopping at the first hit, so @RET can hold several rows.
                // @ObjId is the warehouse document number and @ObjId2 the order number.
                // @RelatedDocuments lets the InPost and WelbelioShipment lookups match a package
                // attached to the order itself, or to any warehouse or trade document created from
                // it.
                qryWaybill = String.Format(@"DECLARE @RET TABLE (waybill NVARCHAR(255))
                                        DECLARE @ObjId int = {0}
                                        DECLARE @ObjId2 int = {1}

                                        DECLARE @RelatedDocuments TABLE (DocumentId int, DocumentTypeId int)
                                        INSERT INTO @RelatedDocuments (DocumentId, DocumentTypeId)
                                        SELECT @ObjId2, 960
                                        UNION
                                        SELECT MaN_GIDNumer, MaN_GIDTyp FROM CDN.MagNag WITH(NOLOCK) WHERE MaN_ZaNTyp = 960 and MaN_ZaNNumer = @ObjId2
                                        UNION
                                        SELECT  TrN_GIDNumer, TrN_GIDTyp FROM CDN.TraNag WITH(NOLOCK) WHERE TrN_ZaNTyp = 960 and TrN_ZaNNumer = @ObjId2

                                        IF (EXISTS (SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_SCHEMA = 'WelbelioDHL' AND  TABLE_NAME = 'PackageHeader'))
		                                        BEGIN
			                                        IF (EXISTS (SELECT TOP 1 DHLShipmentId FROM WelbelioDHL.PackageHeader with(nolock) WHERE ObjectId = @ObjId))
				                                        BEGIN
				                                            INSERT INTO @RET (waybill)
					                                        SELECT TOP 1 DHLShipmentId
					                                        FROM WelbelioDHL.PackageHeader with(nolock)
					                                        WHERE ObjectId = @ObjId
				                                        END
			                                        END
		
		                                            IF (EXISTS (SELECT *  FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'WelbelioInpost' AND  TABLE_NAME = 'Package'))
		                                        BEGIN
					                                        INSERT INTO @RET (waybill)
					                                        SELECT TOP 1 
															P.Waybill
					                                        FROM 
															WelbelioInpost.Package AS P with(nolock)
														JOIN @RelatedDocuments RD ON 
															RD.DocumentId = P.ObjectId 
															AND
															RD.DocumentTypeId = P.ObjectTypeId
					                                        
		                                        END
		
		                                            IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'CDN' AND  TABLE_NAME = 'WELBELIO_HeadersDPDExtension'))
		                                        BEGIN
                                                        INSERT INTO @RET (waybill)
					                                    SELECT TOP 1 Waybill
					                                    FROM [CDN].[WELBELIO_HeadersDPDExtension] WITH(NOLOCK)
					                                    WHERE (DocumentID = @ObjId and DocumentTypeID = 1601 ) OR (DocumentID = @ObjId2 and DocumentTypeID = 960 )
		                                        END
		
		                                            IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'WelbelioShipment' AND  TABLE_NAME = 'PackageHeader')) -- WelbelioShipment
		                                        BEGIN
                                                    INSERT INTO @RET (waybill)
					                                SELECT 
                                                        TOP 1 Waybill
					                                FROM
					                                    [WelbelioShipment].[PackageHeader] PH WITH(NOLOCK) 
					                                JOIN @RelatedDocuments RD ON 
                                                        RD.DocumentId = PH.DocumentId 
                                                        AND 
                                                        RD.DocumentTypeId = PH.DocumentTypeId
		                                        END

		                                            IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA ='WelbelioGLS' AND  TABLE_NAME = 'Package')) 
			                                        BEGIN
				                                        IF (EXISTS (SELECT TOP 1 ConsignId FROM [WelbelioGLS].[Package] WITH(NOLOCK) WHERE ObjectId = @ObjId))
					                                        BEGIN
                                                                INSERT INTO @RET (waybill)
						                                        SELECT TOP 1 Number 
                                                                FROM [WelbelioGLS].[Package] p WITH(NOLOCK)
                                                                INNER JOIN [WelbelioGLS].[PackageNumber] pn WITH(NOLOCK) on p.PackageId = pn.PackageId
                                                                WHERE ObjectId = @ObjId
					                                        END
			                                        END
		 
		                                        BEGIN
			                                        IF EXISTS(SELECT TOP 1 [AtK_ID] FROM [CDN].[AtrybutyKlasy] WITH(NOLOCK) WHERE AtK_Nazwa = 'ENPP_WAYBILL')
				                                        BEGIN
					                                        INSERT INTO @RET (waybill)
					                                        SELECT TOP 1 Atr_Wartosc FROM
					                                        CDN.AtrybutyKlasy WITH(NOLOCK)
					                                        JOIN cdn.Atrybuty with (nolock) on Atr_AtkId = atk_id
					                                        JOIN CDN.ZamNag WITH(NOLOCK) ON atr_obinumer = ZaN_GIDNumer
					                                        WHERE AtK_Nazwa = 'ENPP_WAYBILL' AND ZaN_GIDNumer = @ObjId2

                                                            IF NOT EXISTS(SELECT TOP 1 * FROM @RET) -- jeżeli nie znajdzie na ZamNag to jeszcze szuka na MagNag
                                                                BEGIN
                                                                    INSERT INTO @RET (waybill)
                                                                    SELECT TOP 1 Atr_Wartosc FROM
                                                                    CDN.AtrybutyKlasy WITH(NOLOCK)
                                                                    JOIN cdn.Atrybuty with (nolock) on Atr_AtkId = atk_id
                                                                    JOIN CDN.MagNag WITH(NOLOCK) ON atr_obinumer = MaN_GIDNumer
                                                                    WHERE AtK_Nazwa = 'ENPP_WAYBILL' AND MaN_GIDNumer = @ObjId
                                                                END
				                                        END
		                                        END
		
                                        SELECT * 
										FROM 
											@RET
										WHERE
											waybill IS NOT NULL", magNag, manZanNumer);

                // The INSERT and IF steps produce no result set, so the returned table is the
                // final SELECT over @RET with NULL waybills already removed.
                DataTable tWaybill = sql.getDataTable(qryWaybill);
                // Only the first returned row is tested. If its waybill is empty or whitespace,
                // the method throws even when a later row holds a usable waybill.
                if (tWaybill?.Rows.Count > 0 && tWaybill?.Columns.Count > 0 && !String.IsNullOrWhiteSpace((tWaybill.Rows[0].Field<string>("waybill"))))
                {
                    result = (tWaybill.Rows[0].Field<string>("waybill"));
                }
                else
                {
                    // The message shows the warehouse document id, which is 0 when step one found
                    // nothing.
                    throw new Exception($"Nie znaleziono przesyłki dla MaN_GIDNumer {magNag}");
                }
            }
            return result;
        }

        /// <summary>
        /// Stores value in the attribute of class attributeCode for the object identified by the
        /// five GID parts. The batch counts matching rows: with none it inserts a new row with the
        /// remaining Atr_ columns set to 0, otherwise it overwrites the value of a single matching
        /// row through UPDATE TOP(1). The class id comes from GetAttributeIdByName before the batch
        /// is built.
        /// </summary>
        public void SetAttribute(long gidNumer, int GIDTyp, int GIDFirma, int GIDLP, int GIDLPSub, string value, string attributeCode)
        {
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                int attributeId = GetAttributeIdByName(attributeCode);
                // Doubles single quotes so the value stays one literal inside '{6}', for example
                // O'Neil becomes O''Neil. A null value is formatted by String.Format as an empty
                // string, so the stored value is '' rather than NULL.
                string safeValue = value?.Replace("'", "''");
                // Each part is assigned to an INT variable, so a gidNumer above 2,147,483,647
                // makes the batch fail with a conversion error. Assigning to the varchar(512)
                // variable cuts a longer value to its first 512 characters.
                string qry = String.Format(@"DECLARE  @Atr_ObiTyp INT = {0}
                        DECLARE  @Atr_ObiFirma INT = {1}
                        DECLARE  @Atr_ObiNumer INT = {2}
                        DECLARE  @Atr_ObiLp INT = {3}
                        DECLARE  @Atr_ObiSubLp INT = {4}
                        DECLARE  @Atr_AtkId INT = {5}
                        DECLARE  @Atr_Wartosc varchar(512) = '{6}'

                        IF (	
		                        (	
			                        SELECT COUNT (*) FROM [CDN].[Atrybuty] 
			                        WHERE [Atr_ObiTyp] = @Atr_ObiTyp
			                           AND [Atr_ObiFirma] = @Atr_ObiFirma
			                           AND [Atr_ObiNumer] = @Atr_ObiNumer
			                           AND [Atr_ObiLp] =@Atr_ObiLp
			                           AND [Atr_ObiSubLp]=@Atr_ObiSubLp
			                           AND [Atr_AtkId] =@Atr_AtkId
		                           )=0
	                        )
                        BEGIN

                        INSERT INTO [CDN].[Atrybuty]
                                   ([Atr_ObiTyp]
                                   ,[Atr_ObiFirma]
                                   ,[Atr_ObiNumer]
                                   ,[Atr_ObiLp]
                                   ,[Atr_ObiSubLp]
                                   ,[Atr_AtkId]
                                   ,[Atr_Wartosc]
                                   ,[Atr_AtrTyp]
                                   ,[Atr_AtrFirma]
                                   ,[Atr_AtrNumer]
                                   ,[Atr_AtrLp]
                                   ,[Atr_AtrSubLp]
                                   ,[Atr_OptimaId]
                                   ,[Atr_Grupujacy])
                             VALUES
                                   (@Atr_ObiTyp
                                   ,@Atr_ObiFirma
                                   ,@Atr_ObiNumer
                                   ,@Atr_ObiLp
                                   ,@Atr_ObiSubLp
                                   ,@Atr_AtkId
                                   ,@Atr_Wartosc
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0
                                   ,0)     
                        END
                        ELSE
                        BEGIN
 
                        UPDATE TOP(1) [CDN].[Atrybuty] SET [Atr_Wartosc] = @Atr_Wartosc 
                        WHERE
		                        [Atr_ObiTyp] = @Atr_ObiTyp
                                   AND [Atr_ObiFirma] = @Atr_ObiFirma
                                   AND [Atr_ObiNumer] = @Atr_ObiNumer
                                   AND [Atr_ObiLp] =@Atr_ObiLp
                                   AND [Atr_ObiSubLp]=@Atr_ObiSubLp
                                   AND [Atr_AtkId] =@Atr_AtkId

                        END", GIDTyp, GIDFirma, gidNumer, GIDLP, GIDLPSub, attributeId, safeValue);
                // The check and the insert or update run as one batch over the same connection.
                sql.executeQuery(qry);
            }
        }
        /// <summary>
        /// Returns the currently active promotions for one customer group whose TYP_PROMOCJI
        /// attribute is GRATIS_WART. There is one row per promotion, threshold and item or item
        /// group, with TPR_Prog as 'from' and TPR_Wartosc as 'quantity'. The PROM_MULTI attribute
        /// becomes the 'multiplication' column.
        /// </summary>
        public DataTable GetPromotionsAmountGratis(string KnG_Akronim, string articleGroup = null, bool subArticleGroup = true, string articleCodeListIn = null)
        {
            if (articleGroup == "Grupa Główna")
            {
                articleGroup = "<nie określono>";
            }
            // An empty or whitespace group acronym falls back to Main_KnG_Akronim, so the query
            // always filters on some group.
            if (String.IsNullOrWhiteSpace(KnG_Akronim))
            {
                KnG_Akronim = Main_KnG_Akronim;
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder qry = new StringBuilder();
                // Attribute class ids are resolved by name inside the batch. If a class name is
                // missing, the variable is NULL, the inner joins on it match nothing, and the
                // result is empty.
                qry.Append("declare @atrId_PrM as int set @atrid_PrM = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='PROM_MULTI') ");
                qry.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='TYP_PROMOCJI') ");
                qry.Append("SELECT prm_ID AS 'promotionID', TPR_Prog as 'from', TPR_Wartosc as 'quantity', ");
                // Only the exact value TAK gives 'yes'; any other value, including NULL, gives
                // 'no'.
                qry.Append("isnull(case a_PrM.Atr_Wartosc when 'TAK' then 'yes' else 'no' end ,'no') as 'multiplication',   ");
                // A group row shows the group's full name from CDN.TwrGrupaPelnaNazwa, and group
                // number 0 is labelled 'Grupa Główna'.
                qry.Append("t.twr_kod as 'main_items' ,case TwG_GIDNumer when 0 then 'Grupa Główna' else CDN.TwrGrupaPelnaNazwa(g.TwG_GIDNumer) end 'main_items_group' ");
                qry.Append("FROM cdn.PrmKarty pk  with (nolock)  ");
                qry.Append("join [CDN].[TwrPromocje] p  with (nolock)  on PRM_Id=TPR_PrmId ");
                // Promotion attributes are matched by object type 5104, Atr_ObiNumer equal to the
                // promotion id, Lp 0, and the firm taken from the promotion line.
                qry.Append("join [CDN].[Atrybuty] a_TypP  with (nolock) on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP and a_TypP.Atr_Wartosc='GRATIS_WART'  ");
                qry.Append("join [CDN].[Atrybuty] a_PrM  with (nolock) on 5104=a_PrM.Atr_ObiTyp and p.TPR_TwrFirma=a_PrM.Atr_ObiFirma and p.TPR_PrmId=a_PrM.Atr_ObiNumer and a_PrM.Atr_ObiLp =0 and a_PrM.Atr_AtkId = @atrid_PrM  ");
                // The sign of TPR_TwrTyp picks the target: a positive value joins the item card,
                // and zero or below joins the item group. Each line therefore fills at most one of
                // main_items and the group columns.
                qry.Append("left join cdn.twrkarty t  with (nolock) on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0  ");
                qry.Append("left join cdn.TwrGrupy g  with (nolock) on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0  ");
                // As an inner join, the TPR_Typ condition here also drops every line whose type is
                // not 2 or 6.
                qry.Append("join cdn.KntPromocje  with (nolock) on PRM_Id=KPR_PrmId and (TPR_Typ=2 or TPR_Typ=6) ");
                // Keeps only customer assignments to groups (KPR_KntTyp below 0) whose acronym
                // equals the given one, with quotes doubled to stay inside the literal.
                qry.AppendFormat("join cdn.KntGrupy  with (nolock) on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = '{0}' ", KnG_Akronim?.Replace("'", "''"));
                qry.Append("where TPR_ZstId = 0 and a_PrM.atr_id is not null ");
                // The promotion must be active (PRM_Stan = 1) and linked through FrsPromocje to a
                // structure node carrying one of the two listed names. Being linked to both still
                // lists it once, because of IN.
                qry.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                // Promotion dates are seconds counted from the 1990 base date, so the current time
                // is converted the same way. A promotion is kept while DataOd <= now <= DataDo,
                // both ends included.
                qry.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                // Grouping merges rows that differ only through repeated joins, such as several
                // matching customer assignments of one promotion.
                qry.Append("group by  prm_ID,TwG_GIDNumer, twr_kod,  TPR_Prog, PRM_Akronim, a_TypP.Atr_Wartosc, a_PrM.Atr_Wartosc,TPR_Wartosc  ");
                qry.Append("order by  prm_ID, main_items_group, main_items ");
                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info($"SqlQuery - GetPromotionsAmountGratis: {qry.ToString()}");
                }

                return sql.getDataTable(qry.ToString());
            }
        }
        /// <summary>
        /// Returns every line of one promotion together with its item or group code and name.
        /// ISNULL takes the item card's values and falls back to the group's when the line targets
        /// a group. TPR_FlagaNB becomes 0 for 'N' and 1 for anything else, NULL included. From
        /// version 2017.1 on, the rows also carry TPR_ProgTyp and TPR_ProgWartosc, so callers see
        /// two column sets depending on GetERPVersion.
        /// </summary>
        public DataTable getPromotionArticleList(int promotionId)
        {
            // Compares the parts as numbers: 2016.5 is below 2017.1, and 2017.10 is above it
            // because its minor part 10 is greater than 1.
            bool isOptima_2017 = GetERPVersion() >= new Version("2017.1");
            StringBuilder qry = new StringBuilder();
            StringBuilder clause = new StringBuilder();
            // promotionId is an int, so the text pasted into the clause is always a plain number.
            addWhereAnd(clause, $" TPR_PrmId = {promotionId} ");
            if (isOptima_2017)
            {
                qry.AppendFormat(@"SELECT DISTINCT
                	tp.TPR_Wartosc
                	,tg.TwG_SyncId
                	,tp.TPR_Waluta
                	,CASE 
                		WHEN tp.TPR_FlagaNB = 'N' THEN 0 
                		ELSE 1
                	END AS 'TPR_FlagaNB' 
                	,tp.TPR_Id
                	,tp.TPR_TwrNumer
                	,ISNULL(tk.Twr_Kod, TwG_Kod) AS 'Twr_Kod'
                	,ISNULL(tk.Twr_Nazwa, TwG_Nazwa) AS 'Twr_Nazwa'
                	,tk.Twr_Ean
                    ,tp.TPR_TwrTyp
                    ,tp.TPR_Typ --Rodzaj
                    ,tp.TPR_Prog --Próg
                    ,tp.TPR_LimitTyp --Limit
                    ,tp.TPR_LimitWartosc --Wartość limit
					,tp.TPR_ProgTyp -- wymagany próg transakcji typ
					,tp.TPR_ProgWartosc -- wymagany próg transakcji wartosc
                FROM 
                	CDN.TwrPromocje tp WITH(NOLOCK)
                	LEFT JOIN CDN.TwrKarty tk WITH(NOLOCK) ON tp.TPR_TwrNumer = tk.Twr_GIDNumer AND tp.TPR_TwrTyp = tk.Twr_Typ 
                	LEFT JOIN CDN.TwrGrupy tg WITH(NOLOCK) ON tp.TPR_TwrNumer = tg.TwG_GIDNumer AND tp.TPR_TwrTyp = tg.TwG_GIDTyp
                {0}", clause);
            }
            else
            {
                // Same query without the two transaction-threshold columns, for versions below
                // 2017.1.
                qry.AppendFormat(@"SELECT DISTINCT
                	tp.TPR_Wartosc
                	,tg.TwG_SyncId
                	,tp.TPR_Waluta
                	,CASE 
                		WHEN tp.TPR_FlagaNB = 'N' THEN 0 
                		ELSE 1
                	END AS 'TPR_FlagaNB' 
                	,tp.TPR_Id
                	,tp.TPR_TwrNumer
                	,ISNULL(tk.Twr_Kod, TwG_Kod) AS 'Twr_Kod'
                	,ISNULL(tk.Twr_Nazwa, TwG_Nazwa) AS 'Twr_Nazwa'
                	,tk.Twr_Ean
                    ,tp.TPR_TwrTyp
                    ,tp.TPR_Typ --Rodzaj
                    ,tp.TPR_Prog --Próg
                    ,tp.TPR_LimitTyp --Limit
                    ,tp.TPR_LimitWartosc --Wartość limit
                FROM 
                	CDN.TwrPromocje tp WITH(NOLOCK)
                	LEFT JOIN CDN.TwrKarty tk WITH(NOLOCK) ON tp.TPR_TwrNumer = tk.Twr_GIDNumer AND tp.TPR_TwrTyp = tk.Twr_Typ 
                	LEFT JOIN CDN.TwrGrupy tg WITH(NOLOCK) ON tp.TPR_TwrNumer = tg.TwG_GIDNumer AND tp.TPR_TwrTyp = tg.TwG_GIDTyp
                {0}", clause);
            }
        if (Settings.testMode_saveSqlQuery)
            {
                logger.Info($"SqlQuery - getPromotionArticleList: {qry.ToString()}");
            }
            // The connection is opened only after the query text is complete and logged.
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(qry.ToString());
            }
        }
        /// <summary>
        /// Returns the customer assignments of one promotion. Knt_Akronim is filled when a row
        /// targets a single customer, and KnG_SyncId when it targets a group of type -32. Both
        /// joins are LEFT, so a row that matches neither still appears with both columns NULL.
        /// </summary>
        public DataTable getPromotionCustomerList(int promotionId)
        {
            StringBuilder qry = new StringBuilder();
            StringBuilder clause = new StringBuilder();
            addWhereAnd(clause, $" KPR_PrmId = {promotionId} ");

            qry.AppendFormat(@"SELECT
                		kp.KPR_Id
	                    ,kk.Knt_Akronim
						,kg.KnG_SyncId
                FROM 
                	[CDN].[KntPromocje] kp WITH(NOLOCK)
                	LEFT JOIN CDN.KntKarty kk WITH(NOLOCK) ON kp.KPR_KntNumer = kk.Knt_GIDNumer AND kp.KPR_KntTyp = kk.Knt_GIDTyp
					LEFT JOIN CDN.KntGrupy kg WITH(NOLOCK) ON kp.KPR_KntNumer = kg.KnG_GIDNumer AND kp.KPR_KntTyp = kg.KnG_GIDTyp AND kg.[KnG_GIDTyp] = -32 
                {0}", clause);
            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info($"SqlQuery - getPromotionCustomerList: {qry.ToString()}");
            }
            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(qry.ToString());
            }
        }
        /// <summary>
        /// Lists promotion headers and turns their second counts back into DATETIME values with
        /// DATEADD from the 1990 base. Promotions with PRM_Stan 0 are always excluded, and
        /// notArchival narrows the list to PRM_Stan 1. Is_Active is 1 only for PRM_Stan 1.
        /// </summary>
        public DataTable getPromotionList(DateTime? updateDate, bool notArchival = false)
        {
            StringBuilder qry = new StringBuilder();
            StringBuilder clause = new StringBuilder();
            addWhereAnd(clause, " PRM_Stan <> 0 ");
            if (notArchival)
            {
                addWhereAnd(clause, " PRM_Stan = 1 ");
            }
            // Stays 0 when no updateDate is given, and then no modification filter is added.
            int updateDate_1990 = 00;
            if (updateDate.HasValue)
            {
                updateDate_1990 = convertToClarion_1990(updateDate.Value);
                // A conversion result of 0 or below skips the PRM_LastMod filter, so every
                // promotion that passes the state filters is returned.
                if(updateDate_1990 > 0)
                {
                    addWhereAnd(clause, $" PRM_LastMod >= {updateDate_1990} ");
                }
            }
            // The clause text built through addWhereAnd is placed after FROM.
            qry.AppendFormat(@"SELECT DISTINCT
                    PRM_Id
	                ,PRM_Akronim
                    ,PRM_Uwagi
	                ,DATEADD(SECOND,PRM_DataOd,CONVERT(DATETIME,'1990-01-01',120)) as 'PRM_DataOd'
	                ,DATEADD(SECOND,PRM_DataDo,CONVERT(DATETIME,'1990-01-01',120)) as 'PRM_DataDo'
	                ,PRM_Typ
	                ,PRM_Priorytet
	                ,CASE 
	                  WHEN PRM_Stan = 1 THEN 1 
	                  ELSE 0
	                END AS 'Is_Active'
                FROM 
                    [CDN].[PrmKarty] WITH(NOLOCK)
                {0}", clause);

            if (Settings.testMode_saveSqlQuery)
            {
                logger.Info($"SqlQuery - getPromotionList: {qry.ToString()}");
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                return sql.getDataTable(qry.ToString());
            }
        }
        /// <summary>
        /// Returns the active fixed-price lines (TPR_Typ 3, TPR_FlagaNB 'N') for one customer
        /// group, with TPR_Wartosc as 'netPrice'. Only promotions without a TYP_PROMOCJI attribute
        /// are kept, so promotions marked GRATIS_WART for GetPromotionsAmountGratis never appear
        /// here. An empty group acronym falls back to Main_KnG_Akronim.
        /// </summary>
        public DataTable GetPromotionsCommon(string KnG_Akronim, string articleGroup = null, bool subArticleGroup = true, string articleCodeListIn = null)
        {
            if (String.IsNullOrWhiteSpace(KnG_Akronim))
            {
                KnG_Akronim = Main_KnG_Akronim;
            }

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder qry = new StringBuilder();
                qry.Append("declare @atrId_TypP as int set @atrId_TypP = (select Atk_ID from CDN.AtrybutyKlasy  with (nolock) where AtK_Nazwa='TYP_PROMOCJI')  ");
                qry.Append("SELECT prm_ID AS 'promotionID', PRM_Akronim as 'promotionCode', twr_kod as 'main_items',TPR_Wartosc as 'netPrice' ");
                qry.Append("FROM cdn.PrmKarty pk  with (nolock) ");
                qry.Append("join [CDN].[TwrPromocje] p with (nolock)  on PRM_Id=TPR_PrmId ");
                // LEFT JOIN together with the Atr_Id IS NULL test keeps only promotions lacking
                // the attribute. If the TYP_PROMOCJI class is missing, @atrId_TypP is NULL,
                // nothing matches, and every promotion passes.
                qry.Append("left join [CDN].[Atrybuty] a_TypP  with (nolock) on 5104=a_TypP.Atr_ObiTyp and p.TPR_TwrFirma=a_TypP.Atr_ObiFirma and p.TPR_PrmId=a_TypP.Atr_ObiNumer and a_TypP.Atr_ObiLp =0 and a_TypP.Atr_AtkId = @atrId_TypP ");
                qry.Append("left join cdn.twrkarty  with (nolock) on  Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp>0 ");
                qry.Append("left join cdn.TwrGrupy g  with (nolock) on  TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0 ");
                qry.Append("join cdn.KntPromocje  with (nolock) on PRM_Id=KPR_PrmId and TPR_Typ=3 /*stala cena*/ ");
                qry.AppendFormat("join cdn.KntGrupy  with (nolock) on KnG_GIDTyp=KPR_KntTyp AND KnG_GIDNumer=KPR_KntNumer and KPR_KntTyp<0 and KnG_Akronim = '{0}' ", KnG_Akronim?.Replace("'", "''"));
                qry.Append("where TPR_ZstId = 0  and a_TypP.Atr_Id is null /*brak okreslonego typu promocji na atrybucie*/  ");
                // LIKE without wildcards acts here as equality with 'N'.
                qry.Append("and TPR_FlagaNB like 'N' /*od netto*/ ");
                qry.Append("and pk.prm_id in (select PRM_Id FROM cdn.PrmKarty join cdn.FrsPromocje on PRM_Id=FPR_PrmId join cdn.FrmStruktura on FRS_Id=FPR_FrsId and FRS_Nazwa in ('GalneVex Sp. z o.o.', 'HANDEL') where PRM_Stan=1 group by prm_id) ");
                qry.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                // A line targeting a group has a NULL twr_kod, so it appears with an empty
                // main_items. TwG_GIDNumer in the grouping keeps lines for different groups apart.
                qry.Append("group by prm_ID, TwG_GIDNumer, twr_kod, PRM_Akronim,TPR_Wartosc  ");
                qry.Append("order by PRM_Akronim");
                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info($"SqlQuery - GetPromotionsCommon: {qry.ToString()}");
                }

                return sql.getDataTable(qry.ToString());
            }
        }

        /// <summary>
        /// Returns the active item and group lines of type 1 or 3 from every promotion, with no
        /// customer or structure filter. A type 3 value goes to 'grossPrice', a type 1 value to
        /// 'percentDiscount', and 'netPrice' is always NULL. Only lines in USD or with an empty
        /// currency are kept.
        /// </summary>
        public DataTable GetPromotionsCommon_FenvelinB2C(string articleGroup = null, bool subArticleGroup = true, string articleCodeListIn = null)
        {

            using (AdtOdbc2 sql = new AdtOdbc2())
            {
                sql.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                StringBuilder qry = new StringBuilder();
                // Each row fills at most one of grossPrice and percentDiscount, chosen by its
                // TPR_Typ.
                qry.Append("SELECT  prm_ID AS 'promotionID', PRM_Akronim as 'promotionCode', twr_kod as 'main_items',(CASE WHEN TPR_Typ=3 THEN TPR_Wartosc ELSE NULL END) as 'grossPrice', null as 'netPrice', (CASE WHEN TPR_Typ=1 THEN TPR_Wartosc ELSE NULL END) as 'percentDiscount' ");
                qry.Append("FROM cdn.PrmKarty pk with (nolock) ");
                qry.Append("join [CDN].[TwrPromocje] p with (nolock) on PRM_Id=TPR_PrmId and TPR_Typ in (1,3) ");
                qry.Append("left join cdn.twrkarty with (nolock) on Twr_GIDNumer=TPR_TwrNumer and TPR_TwrTyp > 0 ");
                qry.Append("left join cdn.TwrGrupy g with (nolock) on TwG_GIDTyp=TPR_TwrTyp AND TwG_GIDNumer=TPR_TwrNumer and P.TPR_TwrTyp<=0 ");
                qry.Append("where TPR_ZstId = 0 and PRM_Stan=1 ");
                qry.Append("and TPR_FlagaNB in ('B','N') and TPR_Waluta in ('USD','') /*od brutto, doszedl 'N' tak ustawia upust procentowy*/ ");
                qry.Append("and pk.PRM_DataOd<=DATEDIFF(SECOND, '1990-01-01', GETDATE()) and pk.PRM_DataDo>=DATEDIFF(SECOND, '1990-01-01', GETDATE()) ");
                // TPR_Typ in the grouping keeps a price line and a discount line for the same item
                // as separate rows.
                qry.Append("group by prm_ID, TwG_GIDNumer, twr_kod, PRM_Akronim,TPR_Wartosc ,TPR_Typ , PRM_Stan ");
                qry.Append("order by PRM_Akronim");
                if (Settings.testMode_saveSqlQuery)
                {
                    logger.Info($"SqlQuery - GetPromotionsCommon_FenvelinB2C: {qry.ToString()}");
                }

                return sql.getDataTable(qry.ToString());
            }

        }
    }
}

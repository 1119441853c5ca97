/*
 * Exports promotions from the ERP database into numbered JSON batch files, and provides helper
 * queries plus string and date conversions used by the rest of the service. The export reads the
 * promotion rows, loads customers and articles for each active promotion, and writes groups of
 * promotions to files named after the target path. Each query method opens its own AdtOdbc2
 * connection with the service's server, credential and database settings, runs raw SQL and
 * disposes the connection before returning, so calls share no connection state. Article id lists
 * pass through getSqlIdList and group names through getSqlString before they are placed into SQL
 * text.
 */
using MivoZa;
using TorvoVel.Promotions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Passes lastSyncDate to getPromotionList and writes the result as JSON. With the default
        /// xmlMaxItemsCount of 100, each file holds up to 100 promotions. A value of zero or less
        /// puts everything into one file. Any exception is logged and written to an error file
        /// rather than rethrown.
        /// </summary>
        public void generatePromotionListJSON(string saveTo, DateTime? lastSyncDate = null, int xmlMaxItemsCount = 100)
        {
            string filename = string.Empty;
            // The target path is split so that batch files can be named dir\name_N.ext. For
            // example, saveTo C:\out\prm.json gives C:\out\prm_1.json, C:\out\prm_2.json and so
            // on.
            string dir = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string ext = Path.GetExtension(fileName);
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(fileName);
            // Declared outside the try block so the catch block can reuse the current batch number
            // when it names the error file.
            int fileCounter = 0;
            try
            {
                // Start time for the elapsed-minutes figure in the final log line.
                var now = DateTime.Now;
                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie promocji...");
                // Read once before the loop. Its only use is to decide whether the newer threshold
                // columns are read for each article row.
                var xlVersion = GetERPVersion();
                var promotions = getPromotionList(lastSyncDate);
                var prmJson = new Promotions();
                if (promotions != null && promotions.Rows.Count > 0)
                {
                    var prmList = new List<IPromotion>();
                    // i counts promotions in the current batch and is reset after each file is
                    // written, while row tracks the position in the whole result set.
                    int i = 0;
                    for (int row = 0; row < promotions.Rows.Count; row++)
                    {
                        var dr = promotions.Rows[row];
                        i++;
                        var prm = new Promotion()
                        {
                            Name = dr.Field<string>("PRM_Akronim"),
                            Description = dr.Field<string>("PRM_Uwagi"),
                            DateStart = dr.Field<DateTime?>("PRM_DataOd"),
                            DateEnd = dr.Field<DateTime?>("PRM_DataDo"),
                            PromotionType = (TorvoVel.Enums.PromotionType?)dr.Field<int?>("PRM_Typ"),
                            Priority = dr.Field<int?>("PRM_Priorytet"),
                            Active = dr.Field<int>("Is_Active") == 1,
                            ForeignId = dr.Field<int?>("PRM_Id")
                        };
                        // A row without PRM_Id stops the whole export. The id is needed both as
                        // the promotion's ForeignId and as the key for the customer and article
                        // lookups below.
                        if (prm.ForeignId == null)
                        {
                            throw new Exception($"Brak id dla promocji: {prm.Name}");
                        }
                        // Inactive promotions are still exported, but their PromotionCustomers and
                        // PromotionArticles are never assigned here.
                        if (prm.Active == true)
                        {
                            // odbieramy listę klientów dla promocji
                            var customerList = getPromotionCustomerList((int)prm.ForeignId);
                            var prmCustoList = new List<IPromotionCustomer>();
                            foreach (DataRow cusDr in customerList.Rows)
                            {
                                var prmCusto = new PromotionCustomer()
                                {
                                    CustomerCode = cusDr.Field<string>("Knt_Akronim"),
                                    ForeignId = cusDr.Field<int>("KPR_Id"),
                                    CustomerGroupId = cusDr.Field<int?>("KnG_SyncId")
                                };
                                prmCustoList.Add(prmCusto);
                            }
                            prm.PromotionCustomers = prmCustoList;

                            // odbieramy listę artykułów promocyjnych
                            var articleList = getPromotionArticleList((int)prm.ForeignId);
                            var prmArtList = new List<IPromotionArticle>();
                            foreach (DataRow artDr in articleList.Rows)
                            {
                                // The byte? limit type is widened to int? and a null stays null.
                                // Value, currency, net/gross flag and type are read as
                                // non-nullable fields.
                                var prmArt = new PromotionArticle()
                                {
                                    Article = new TorvoVel.Article.Implementation.ArticleIdentification(),
                                    Value = artDr.Field<decimal>("TPR_Wartosc"),
                                    Currency = artDr.Field<string>("TPR_Waluta"),
                                    NetGrossFlag = artDr.Field<int>("TPR_FlagaNB") == 1,
                                    ForeignId = artDr.Field<int?>("TPR_Id"),
                                    Type = artDr.Field<int>("TPR_Typ"),
                                    Threshold = artDr.Field<decimal?>("TPR_Prog"),
                                    LimitType = artDr.Field<byte?>("TPR_LimitTyp") != null ? ((int?)artDr.Field<byte?>("TPR_LimitTyp")) : null,
                                    LimitValue = artDr.Field<decimal?>("TPR_LimitWartosc")
                                };
                                // support for new threshold fields in XL 2017.1+
                                if (xlVersion >= new Version("2017.1"))
                                {
                                    // Read only when the ERP version is at least 2017.1. For older
                                    // versions ThresholdType and ThresholdValue stay unassigned.
                                    prmArt.ThresholdType = artDr.Field<byte?>("TPR_ProgTyp") != null ? ((int?)artDr.Field<byte?>("TPR_ProgTyp")) : null;
                                    prmArt.ThresholdValue = artDr.Field<decimal?>("TPR_ProgWartosc");
                                }
                                
                                // A TPR_TwrTyp of 16 fills the article identification from the
                                // joined Twr_ columns. Any other value sets CategoryId instead and
                                // leaves Article as an empty ArticleIdentification.
                                if (artDr.Field<Int16>("TPR_TwrTyp") == 16)
                                {
                                    prmArt.Article.ArticleId = artDr.Field<int?>("TPR_TwrNumer");
                                    prmArt.Article.ArticleCode = artDr.Field<string>("Twr_Kod");
                                    prmArt.Article.ArticleName = artDr.Field<string>("Twr_Nazwa");
                                    prmArt.Article.ArticleEan = artDr.Field<string>("Twr_Ean");
                                }
                                else
                                {
                                    prmArt.CategoryId = artDr.Field<int?>("TwG_SyncId");
                                }
                                prmArtList.Add(prmArt);
                            }
                            prm.PromotionArticles = prmArtList;
                        }
                        prmList.Add(prm);
                        if (xmlMaxItemsCount > 0)
                        {
                            // A file is written when the batch is full or the last row has been
                            // added. With 250 rows and a limit of 100, files _1 and _2 get 100
                            // each and _3 gets the final 50. With exactly 200 rows, both
                            // conditions are met at row 200 and only two files are written.
                            if (i >= xmlMaxItemsCount || (row + 1) == promotions.Rows.Count)
                            {
                                fileCounter++;
                                // Batch numbering starts at 1 because the counter is incremented
                                // before the name is built.
                                var saveToFile = dir + "\\" + fileNameWithoutExt + "_" + fileCounter + ext;
                                // The same list instance is handed to prmJson and cleared right
                                // after writing. The serialized text is produced before the Clear,
                                // so each file keeps its own batch.
                                prmJson.PromotionList = prmList;
                                File.WriteAllText(saveToFile, JsonConvert.SerializeObject(prmJson));
                                prmList.Clear();
                                i = 0;
                            }
                        }
                    }
                    // With no positive limit nothing was written inside the loop, so every
                    // promotion goes into the single file _1. This branch runs only when at least
                    // one row was returned.
                    if (xmlMaxItemsCount <= 0)
                    {
                        fileCounter++;
                        var saveToFile = dir + "\\" + fileNameWithoutExt + "_" + fileCounter + ext;
                        prmJson.PromotionList = prmList;
                        File.WriteAllText(saveToFile, JsonConvert.SerializeObject(prmJson));
                    }
                    Console.WriteLine();
                }
                else
                {
                    Console.WriteLine("brak promocji");
                }
                // The duration is shown in minutes with up to two decimals, so a 90-second run
                // logs 1.5 in the current culture's number format. An empty result logs a count of
                // 0.
                logger.Info($"Zapisano poprawnie {promotions.Rows.Count } promocji (czas pracy:{(DateTime.Now - now).TotalMinutes.ToString("0.##")}min)", null);
            }
            catch (Exception ex)
            {
                logger.Error(ex, null);
                logger.Info($"wyjątek podczas przetwarzania {filename}", null);

                // The error file follows the batch naming pattern, using the current counter as
                // passed through GetOneWhenZero.
                fileCounter = GetOneWhenZero(fileCounter);
                string errorFileName = dir + "\\" + fileNameWithoutExt + "_" + fileCounter + ext;
                SaveExceptionToFile(ex, errorFileName);


                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private static string getXmlString(string text)
        {
            // Replaces the U+001F control character with its numeric character reference &#31;.
            // All other text is returned unchanged.
            return text.Replace("\u001f", "&#31;");
        }

        public static string convertToXmlNoodName(string text)
        {
            // First turns a fixed set of punctuation and space characters into underscores. For
            // example, "Cena 2/3" becomes "Cena_2_3".
            string result = text.Replace(' ', '_').Replace('/', '_').Replace(',', '_').Replace('[', '_').Replace(']', '_').Replace('.', '_').Replace(':', '_').Replace('-', '_');
            // Each character of the original text is then tested on its own as a complete XML
            // name. Any character that cannot start a name is replaced everywhere in the result,
            // digits included. Continuing the example, "Cena_2_3" becomes "Cena____". An empty
            // string returns empty.
            foreach (var item in text)
            {
                try
                {
                    XmlConvert.VerifyName(item.ToString());
                }
                catch (Exception)
                {
                    result = result.Replace(item, '_');
                }
            }
            return result;
        }

        public static string getString(DataRow dataRow, string colName)
        {
            // Returns the column's value as text, which is empty for DBNull. A missing column also
            // gives an empty string instead of an exception.
            if (dataRow.Table.Columns.Contains(colName))
                return dataRow[colName].ToString();
            return string.Empty;
        }

        public DataTable getPaymentForms()
        {
            StringBuilder query = new StringBuilder();
            // In SQL Server, SUBSTRING starting at position 0 with length 21 yields at most the
            // first 20 characters of Kon_Wartosc. Only configuration rows with this exact comment
            // are returned.
            query.Append("SELECT Kon_Lp as 'PaymentFormId' , SUBSTRING(Kon_Wartosc,0,21)  as 'PaymentFormName' from  [CDN].[Konfig] WITH(NOLOCK) where Kon_Komentarz ='Forma płatności'");
            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getPaymentForms: " + query.ToString(), null);
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }

        public DataTable getArticleNameLocalization(string idsTwr)
        {
            // Cleans the comma-separated ids before they are spliced into both IN clauses. Input
            // with no valid numbers becomes NULL, so those clauses match nothing.
            idsTwr = getSqlIdList(idsTwr);

            // Translated names. Language 0, or a language with no dictionary entry, is reported as
            // pl-PL / Polski.
            var query_part1 = @"select
                                TLM_Numer as 'articleId',
                                TLM_Tekst as 'name',
                                CASE
                                    WHEN TLM_Jezyk = 0
                                    OR SLW_WartoscS1 IS NULL THEN 'pl-PL'
                                    ELSE SLW_WartoscS1
                                END as 'localization',
                                CASE
                                    WHEN TLM_Jezyk = 0
                                    OR SLW_WartoscS IS NULL THEN 'Polski'
                                    ELSE SLW_WartoscS
                                END as 'localizationName'
                            from
                                cdn.Tlumaczenia WITH (NOLOCK)
                                left outer join cdn.Slowniki WITH (NOLOCK) on SLW_ID = TLM_Jezyk
                            where
                                TLM_Typ = 16";
            var query_part2 = $" AND TLM_Numer IN ({idsTwr}) ";
            // Base-language names from the article cards are added, preferring a non-empty
            // TPO_Nazwa. UNION, not UNION ALL, drops rows that match a translation exactly.
            var query_part3 = " union " +
                            @"select
                                Twr_GIDNumer as 'articleId',
                                CASE
                                    WHEN LEN(tpo.TPO_Nazwa) > 0 THEN tpo.TPO_Nazwa
                                    ELSE Twr_Nazwa
                                END as 'name',
                                'pl-PL' as 'localization',
                                'Polski' as 'localizationName'
                            from
                                CDN.TwrKarty WITH(NOLOCK)
                                LEFT OUTER JOIN CDN.TwrAplikacjeOpisy Tpo with(nolock) ON Tpo.TPO_ObiNumer = Twr_GIDNumer
                                AND Tpo.TPO_ObiTyp = Twr_GIDTyp
                                AND Tpo.TPO_JezykId = 0
                            WHERE
                                Twr_GIDTyp = 16 ";
            var query_part4 = $" AND Twr_GIDNumer IN ({idsTwr}) ";


            // query_part12 returns translations only. query_part123 also returns base names, and
            // it refers to TPO_Nazwa, so it is usable only when that column exists.
            var query_part12 = query_part1 + query_part2;
            var query_part123 = query_part12 + query_part3 + query_part4;

            // Schema probe that returns 1 when TwrAplikacjeOpisy has a TPO_Nazwa column and 0
            // otherwise. It runs on the same connection just before the main query.
            var query_part5 = @"if exists(select top 1 * from INFORMATION_SCHEMA.COLUMNS with(nolock) where TABLE_NAME = 'TwrAplikacjeOpisy' and COLUMN_NAME = 'TPO_Nazwa') begin select 1 end else begin select 0 end";
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                if(database.getInt(query_part5) == 1)
                {
                    return database.getDataTable(query_part123);
                }
                else
                {
                    return database.getDataTable(query_part12);
                }
            }
        }

        public DataTable getArticleDescriptionLocalization(string idsTwr)
        {
            idsTwr = getSqlIdList(idsTwr);

            // Descriptions in languages other than 0 that are not empty, with four control
            // characters removed. The inner join drops descriptions whose language has no
            // dictionary entry.
            var query_part1 = @"select 
	                            TwO_TwrNumer as 'articleId',  
	                            REPLACE(REPLACE(REPLACE(REPLACE([TwO_Opis], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as 'description', 
	                            SLW_WartoscS1 as 'localization', 
	                            SLW_WartoscS as 'localizationName' 
                            from 
	                            cdn.TwrOpisy  WITH (NOLOCK) 
	                            join  cdn.Slowniki  WITH (NOLOCK) on SLW_ID=TwO_Jezyk  
                            where 
	                            TwO_Jezyk>0 and len(TwO_Opis)>0";
            var query_part2 = $" AND TwO_TwrNumer IN ({idsTwr}) ";
            // The language-0 description of each article, replaced by TPO_Opis when that field is
            // non-empty. It is always labelled pl-PL / Polski.
            var query_part3 = "union " +
                            @"select 
	                            TWO.TwO_TwrNumer as 'articleId',
	                            CASE WHEN LEN(COALESCE(TPO.TPO_Opis,'')) = 0 THEN TWO.TwO_Opis ELSE TPO.TPO_Opis END  as 'description',
	                            'pl-PL' as 'localization',
	                            'Polski' as 'localizationName'
                            from 
	                            CDN.TwrOpisy AS TWO  WITH (NOLOCK) 
	                            LEFT OUTER JOIN CDN.TwrAplikacjeOpisy tpo with(nolock) ON TWO.TwO_TwrNumer = tpo.TPO_ObiNumer AND tpo.TPO_ObiTyp = TWO.TwO_TwrTyp AND tpo.TPO_JezykId = TWO.TwO_Jezyk
	
                            WHERE 
	                            TWO.TwO_TwrTyp = 16 and TWO.TwO_Jezyk = 0";
            var query_part4 = $"  AND TWO.TwO_TwrNumer IN ({idsTwr}) ";


            var query_part12 = query_part1 + query_part2;
            var query_part123 = query_part12 + query_part3 + query_part4;

            // Same schema probe as for names, but it checks for the TPO_Opis column.
            var query_part5 = @"if exists(select top 1 * from INFORMATION_SCHEMA.COLUMNS with(nolock) where TABLE_NAME = 'TwrAplikacjeOpisy' and COLUMN_NAME = 'TPO_Opis') begin select 1 end else begin select 0 end";
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                if (database.getInt(query_part5) == 1)
                {
                    return database.getDataTable(query_part123);
                }
                else
                {
                    return database.getDataTable(query_part12);
                }
            }
        }

        public DataTable getArticleFileNamesDTWithoutFotos(string idsTwr)
        {
            idsTwr = getSqlIdList(idsTwr);
            var query = new StringBuilder();
            // Attachment file names, built as the cleaned DAB_Nazwa plus a dot plus
            // DAB_Rozszerzenie, for binaries whose dictionary type value is not like 'Obraz'. Only
            // binaries with a positive type id are included.
            query.Append("select twr_kod as 'kod_towaru', REPLACE(REPLACE(REPLACE(REPLACE(DAB_Nazwa, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') +'.'+ DAB_Rozszerzenie as 'fileName' from cdn.twrkarty WITH(NOLOCK) join cdn.daneobiekty WITH(NOLOCK) on  Twr_GIDNumer=DAO_ObiNumer and DAO_ObiTyp=16 join cdn.daneBinarne on DAB_ID=DAO_DABId join cdn.slowniki on SLW_ID=DAB_TypId and DAB_TypId>0 and SLW_WartoscS not like 'Obraz' ");
            query.Append($" WHERE Twr_GIDNumer IN ({idsTwr}) ");
            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getArticleFileNamesDTWithoutFotos: " + query.ToString(), null);
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }

        public DataTable getArticlePhotosNameDT(string idsTwr)
        {
            idsTwr = getSqlIdList(idsTwr);
            var query = new StringBuilder();
            // First source of photos: binaries attached to the article whose dictionary type value
            // is 'Obraz'. The id filter is appended to the last join condition, which has the same
            // effect as a WHERE because the join is inner.
            query.Append("select twr_kod as 'kod_towaru', REPLACE(REPLACE(REPLACE(REPLACE(DAB_Nazwa, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') +'.'+ DAB_Rozszerzenie as 'fileName', DAB_Id from cdn.twrkarty WITH(NOLOCK) join cdn.daneobiekty WITH(NOLOCK) on  Twr_GIDNumer=DAO_ObiNumer and DAO_ObiTyp=16 join cdn.daneBinarne WITH(NOLOCK) on DAB_ID=DAO_DABId join cdn.slowniki WITH(NOLOCK) on SLW_ID=DAB_TypId and DAB_TypId>0 and SLW_WartoscS='Obraz' ");
            query.Append($" AND Twr_GIDNumer IN ({idsTwr}) ");
            query.Append("union all ");
            // Second source of photos: binaries referenced by header-level attributes (Atr_OBILp =
            // 0) whose class name starts with 'ZDJĘCIE TOWARU'. UNION ALL keeps an image that
            // appears in both sources twice.
            query.Append("select  twr_kod as 'kod_towaru', REPLACE(REPLACE(REPLACE(REPLACE(DAB_Nazwa, CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') +'.'+ DAB_Rozszerzenie as 'fileName' , DAB_Id from cdn.twrkarty WITH(NOLOCK) join cdn.atrybuty WITH(NOLOCK) on Twr_GIDNumer=Atr_ObiNumer and Atr_OBITyp=16 and Atr_OBILp = 0 join cdn.atrybutyklasy WITH(NOLOCK) on AtK_ID=Atr_AtkId join cdn.daneBinarne WITH(NOLOCK) on DAB_ID=Atr_AtrNumer where [AtK_Nazwa] like 'ZDJĘCIE TOWARU%' ");
            // The trailing ORDER BY sorts the combined result of both selects by article code.
            query.Append($" AND Twr_GIDNumer IN ({idsTwr})  order by twr_kod ");
            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getArticlePhotosNameDT: " + query.ToString(), null);
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }

        /// <summary>
        /// Metoda podwaja apostrofy
        /// </summary>
        public string getSqlString(string text)
        {

            if (!string.IsNullOrWhiteSpace(text))
                return text.Replace("'", "''");
            else
                return text;
        }

        private static string getSqlIdList(string ids)
        {
            // Splits on commas, trims each part and keeps only parts that parse as int. For
            // example, " 5, x,7 " gives "5,7" and null gives "NULL".
            var idList = (ids ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => int.TryParse(s, out _)).ToList();
            return idList.Count > 0 ? string.Join(",", idList) : "NULL";
        }

        public static int convertToClarion_1990(DateTime data)
        {
            DateTime date1;
            // The 1990-01-01 base date makes the result seconds since that date. For example,
            // 1990-01-02 00:00 gives 86400. Convert.ToInt32 rounds fractional seconds and throws
            // OverflowException beyond the Int32 range, about 68 years on either side of the base.
            DateTime.TryParse("1990-01-01", out date1);

            return Convert.ToInt32((data - date1).TotalSeconds);
        }

        public static int convertToClarion(DateTime data)
        {
            DateTime date1;
            // Days since 1800-12-28, counting whole days only and ignoring the time of day. For
            // example, 1800-12-29 gives 1 and 1801-01-01 gives 4.
            DateTime.TryParse("1800-12-28", out date1);

            return (data - date1).Days;
        }

        public int convertToClarion2(DateTime data)
        {
            // Leaves the date conversion to the database function CDN.Data and returns the first
            // cell of the result cast to int. The time of day is not passed.
            var query = $"select [CDN].[Data]({data.Year},{data.Month},{data.Day})";
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return (int)database.getDataTable(query).Rows[0][0];
            }
        }

        public DataTable getCustomerUpdatedList(string groupString, bool subGroup, string limitGroupString)
        {
            var query = new StringBuilder();
            string limitJoin = null;
            string limitWhere = null;
            if (!string.IsNullOrWhiteSpace(limitGroupString))
            {
                //sztuczne ograniczenie tak, żeby zobaczyć klienta sprzedawane na kontrolerze i w outlooku
                limitJoin = "left outer join cdn.KntGrupy g2 WITH(NOLOCK) on Knt_GIDTyp=g2.KnG_GIDTyp AND Knt_GIDNumer=g2.KnG_GIDNumer and  g2.KnG_GIDTyp = 32 ";
                // The customer must belong to the limit group, matched by exact full name, or to
                // any group under it, matched by name plus '/'. Quotes are doubled before the text
                // is placed in the SQL.
                limitWhere = $@"and (CDN.KntGrupaPelnaNazwa(g2.KnG_GrONumer) like '{getSqlString(limitGroupString)}' or CDN.KntGrupaPelnaNazwa(g2.KnG_GrONumer) like '{getSqlString(limitGroupString)}/%') ";
            }

            if (string.IsNullOrWhiteSpace(groupString))
            {
                // With no group filter, every non-archived customer is listed. LastUpdate turns
                // Knt_LastModC seconds into a date from 1990-01-01, which is the inverse of
                // convertToClarion_1990. Null limit parts format as empty text.
                query.AppendFormat("select distinct Knt_Akronim as 'CustomerCode' , DATEADD(SECOND,Knt_LastModC,CONVERT(DATETIME,'1990-01-01',120)) as 'LastUpdate' from cdn.KntKarty {0} where Knt_Archiwalny=0 {1} ", limitJoin, limitWhere);
            }
            else
            {
                // With subGroup set, groupString "Hurt" also matches "Hurt/Region". Without it
                // only "Hurt" matches. DISTINCT removes the duplicates that the group joins
                // produce when a customer is in several groups.
                string subGrStr = subGroup ? $" or CDN.KntGrupaPelnaNazwa(g1.KnG_GrONumer) like '{getSqlString(groupString)}/%'" : null;
                query.AppendFormat("select distinct Knt_Akronim as 'CustomerCode' , DATEADD(SECOND,Knt_LastModC,CONVERT(DATETIME,'1990-01-01',120)) as 'LastUpdate' from cdn.KntKarty WITH(NOLOCK) left outer join cdn.KntGrupy g1 WITH(NOLOCK) on Knt_GIDTyp=g1.KnG_GIDTyp AND Knt_GIDNumer=g1.KnG_GIDNumer and  g1.KnG_GIDTyp = 32 {2} where (CDN.KntGrupaPelnaNazwa(g1.KnG_GrONumer) like '{0}' {1}) and Knt_Archiwalny=0 {3}", getSqlString(groupString), subGrStr, limitJoin, limitWhere);
            }
            if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getCustomerUpdatedList: " + query.ToString(), null);
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }

        private void addWhereAnd(StringBuilder where, string text)
        {
            // The first call on an empty builder adds WHERE and later calls add AND. For example,
            // two calls give " WHERE a AND b". The builder must contain only the clause being
            // built.
            if (where.Length == 0)
                where.Append(" WHERE ");
            else
                where.Append(" AND ");
            where.Append(text);
        }

        public DataTable GetSalesOrderItems(int salesOrderId)
        {
            var query = new StringBuilder();
            // data_realizacji adds ZaE_DataPotwDst days to 1800-12-28, the same day count that
            // convertToClarion produces.
            query.AppendFormat("select *, (DATEADD(day,ZaE_DataPotwDst ,CONVERT(DATETIME,'1800-12-28',120))) as 'data_realizacji' from cdn.ZamElem with(nolock) where ZaE_GIDNumer = {0}", salesOrderId);

            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }
        public DataTable GetInvoiceItems(int invoiceId)
        {
            var query = new StringBuilder();
            // Items come back in ascending TrE_GIDLp order.
            query.AppendFormat("select * from cdn.TraElem with(nolock) where Tre_GIDNumer = {0} order by TrE_GIDLp asc", invoiceId);

            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                return database.getDataTable(query.ToString());
            }
        }

        public List<KeyValuePair<string, string>> getAttributes(int objectId, int objectTypeId, int objectLp)
        {
            var query = new StringBuilder();
            // For single-value attribute classes, the value is Atr_Wartosc with four control
            // characters removed. For multi-value classes it comes from the left-joined history
            // rows, so one attribute can yield several rows with the same name.
            query.AppendFormat(@"
                                                SELECT 
                                                Atr_id,
                                                Atr_ObiTyp,
                                                Atr_ObiFirma,
                                                Atr_ObiNumer, 
                                                Atr_ObiLp,
                                                Atr_ObiSubLp,
                                                Atr_AtrFirma,
                                                Atr_AtrLp,
                                                Atr_AtrNumer,
                                                Atr_AtrTyp,
                                                Atr_AtrSubLp,
                                                Atr_Atkid,
                                                (CASE WHEN AtK_Wielowart = 0 THEN REPLACE(REPLACE(REPLACE(REPLACE([Atr_Wartosc], CHAR(0x1a), ''), CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') ELSE AtH_Wartosc END) as Atr_Wartosc,
                                                AtK_Nazwa,
                                                AtK_Wielowart,
                                                AtH_Wartosc
                                                FROM
                                                CDN.Atrybuty WITH(NOLOCK)
                                                JOIN CDN.AtrybutyKlasy WITH(NOLOCK) ON Atr_AtkId = AtK_ID
                                                LEFT OUTER JOIN CDN.AtrybutyHist WITH(NOLOCK) ON 
                                                Atr_ObiNumer = AtH_ObiNumer AND Atr_ObiFirma = AtH_ObiFirma AND Atr_ObiTyp = AtH_ObiTyp AND Atr_ObiLp = AtH_ObiLp AND Atr_ObiSubLp = AtH_ObiSubLp AND
                                                Atr_Id=AtH_Id AND AtK_Wielowart = 1
                                                WHERE
                                                Atr_ObiNumer = {0} AND Atr_ObiTyp = {1} AND Atr_ObiLp = {2} ", objectId, objectTypeId, objectLp);
            using (AdtOdbc2 database = new AdtOdbc2())
            {
                database.connect(ServerName, UserID, Password, Database, TrustedConnection);
                if (Settings.testMode_saveSqlQuery) logger.Info("SqlQuery - getSalesOrderHeaderListElem: " + query.ToString(), null);
                var atrList = database.getDataTable(query.ToString());
                // Results are name/value pairs in a list, so repeated names from multi-value
                // attributes are all kept. No matching rows gives null, not an empty list.
                if (atrList != null && atrList.Rows.Count > 0)
                {
                    return atrList.AsEnumerable().Select(dr =>
                    {
                        return new KeyValuePair<string, string>(dr.Field<string>("AtK_Nazwa"), dr.Field<string>("Atr_Wartosc"));
                    }).ToList();
                }
                else
                    return null;
            }
        }
    }
}

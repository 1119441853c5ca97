/*
 * Keeps the CDN.WELBELIO_ArticleStock table up to date from ERP change records and exports its
 * rows as XML files. genarateDataToArticleStock handles sync type 1 and then type 2: it reads the
 * last stored version for the workstation, fetches newer WELBELIO_SyncObjects rows, recomputes
 * stock for the distinct article ids, upserts each result through AddOrEditArticleStock, and only
 * then stores the highest version seen. generateArticleQuantityListXMLFromTable reads rows changed
 * since a date back out of that table and writes them to one or more numbered files. Every
 * database call opens its own ODBC connection from the service's connection settings and
 * disconnects in a finally block.
 */
using MivoZa;
using TorvoVel;
using EvraNix;
using Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RalroZa
{
    public partial class RalroZaService
    {
        /// <summary>
        /// Shared by every instance of the partial class, so all sync and export methods write to
        /// the same named log.
        /// </summary>
        public static readonly Logger.ILog logger = new Logger.Logger("WelbelioXlGalnevexAtomStore", true);

        private static string Main_KnG_Akronim = "Grupa Główna";

        /// <summary>
        /// The "Wyświetlaj ilości" argument of CDN.DokSumaStanowTowaru: 2 stock, 3 available.
        /// </summary>
        public enum WyswietlajIlosci : int
        {
            Stany = 2,
            Dostepne = 3,
            // The web service's modes: without reservations the available quantity; with them the
            // stock, from which the reservations (field 2 of the result) are subtracted.
            pokazAktywneDostepne = Dostepne,
            /// <summary>
            /// Aliases share their underlying values, so WszystkieMagazyny and pokazAktywneDostepne
            /// are both 3 and a switch or comparison can't tell them apart; the same holds for the
            /// two members equal to Stany.
            /// </summary>
            WszystkieMagazyny = Dostepne,
            pokazWszystkieFaktyczna = Stany,
            WszystkieMagazynyZRezerwacjami = Stany,
        }

        #region XL_getCategoryDictiononaryValuesSet
        /// <summary>
        /// Returns every column of the CDN.Slowniki rows in one category, optionally narrowed to
        /// one string value.
        /// </summary>
        public DataTable getCategoryDictiononaryValues(string SLW_Kategoria, string SLW_WartoscS = null)
        {
            List<OdbcParameter> parameters = new List<OdbcParameter>();
            // The ? placeholders are positional, so parameters must be added in the same order as
            // their ? appear in the SQL; the @ names are not what binds them.
            parameters.Add(new OdbcParameter("@SLW_Kategoria", SLW_Kategoria));

            StringBuilder Query = new StringBuilder(@"select *
                                                from
                                                CDN.Slowniki
                                                WHERE
                                                SLW_Kategoria = ?");
            // Only null skips the value filter; any non-null string, including an empty one, adds
            // the extra condition and its parameter.
            if (SLW_WartoscS != null)
            {
                // The line break keeps the AND clause apart from the preceding ? in the built SQL
                // text.
                Query.AppendLine();
                Query.AppendLine(@"AND SLW_WartoscS = ?");
                parameters.Add(new OdbcParameter("@SLW_WartoscS", SLW_WartoscS));
            }


            // Uses its own connection rather than getDataTable, with the same settings and
            // disconnect-in-finally pattern.
            using (AdtOdbc2 connection = new MivoZa.AdtOdbc2())
            {
                try
                {
                    connection.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    return connection.getDataTable(Query.ToString(), parameters);
                }
                finally
                {
                    connection.disconnect();
                }
            }

        }
        #endregion

        /// <summary>
        /// Reads the staged stock rows for one workstation whose LastUpdate is at or after
        /// lastSyncDate, with the four listed characters removed from each text column so they
        /// don't reach the XML output.
        /// </summary>
        public DataTable GetArticleQuantityFromTable(DateTime lastSyncDate, int WsId, List<string> wCodes)
        {
            List<OdbcParameter> parmiters = new List<OdbcParameter>();
            parmiters.Add(new OdbcParameter() { DbType = DbType.DateTime, ParameterName = "@lastSyncDate", Value = lastSyncDate });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@WsId", Value = WsId });

            string Query = @"SELECT  
                               REPLACE(REPLACE(REPLACE(REPLACE(Code, CHAR(0x1a), ''),CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as Code
                              ,REPLACE(REPLACE(REPLACE(REPLACE(EAN, CHAR(0x1a), ''),CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as EAN
                              ,[Quantity]
                              ,REPLACE(REPLACE(REPLACE(REPLACE(Unit, CHAR(0x1a), ''),CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as Unit
                              ,REPLACE(REPLACE(REPLACE(REPLACE(Warehouse, CHAR(0x1a), ''),CHAR(0x1b), ''), CHAR(0x1e), ''),CHAR(0x1f), '') as Warehouse
                              ,ArticleId
                          FROM [CDN].[WELBELIO_ArticleStock]
                          WHERE LastUpdate >= ? AND WsId = ?";

            // Without warehouse codes only the rows stored with a NULL warehouse are returned;
            // with codes only rows for those warehouses, so the two kinds of row are never mixed
            // in one result.
            if (wCodes == null || wCodes.Count == 0)
            { Query += @" AND [Warehouse] IS NULL";}
            else
            {
                // One ? per code, e.g. wCodes ["A","B"] gives "IN (?,?)" and the two values are
                // bound third and fourth, after the date and the workstation id.
                Query +=  @" AND [Warehouse] IS NOT NULL AND [Warehouse] IN ("+ String.Join(",",wCodes.Select(x=> "?")) + ")";
                foreach (string code in wCodes)
                    parmiters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Warehouse", Value = (object)code ?? DBNull.Value });
            }

            return getDataTable(Query, parmiters);

        }

        /// <summary>
        /// Counts exactly the rows GetArticleQuantityFromTable would return, so its WHERE clause
        /// has to be kept in step with that method.
        /// </summary>
        public int GetArticleQuantityCountFromTable(DateTime lastSyncDate, int WsId, List<string> wCodes)
        {
            List<OdbcParameter> parmiters = new List<OdbcParameter>();
            parmiters.Add(new OdbcParameter() { DbType = DbType.DateTime, ParameterName = "@lastSyncDate", Value = lastSyncDate });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@WsId", Value = WsId });

            string Query = @"SELECT COUNT(*)
                          FROM [CDN].[WELBELIO_ArticleStock]
                          WHERE LastUpdate >= ? AND WsId = ?";

            if (wCodes == null || wCodes.Count == 0)
            { Query += @" AND [Warehouse] IS NULL"; }
            else
            {
                Query += @" AND [Warehouse] IS NOT NULL AND [Warehouse] IN (" + String.Join(",", wCodes.Select(x => "?")) + ")";
                foreach (string code in wCodes)
                    parmiters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Warehouse", Value = (object)code ?? DBNull.Value });
            }
            

            // SQL Server types COUNT(*) as int, which makes this unboxing cast valid; the query
            // always yields one row.
            return (int)getDataTable(Query, parmiters).Rows[0][0];

        }


        /// <summary>
        /// Writes the rows from GetArticleQuantityFromTable as Article elements under an Articles
        /// root, naming each file base_N.ext next to saveTo, e.g. "C:\out\stock.xml" gives
        /// "C:\out\stock_1.xml", "C:\out\stock_2.xml" and so on.
        /// </summary>
        public void generateArticleQuantityListXMLFromTable(DateTime lastSyncDate, int WsId, string saveTo, List<string> wCodes, int xmlMaxItemsCount = 0)
        {
            string directory = Path.GetDirectoryName(saveTo);
            string fileName = Path.GetFileName(saveTo);
            string extension = Path.GetExtension(fileName);
            string fileNameWE = Path.GetFileNameWithoutExtension(fileName);
            // Counts the files written so far; the catch block reuses it to name the error file.
            int fileNumber = 0;

            try
            {


                Console.WriteLine(DateTime.Now.ToString() + " Pobieranie stanów magazynowych dla artykułów...");

                var logTable = GetArticleQuantityFromTable(lastSyncDate, WsId, wCodes);

                int itemCounter = 0;

                XElement root = new XElement("Articles");
                for (int i = 0; i < logTable.Rows.Count; i++)
                {
                    DataRow row = logTable.Rows[i];


                    // The mag element is written only when warehouse codes were given, since only
                    // then do the rows carry a warehouse.
                    if (wCodes == null || wCodes.Count == 0)
                    {
                        // The int and decimal casts need the ArticleId and Quantity columns to be
                        // those types and non-null; otherwise an InvalidCastException is raised
                        // and handled by the catch block.
                        XElement articleElement1 = new XElement("Article",
                       new XElement("id", (int)row["ArticleId"]),
                      new XElement("code", row["Code"].ToString()),
                      new XElement("ean", row["EAN"].ToString()),
                      new XElement("quantity", (decimal)row["Quantity"]),
                      new XElement("unit", row["Unit"].ToString())
                );
                        root.Add(articleElement1);
                    }
                    else
                    {
                        XElement articleElement1 = new XElement("Article",
                       new XElement("id", (int)row["ArticleId"]),
                      new XElement("code", row["Code"].ToString()),
                      new XElement("ean", row["EAN"].ToString()),
                      new XElement("quantity", (decimal)row["Quantity"]),
                      new XElement("unit", row["Unit"].ToString()),
                      new XElement("mag", row["Warehouse"].ToString())
                );
                        root.Add(articleElement1);
                    }

                    itemCounter++;

                    // With a positive limit the root is flushed to a new file when it holds that
                    // many items or on the last row, e.g. 5 rows with limit 2 give _1 (rows 1–2),
                    // _2 (rows 3–4) and _3 (row 5).
                    if (xmlMaxItemsCount > 0)
                    {
                        if (itemCounter >= xmlMaxItemsCount || (i + 1) == logTable.Rows.Count)
                        {
                            fileNumber++;
                            string path = directory + @"\" + fileNameWE + "_" + fileNumber.ToString() + extension;
                            root.Save(path);
                            // A fresh root is started after each save so rows already written
                            // don't repeat in the next file.
                            root = new XElement("Articles");
                            itemCounter = 0;
                        }
                    }

                }

                // Without a limit everything goes to a single _1 file, written even when there are
                // no rows; with a positive limit and no rows no file is written at all.
                if (xmlMaxItemsCount <= 0)
                {
                    fileNumber++;
                    string path = directory + @"\" + fileNameWE + "_" + fileNumber.ToString() + extension;
                    root.Save(path);
                }

                Console.WriteLine(DateTime.Now.ToString() + " Zakończono generownaie stanów magazynowych dla artykułów...");


            }
            catch (Exception e)
            {
                logger.Error(e);
                // The error document is saved under the number of the last file written, so after
                // a chunk has been saved it takes that chunk's path and replaces it; before any
                // file is written, fileNumber is 0 and is passed through GetOneWhenZero.
                string fileNamePath = directory + @"\" + fileNameWE + "_" + GetOneWhenZero(fileNumber).ToString() + extension;

                SaveExceptionToFile(e, fileNamePath);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + e.Message);
            }
        }

        private void SaveExceptionToFile(Exception ex, String saveAS)
        {
           // Saves the document that getReturnXML_XmlDataDocument builds from the full exception
           // text in place of the expected export file.
           getReturnXML_XmlDataDocument(false, ex.ToString(), -3).Save(saveAS);
        }

        /// <summary>
        /// Pisze dane do tabelki
        /// </summary>
        public void genarateDataToArticleStock(string saveTo, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0,
            string attributeName_TRUE = null, int articleQuantityLp = 0, string attributeName_BlokadaTowaru = null, bool getArticleQuanityOnZSWithLock = false,
            string excludeWarehouseCodeString = null, WyswietlajIlosci wyswietlajIlosci = WyswietlajIlosci.Stany, string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = null,
            string customWhereCondition = null, bool includeReservations = false, string articleCode = null, bool printDetails = false, bool saveHistory = false,
            bool addReplacementStockQuanity = false, bool addRecipeStockQuanity = false, int? mAG_GIDNumer = null, bool forceLoadFull = false, int WsId = 1, List<string> warehouseCodes = null)
        {
            // Type 1 covers the stock rows that copyStockToSyncObjects takes from CDN.TwrZasoby
            // and type 2 the reservations from CDN.Rezerwacje; each type keeps its own stored
            // version.
            List<int> typesList = new List<int>();

            typesList.Add(1);
            typesList.Add(2);

            foreach (var type in typesList)
            {

                long Version = 0;

                // A full load refreshes WELBELIO_SyncObjects from the source tables and keeps
                // Version at 0; being inside the loop, the refresh runs once for each type.
                if (forceLoadFull)
                {
                    copyStockToSyncObjects();
                }
                else
                {
                    // Needs a WELBELIO_SyncObjectsVersion row for this workstation and type,
                    // otherwise GetVersion throws and the whole sync stops.
                    Version = GetVersion(WsId, type);
                }

                List<SyncObject> syncObject = GetSyncObjects(Version, type);

                if (syncObject.Count != 0)
                {

                    // ObjectId holds the article number, so several changed warehouse or
                    // reservation rows for one article collapse into a single id to recompute.
                    List<int> TwrIdList = syncObject.Select(x => x.ObjectId).Distinct().ToList();
                    // Taken before any upsert but saved only after all of them, so if an upsert
                    // throws the stored version stays the same and the same objects are fetched
                    // again on the next run.
                    long LastestVersion = syncObject.Max(x => x.Version);

                    List<ArticleStock> articleStockList = new List<ArticleStock>();

                    // A non-empty warehouse list selects the per-warehouse generator; otherwise
                    // the list variant is used.
                    if (warehouseCodes != null && warehouseCodes.Count != 0)
                    {
                        articleStockList = generateArticleQuantityOnWarehouseListToTable(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount,
                            attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock,
                            excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                            customWhereCondition, includeReservations, articleCode, printDetails, saveHistory,
                            addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, warehouseCodes, TwrIdList);
                    }
                    else
                    {
                         articleStockList = generateArticleQuantityListToTable(saveTo, articleGroup, subArticleGroup, xmlMaxItemsCount,
                            attributeName_TRUE, articleQuantityLp, attributeName_BlokadaTowaru, getArticleQuanityOnZSWithLock,
                            excludeWarehouseCodeString, wyswietlajIlosci, attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                            customWhereCondition, includeReservations, articleCode, printDetails, saveHistory,
                            addReplacementStockQuanity, addRecipeStockQuanity, mAG_GIDNumer, TwrIdList);

                    }


                    // Each stock row is written with its own stored-procedure call and its own
                    // connection.
                    foreach (ArticleStock stock in articleStockList)
                    {
                        AddOrEditArticleStock(stock, WsId);
                    }

                    UpdateVersion(WsId, type, LastestVersion);
                }

            }      
        }

        #region Sync Version
        /// <summary>
        /// Reads the SYS_ID 3 value of CDN.SystemCDN and parses it as a version; a missing row or
        /// text the Version constructor can't parse throws.
        /// </summary>
        public Version GetERPVersion()
        {
            var version = (string)getDataTable(@" SELECT TOP 1 [SYS_Wartosc] FROM [CDN].[SystemCDN] WITH (NOLOCK) WHERE SYS_ID = 3 ").Rows[0][0];

            Version newVersion = new Version(version);

            return newVersion;

        }

        public long GetVersion(int idWs, int TypeId)
        {
            List<int> results = new List<int>();

            List<OdbcParameter> parmiters = new List<OdbcParameter>();
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@TypeId", Value = TypeId });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@WsId", Value = idWs });

            // A matching row in WELBELIO_SyncObjectsVersion must exist for each workstation and
            // type, or Rows[0] throws. The cast needs the column to be bigint.
            var LocalVersion = (long)getDataTable(@"SELECT TOP 1 [LastVersion] FROM [CDN].[WELBELIO_SyncObjectsVersion] WHERE TypeId = ? AND WsId = ?", parmiters).Rows[0][0];

            return LocalVersion;
        }

        /// <summary>
        /// The parameters follow the order of the three ? in the statement; with no matching row
        /// the UPDATE changes nothing and adds no row, so the version isn't saved.
        /// </summary>
        public void UpdateVersion(int idWs, int TypeId, long version)
        {
            List<int> results = new List<int>();

            List<OdbcParameter> parmiters = new List<OdbcParameter>();
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int64, ParameterName = "@LastVersion", Value = version });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@TypeId", Value = TypeId });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@WsId", Value = idWs });


            executeNoQuery(@"UPDATE [CDN].[WELBELIO_SyncObjectsVersion] SET [LastVersion] = ? WHERE TypeId = ? AND WsId = ?", parmiters);
        }

        /// <summary>
        /// Runs the WELBELIO_GetSyncObjects procedure with a version and a type and maps every
        /// returned row to a SyncObject.
        /// </summary>
        public List<SyncObject> GetSyncObjects(long Version, int TypeId)
        {
            List<SyncObject> results = new List<SyncObject>();

            List<OdbcParameter> parmiters = new List<OdbcParameter>();
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int64, ParameterName = "@Version", Value = Version });
            parmiters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@TypeId", Value = TypeId });


            foreach (DataRow dr in getDataTable("[CDN].[WELBELIO_GetSyncObjects] ?,? ", parmiters).Rows)
            {

                // Version and ObjectId are cast directly, so they must be bigint and int and never
                // NULL; the other three columns go through Field<int?> and map NULL to null.
                results.Add(new SyncObject()
                {
                    Version = (long)dr["Version"],
                    ObjectId = (int)dr["ObjectId"],
                    ObjectTypeId = dr.Field<int?>("ObjectTypeId"),
                    Object2Id = dr.Field<int?>("Object2Id"),
                    Object2TypeId = dr.Field<int?>("Object2TypeId")
                });
            }

            return results;
        }

        /// <summary>
        /// Returns the database server's clock, not the local machine's.
        /// </summary>
        public DateTime GetDateTimeSql()
        {
            var version = (DateTime)getDataTable(@" SELECT GETDATE() ").Rows[0][0];
            return version;
        }

        #endregion
        #region Lista Stanow


        /// <summary>
        /// Upserts one stock row for a workstation through WELBELIO_AddOrUpdateArticleStock.
        /// </summary>
        public void AddOrEditArticleStock(ArticleStock articleStock, int wsId)
        {

            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@WsId", Value = wsId });
            parameters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Code", Value = articleStock.Code });
            parameters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Ean", Value = articleStock.EAN });

            // A "-" quantity is stored as 0; this changes the caller's ArticleStock object as
            // well.
            if (articleStock.Quantity == "-")
            {
                articleStock.Quantity = "0";
            }

            // Convert.ToDecimal parses with the current culture, so the quantity text must use
            // that culture's decimal separator or it throws; a null string gives 0.
            parameters.Add(new OdbcParameter() { DbType = DbType.Decimal, ParameterName = "@Quantity", Value = Convert.ToDecimal(articleStock.Quantity) });
            parameters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Unit", Value = articleStock.Unit });

            // A null warehouse is sent as DBNull, producing the rows that
            // GetArticleQuantityFromTable selects when it is called without warehouse codes.
            if (articleStock.Warehouse == null)
            {
                parameters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Warehouse", Value = DBNull.Value });
            }
            else
            {
                parameters.Add(new OdbcParameter() { DbType = DbType.String, ParameterName = "@Warehouse", Value = articleStock.Warehouse});
            }

            parameters.Add(new OdbcParameter() { DbType = DbType.Int32, ParameterName = "@ArticleId", Value = articleStock.Id });


            // The seven ? are bound by position: WsId, Code, Ean, Quantity, Unit, Warehouse,
            // ArticleId, so that order must match the procedure's parameter order.
            executeNoQuery(@"[CDN].[WELBELIO_AddOrUpdateArticleStock] 
                              ?
                              ,?
                              ,?
                              ,?
                              ,?  
                              ,?
                              ,?", parameters);
        }


        #region Copy Stock

        /// <summary>
        /// Refreshes WELBELIO_SyncObjects in one batch: it first updates existing type 1 rows
        /// matched on FId1/FId2 against TwZ_DstNumer/TwZ_MagNumer and type 2 rows matched on FId1
        /// against Rez_GIDNumer with FId2 NULL, and then inserts the source rows that have no match
        /// yet. Running the updates first keeps the freshly inserted rows from being updated again
        /// in the same batch.
        /// </summary>
        public void copyStockToSyncObjects()
        {
            executeNoQuery(@"

                    
                       UPDATE [CDN].[WELBELIO_SyncObjects]
                    SET [ObjectId]= TT.[TwZ_TwrNumer],
                        [ObjectTypeId]= TT.[TwZ_TwrTyp],
                        [Object2Id]= TT.[TwZ_MagNumer],
                        [Object2TypeId]= TT.[TwZ_MagTyp]
                    FROM
                      (SELECT [TwZ_TwrNumer]
	                      ,[TwZ_TwrTyp]
                          ,[TwZ_MagNumer]
                          ,[TwZ_MagTyp] 
                          ,TwZ_DstNumer
	                                           
                    FROM [CDN].[TwrZasoby]
                     ) TT
                    WHERE TT.[TwZ_DstNumer] = [CDN].[WELBELIO_SyncObjects].[FId1]
                      AND  TT.[TwZ_MagNumer] = [CDN].[WELBELIO_SyncObjects].[FId2]
                      AND [CDN].[WELBELIO_SyncObjects].TypeId = 1


                    UPDATE [CDN].[WELBELIO_SyncObjects]
                    SET [ObjectId]= TT.[Rez_TwrNumer],
                        [ObjectTypeId]= TT.[Rez_TwrTyp],
                        [Object2Id]= TT.[Rez_MagNumer],
                        [Object2TypeId]= TT.[Rez_MagTyp]
                    FROM
                      (SELECT [Rez_TwrNumer]
	                      ,[Rez_TwrTyp]
                          ,[Rez_MagNumer]
                          ,[Rez_MagTyp] 
                          ,Rez_GIDNumer
	                      ,NULL id                        
                    FROM [CDN].[Rezerwacje] 
                     ) TT
                    WHERE TT.[Rez_GIDNumer] = [CDN].[WELBELIO_SyncObjects].[FId1]
                      AND [CDN].[WELBELIO_SyncObjects].[FId2] IS NULL
                      AND [CDN].[WELBELIO_SyncObjects].TypeId = 2


                                
                    INSERT INTO CDN.WELBELIO_SyncObjects (FId1,FId2,TypeId,ObjectId,ObjectTypeId,Object2Id,Object2TypeId)
                    SELECT TwZ_DstNumer
	                      ,TwZ_MagNumer
	                      ,1
                          ,[TwZ_TwrNumer]
                          ,[TwZ_TwrTyp]
                          ,[TwZ_MagNumer]
                          ,[TwZ_MagTyp]
                    FROM [CDN].[TwrZasoby]
	                LEFT JOIN [CDN].[WELBELIO_SyncObjects] SO ON  TwZ_DstNumer = SO.[FId1] AND TwZ_MagNumer = SO.[FId2] AND SO.TypeId =1
                    WHERE SO.[FId1] IS NULL

                    INSERT INTO CDN.WELBELIO_SyncObjects (FId1,FId2,TypeId,ObjectId,ObjectTypeId,Object2Id,Object2TypeId)
                    SELECT Rez_GIDNumer
	                      ,NULL
	                      ,2
                          ,[Rez_TwrNumer]
	                      ,[Rez_TwrTyp]
                          ,[Rez_MagNumer]
                          ,[Rez_MagTyp]                          
                    FROM [CDN].[Rezerwacje]  
                    LEFT JOIN [CDN].[WELBELIO_SyncObjects] SO ON Rez_GIDNumer = SO.[FId1]  AND SO.[FId2] IS NULL AND SO.TypeId = 2       
					WHERE SO.[FId1] IS NULL

                ", null);
        }

        #endregion

        #endregion
        #region DataBaseConnection


        /// <summary>
        /// Runs a statement with no result set on a new connection; the finally block disconnects
        /// even when the statement throws.
        /// </summary>
        private void executeNoQuery(string query, List<OdbcParameter> parameters = null)
        {
            using (AdtOdbc2 connection = new MivoZa.AdtOdbc2())
            {
                try
                {
                    connection.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    connection.executeQuery(query, parameters);
                }
                finally
                {
                    connection.disconnect();
                }
            }
        }


        /// <summary>
        /// Runs a query on a new connection and returns its first result as a DataTable; callers
        /// that index Rows[0] need the query to return a row.
        /// </summary>
        private DataTable getDataTable(string query, List<OdbcParameter> parameters = null)
        {
            using (AdtOdbc2 connection = new MivoZa.AdtOdbc2())
            {
                try
                {
                    connection.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    return connection.getDataTable(query, parameters);
                }
                finally
                {
                    connection.disconnect();
                }
            }

        }

        #endregion
        /// <summary>
        /// Finds the document for a courier waybill and returns the ObjectId of the first row the
        /// second function gives, or null when nothing matches.
        /// </summary>
        public int? GetDocumentByWaybill(string waybill, RalroZa.Custom_Objects.CourierType courierType)
        {

            // The second SELECT runs only when the first function found a document, so for an
            // unknown waybill the batch returns no result set.
            string query = @"
	                                DECLARE @DocumentId INT
	                                DECLARE @DocumentTypeId INT
	                                SELECT 
		                                @DocumentId = DocumentId,
		                                @DocumentTypeId = DocumentType
	                                 FROM [CDN].[WELBELIO_GetDocumentByShipmentWaybill] (
                                   ?
                                  ,?)

                                  IF(@DocumentId IS NOT NULL)
                                  BEGIN
	                                SELECT * FROM [CDN].[WELBELIO_GetSalesDocumentIdByDocumentId] (
	                                   @DocumentId
	                                  ,@DocumentTypeId)
                                  END
                                ";

            using (AdtOdbc2 connection = new MivoZa.AdtOdbc2())
            {
                try
                {
                    connection.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    // The waybill is added first and the courier name second, matching the order
                    // of the two ? in the batch.
                    var parameters = new List<OdbcParameter> { new OdbcParameter("@Waybill", waybill) };
                    var courierName = string.Empty;

                    // Courier types not listed here are passed as string.Empty.
                    switch (courierType)
                    {
                        case RalroZa.Custom_Objects.CourierType.DHL:
                            courierName = "DHL";
                            break;
                        case RalroZa.Custom_Objects.CourierType.InPost:
                            courierName = "INPOST";
                            break;
                        case RalroZa.Custom_Objects.CourierType.DPD:
                            courierName = "DPD";
                            break;
                        case RalroZa.Custom_Objects.CourierType.ENPP:
                            courierName = "ENPP";
                            break;
                        case RalroZa.Custom_Objects.CourierType.GLS_CZ:
                            courierName = "GLS_CZ";
                            break;
                        case RalroZa.Custom_Objects.CourierType.GLS_HU:
                            courierName = "GLS_HU";
                            break;
                        case RalroZa.Custom_Objects.CourierType.GLS_RO:
                            courierName = "GLS_RO";
                            break;
                        case RalroZa.Custom_Objects.CourierType.GLS_SK:
                            courierName = "GLS_SK";
                            break;
                    }

                    parameters.Add(new OdbcParameter("@CourierType", courierName));

                    DataTable dt = connection.getDataTable(query, parameters);

                    // Both a null table and an empty one mean no document was found.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return dt.Rows[0].Field<int?>("ObjectId");
                    }

                    return null;


                }
                finally
                {
                    connection.disconnect();
                }
            }
        }
    }
}

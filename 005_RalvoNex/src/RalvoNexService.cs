/*
 * Reads and writes records in a SQL Server database over ODBC: two group lists with their change
 * values, document headers and lines, status lookups of documents found through a text attribute,
 * links between related documents, stored binary files and task rows. Each database method opens
 * its own AdtOdbc2 connection with the server, credentials and database kept by the constructor
 * and the "{SQL Server}" driver, runs one query or batch, and returns a DataTable, a single value
 * or a status code. The status lookups share one pattern: 1 when a header row is found, -1 when
 * none is, -2 on an exception. Their out status comes from TrN_ZwroconoCalaIlosc when that is 2, 3
 * or 4, and from TrN_Bufor otherwise. Printing is handed to EvraNixPrintService, and
 * generateArticlePriceListXML turns a price table into one or more numbered XML files.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using log4net;
using log4net.Config;
using System.Diagnostics;
using System.Net.Mail;
using System.Timers;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Collections.Concurrent;
using RalvoNex.Custom_Objects;
using TorvoVel;
using Newtonsoft.Json.Linq;
using System.Net.Mime;

namespace RalvoNex
{
    using MivoZa;
    using EvraNix;
    using Logger;
    public partial class RalvoNexService
    {
        private const char xlmNodeSpChar = '_';

        /// <summary>
        /// Only stores the connection settings; no connection is opened here. Every query method
        /// below passes these values to AdtOdbc2.connect, so they must be set before any of them is
        /// called. With the defaults, all strings are empty and trustedConnection is true.
        /// </summary>
        public RalvoNexService(string serverName = "", string userID = "", string password = "", string database = "", bool trustedConnection = true, string databaseConfiguration = "")
        {
            this.ServerName = serverName;
            this.UserID = userID;
            this.Password = password;
            this.Database = database;
            this.TrustedConnection = trustedConnection;
            this.DatabaseConfiguration = databaseConfiguration;
        }


        /// <summary>
        /// Uses the highest TwG_CzasModyfikacji among type -16 group rows as a version value, so
        /// any row whose value rises changes the result. The finally block calls disconnect even
        /// when the query throws; the exception itself still reaches the caller.
        /// </summary>
        public int? GetGroupCurrentVersion()
        {
            string query = @"SELECT MAX(TwG_CzasModyfikacji) FROM   cdn.[TwrGrupy] WITH(NOLOCK) WHERE [TwG_GIDTyp] = -16";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                try
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    var dt = dbo.getDataTable(query);

                    // MAX over no matching rows yields SQL NULL, which Field<int?> turns into null
                    // rather than throwing.
                    return dt.Rows[0].Field<int?>(0);
                }
                finally
                {
                    dbo.disconnect();
                }
            }
        }

        /// <summary>
        /// The value is a COUNT of type 31 rows. It changes only when rows are added or removed,
        /// and because COUNT never returns NULL the result is never null.
        /// </summary>
        public int? GetKntGroupCurrentVersion()
        {
            string query = @"SELECT COUNT(Gru_GruID) FROM CDN.Grupy WITH(NOLOCK) WHERE Gru_Typ = 31";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                try
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    var dt = dbo.getDataTable(query);

                    return dt.Rows[0].Field<int?>(0);
                }
                finally
                {
                    dbo.disconnect();
                }
            }
        }

        /// <summary>
        /// Returns Id, ParentId, Code and Name for type -16 group rows, leaving out the row whose
        /// TwG_TwGID is 0. Unlike the version methods, disconnect is not called; only the using
        /// block's Dispose runs.
        /// </summary>
        public DataTable GetGroup()
        {
            string query= @"   SELECT TwG_GIDNumer Id, TwG_GrONumer ParentId,G.TwG_Kod Code ,TwG_Nazwa Name 
                                FROM cdn.[TwrGrupy] G WITH(NOLOCK)
                                WHERE G.[TwG_GIDTyp] = -16 AND TwG_TwGID !=0 ";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var dt = dbo.getDataTable(query);

                return dt;
            }
        }

        /// <summary>
        /// Returns the raw Gru_GruID, Gru_Nazwa and Gru_Opis columns of type 31 rows, with the same
        /// connection handling as GetGroup.
        /// </summary>
        public DataTable GetKntGroup()
        {
            string query = @"SELECT Gru_GruID, Gru_Nazwa, Gru_Opis FROM CDN.Grupy WITH(NOLOCK) WHERE Gru_Typ = 31";

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var dt = dbo.getDataTable(query);

                return dt;
            }
        }

        /// <summary>
        /// Counts headers of type 302 or 320 with the given TrN_TrNID. IdDoc is an int, so it is
        /// formatted into the SQL as plain digits.
        /// </summary>
        public bool invoiceExists(int IdDoc)
        {
            try
            {
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    string query = String.Format("Select count(*) from CDN.TraNag with(nolock) where TrN_TypDokumentu in (302, 320) and TrN_TrNID ={0}", IdDoc);

                    DataTable dt = dbo.getDataTable(query);
                    if (dt != null)
                    {
                        int exists = (int)dt.Rows[0][0];
                        // Only a count of exactly 1 gives true. For example, a count of 0 or 2
                        // both give false.
                        if (exists == 1)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;

                }
            }
            catch
            {
                // Any exception, including a failed connection, is reported as false, so callers
                // cannot tell an error apart from a missing document.
                return false;
            }
        }

        public int AddTask(Custom_Objects.Task task)
        {
            var query = @"
                DECLARE @taskDt TABLE(TaskId int)

                INSERT INTO[WelbelioWF].[Task]
                            (
                            [ProcessActionId]                         
                            ,[ProcessScheduleDate]                         
                            ,[ProcessObjectId]
                            ,[ProcessObjectTypeId]
                            ,[ProcessObject2Id]
                            ,[ProcessType2Id]
                            ,[SystemUserId]
                            ,[ExternalUsername] 
                            ,[ProcessPriority])
	                    OUTPUT INSERTED.Id INTO @taskDt(TaskId)
                        VALUES
                            ( 
                              (Select Id FROM [WelbelioWF].[ProcessAction] WHERE ProcessModuleId = ? AND ActionCode = ?)
                            , ? 
                            , ?
                            , ?
                            , ?
                            , ?
                            , ?
                            , ? 
                            , ?)

                SELECT TaskId FROM @taskDt";

            // ODBC binds '?' markers by position, not by name, so the order of Params.Add calls
            // must match the order of the markers in the query. The first two fill the
            // ProcessAction subquery, and the remaining eight follow the column list.
            List<OdbcParameter> Params = new List<OdbcParameter>();

            Params.Add(new OdbcParameter("@ProcessModuleId", task.ProcessModuleId));
            Params.Add(new OdbcParameter("@ActionCode", task.ActionCode));

            // Every nullable field sends DBNull.Value when empty. This keeps the number and order
            // of parameters fixed whatever the task contains.
            if (task.ProcessScheduleDate.HasValue)
                Params.Add(new OdbcParameter("@ProcessScheduleDate", task.ProcessScheduleDate));
            else
                Params.Add(new OdbcParameter("@ProcessScheduleDate", DBNull.Value));

            if (task.ProcessObjectId.HasValue)
                Params.Add(new OdbcParameter("@ProcessObjectId", task.ProcessObjectId.Value));
            else
                Params.Add(new OdbcParameter("@ProcessObjectId", DBNull.Value));

            if (task.ProcessObjectTypeId.HasValue)
                Params.Add(new OdbcParameter("@ProcessObjectTypeId", task.ProcessObjectTypeId.Value));
            else
                Params.Add(new OdbcParameter("@ProcessObjectTypeId", DBNull.Value));

            if (task.ProcessObject2Id.HasValue)
                Params.Add(new OdbcParameter("@ProcessObject2Id", task.ProcessObject2Id.Value));
            else
                Params.Add(new OdbcParameter("@ProcessObject2Id", DBNull.Value));

            if (task.ProcessType2Id.HasValue)
                Params.Add(new OdbcParameter("@ProcessType2Id", task.ProcessType2Id));
            else
                Params.Add(new OdbcParameter("@ProcessType2Id", DBNull.Value));

            if (task.SystemUserId.HasValue)
                Params.Add(new OdbcParameter("@SystemUserId", task.SystemUserId.Value));
            else
                Params.Add(new OdbcParameter("@SystemUserId", DBNull.Value));

            // An empty or whitespace-only ExternalUsername is stored as NULL, not as an empty
            // string.
            if(!String.IsNullOrWhiteSpace(task.ExternalUsername))
                Params.Add(new OdbcParameter("@ExternalUsername", task.ExternalUsername));
            else
                Params.Add(new OdbcParameter("@ExternalUsername", DBNull.Value));

            Params.Add(new OdbcParameter("@ProcessPriority", task.ProcessPriority));

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var dt = dbo.getDataTable(query, Params);
                // -3 signals that the batch returned no TaskId row (or a null table), as opposed
                // to a real Id.
                if (dt == null || dt.Rows.Count == 0)
                    return -3;

                return dt.Rows[0].Field<int>("TaskId");
            }

        }

        #region [Printing]
        /// <summary>
        /// Passes the Printing fields to EvraNixPrintService.Save, stamped with the current local
        /// time, and returns Save's result unchanged.
        /// </summary>
        public int AddPrinting(Printing printing)
        {
            int result = EvraNixPrintService.Save(
                                printing.PrintData, 
                                printing.ObjectId, 
                                printing.ObjectTypeId, 
                                printing.Object2Id, 
                                printing.ObjectType2Id, 
                                printing.ModuleId, 
                                printing.FileName, 
                                DateTime.Now, 
                                printing.PrintingType, 
                                printing.CopiesNo,
                                false,
                                printing.ExternalPrinterName,
                                null,
                                null,
                                null,
                                false
                                );

            return result;
        }
        #endregion

        /// <summary>
        /// Returns the lines (TraElem rows) of one header, selected by TrE_TrNId, with their item
        /// name, EAN, code, rate, price and currency columns.
        /// </summary>
        public DataTable getDocumentElementsbyId(int documentId)
        {
            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                var sql = String.Format("SELECT " +
                    "[TrE_TrEID]," +
                    "[TrE_TrNId]," +
                    "[TrE_Lp]," +
                    "[TrE_TwrNazwa]," +
                    "[TrE_TwrEAN]," +
                    "[TrE_TwrKod]," +
                    "[TrE_Stawka]," +
                    "[TrE_CenaWWD]," +
                    "[TrE_Waluta] " +
                    "FROM [CDN].[TraElem] with(nolock) " +
                    "WHERE TrE_TrNId = {0}", documentId);

                var dt = dbo.getDataTable(sql);

                return dt;
            }
        }

        /// <summary>
        /// Same lookup as the four-argument overload with getTrnId false, so status carries the
        /// buffer or return state rather than the header id.
        /// </summary>
        public int getDocumentStatusByFileName(string guid, out int status, out string errorMessage)
        {
            return this.getDocumentStatusByFileName(guid, out status, false, out errorMessage);
        }

        /// <summary>
        /// Finds the first type 308 header that has an attribute coded
        /// Settings.attributeName_PlikXML whose text value equals guid. Return values: 1 = found,
        /// -1 = not found or unreadable, -2 = exception, with its text in errorMessage. The meaning
        /// of status depends on getTrnId.
        /// </summary>
        public int getDocumentStatusByFileName(string guid, out int status, bool getTrnId, out string errorMessage)
        {
            errorMessage = string.Empty;

            status = 0;
            try
            {
                int num;

                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(this.ServerName, this.UserID, this.Password, this.Database, this.TrustedConnection, "{SQL Server}");

                    var query = string.Empty;

                    // The two queries differ in their third column: TrN_ZwroconoCalaIlosc for the
                    // status path, TrN_TrNID for the id path. The later code reads column index 2
                    // in both cases.
                    if (!getTrnId)
                        query = string.Format("select top 1 t.TrN_Bufor, TrN_NumerPelny, TrN_ZwroconoCalaIlosc from cdn.tranag t join cdn.DokAtrybuty da on da.DAt_TrNId = t.TrN_TrNID where da.DAt_Kod = '{0}' and da.[DAt_WartoscTxt] = ? and TrN_TypDokumentu = {1} ", Settings.attributeName_PlikXML, "308");
                    else
                        query = string.Format("select top 1 t.TrN_Bufor, TrN_NumerPelny, t.TrN_TrNID from cdn.tranag t with (nolock) join cdn.DokAtrybuty da with(nolock) on da.DAt_TrNId = t.TrN_TrNID where da.DAt_Kod = '{0}' and da.[DAt_WartoscTxt] = ? and TrN_TypDokumentu = {1} ", Settings.attributeName_PlikXML, "308");

                    List<OdbcParameter> Params = new List<OdbcParameter>();
                    // guid goes in as a parameter rather than being formatted into the SQL. A null
                    // guid is sent as an empty string.
                    Params.Add(new OdbcParameter("@Guid", guid ?? string.Empty));

                    DataTable dt = dbo.getDataTable(query, Params);
                    if (!getTrnId)
                    {
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            try
                            {
                                // A TrN_ZwroconoCalaIlosc of 2, 3 or 4 takes priority and becomes
                                // status. For example, 3 gives status 3 and return value 1. Any
                                // other value, or a value that does not parse, falls through to
                                // TrN_Bufor.
                                if (int.TryParse(dt.Rows[0][2].ToString(), out num))
                                {
                                    switch (num)
                                    {
                                        case 2:
                                        case 3:
                                        case 4:
                                            {
                                                status = num;
                                                return 1;
                                            }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // TryParse writes 0 into status when TrN_Bufor does not parse (a NULL
                            // becomes an empty string), and the method then returns -1.
                            if (int.TryParse(dt.Rows[0][0].ToString(), out status))
                            {
                                return 1;
                            }
                        }
                    }
                    else
                    {
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int trnId;
                            // On the id path the method returns 1 even when TrN_TrNID does not
                            // parse; status then stays 0.
                            if (int.TryParse(dt.Rows[0][2].ToString(), out trnId))
                            {
                                status = trnId;
                            }

                            return 1;
                        }
                    }

                    // Reached when no row matched, or when neither status column parsed.
                    return -1;
                }
            }
            catch (Exception ex)
            {
                // Only the message goes to the console; the full exception text is handed back
                // through errorMessage.
                Console.WriteLine("Błąd getDocumentStatusByFileName: " + ex.Message);
                errorMessage = ex.ToString();
                return -2;
            }
        }

        /// <summary>
        /// Reads the TrR_FaId of the first TraNagRelacje row whose TrR_TrNid is externalReleaseId
        /// and whose TrR_FaTyp is 308. Returns null when no row matches.
        /// </summary>
        public int? getSalesOrderIdByExternalReleaseId(int externalReleaseId)
        {
            int? ret = null;

            try
            {
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    var query = $@"SELECT TOP 1
                                            	[TrR_FaId] AS SalesOrderId
                                            FROM [CDN].[TraNagRelacje] WITH(NOLOCK)
                                            WHERE TrR_TrNid = {externalReleaseId} AND TrR_FaTyp = 308";

                    DataTable dt = dbo.getDataTable(query);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Field<int> throws on a NULL TrR_FaId. The catch below then turns that
                        // into a null result as well.
                        ret = dt.AsEnumerable().Select(r => r.Field<int>("SalesOrderId")).ToList().FirstOrDefault();
                    }

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged to the console and reported as null, the same as "not
                // found".
                Console.WriteLine("getSalesOrderIdByExternalReleaseId: " + ex.Message);

                return ret;
            }
        }

        /// <summary>
        /// The same relation lookup as the method above, but with TrR_FaTyp 306 and an int result.
        /// -1 stands for "none found" and also for any exception.
        /// </summary>
        public int getExternalReleaseIdBySalesOrderId(int orderId)
        {
            int ret = -1;

            try
            {
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    // The join with TraNag keeps only relations whose TrR_FaId points to an
                    // existing header.
                    var query = $@"SELECT TOP 1
                                            	[TrR_FaId] AS ExternalReleaseId
                                            FROM [CDN].[TraNagRelacje] WITH(NOLOCK)
                                            JOIN [CDN].[TraNag] WITH(NOLOCK) ON TrN_TrNID = [TrR_FaId]
                                            WHERE TrR_TrNid = {orderId} AND TrR_FaTyp = 306";

                    DataTable dt = dbo.getDataTable(query);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ret = dt.AsEnumerable().Select(r => r.Field<int>("ExternalReleaseId")).FirstOrDefault();
                    }

                    return ret;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("getExternalReleaseIdBySalesOrderId: " + ex.Message);

                return ret;
            }
        }

        /// <summary>
        /// Looks the document up by attribute without restricting the document type, because
        /// documentTypeId is passed as null.
        /// </summary>
        public int getInvoiceStatusByFileName(string guid, out int status, out int docID, out string errorMessage)
        {
            return getTraNagStatusByFileName(guid, null, out status, out docID, out errorMessage);
        }

        /// <summary>
        /// Locates the type 306 document tied to the type 308 header found by the guid attribute,
        /// and returns its status and id with the same 1 / -1 / -2 codes as the other lookups.
        /// </summary>
        public int getWZStatusByOrderSalesFileName(string guid, out int status, out int docID, out string errorMessage)
        {
            status = 0;
            docID = 0;
            errorMessage = string.Empty;
            try
            {
                int num;
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                    // The batch works in three steps. First it finds the type 308 header as @RoId.
                    // Then it takes the first non-correction type 306 document from
                    // CDN.Powiazania(@RoId, 308) as @WZId. Finally it reads a type 306 header that
                    // either has TrN_FaId = @RoId or is @WZId. If no 308 header matches, both
                    // variables stay NULL, the last SELECT returns no rows, and the method returns
                    // -1.
                    string query = string.Format(@"
                        DECLARE @RoId INT
                        DECLARE @WZId INT

                        SELECT TOP 1 @RoId = TrN_TrNId
                        FROM cdn.tranag t WITH(NOLOCK)
                            JOIN cdn.DokAtrybuty da WITH(NOLOCK) on da.DAt_TrNId = t.TrN_TrNID
                        WHERE da.DAt_Kod = '{0}'
                            AND da.[DAt_WartoscTxt] = ?
                            AND t.[TrN_TypDokumentu] = 308

                        SELECT TOP 1 @WZId = TrN_TrNId
                        FROM CDN.Powiazania(@RoId, 308)
                        WHERE TrN_TypDokumentu = 306
                            AND TrN_Korekta = 0

                        SELECT top 1 t.TrN_Bufor,
                            TrN_NumerPelny,
                            TrN_ZwroconoCalaIlosc,
                            ISNULL(TrN_TrNId, 0)
                        FROM cdn.tranag t WITH(NOLOCK)
                        WHERE(
                                TrN_FaId = @RoId
                                and TrN_TypDokumentu = 306
                            )
                            OR TrN_TrNId = @WZId
                        ", Settings.attributeName_PlikXML);

                    List<OdbcParameter> Params = new List<OdbcParameter>();
                    Params.Add(new OdbcParameter("@Guid", guid ?? string.Empty));

                    DataTable dataTable = dbo.getDataTable(query, Params);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        try
                        {
                            // Column index 2 is TrN_ZwroconoCalaIlosc and index 3 is the ISNULL'd
                            // TrN_TrNId. A value of 2, 3 or 4 in column 2 wins over the TrN_Bufor
                            // value in column 0.
                            if (int.TryParse(dataTable.Rows[0][2].ToString(), out num))
                            {
                                switch (num)
                                {
                                    case 2:
                                    case 3:
                                    case 4:
                                        {
                                            status = num;
                                            // If this cast throws, the empty catch swallows it and
                                            // the TrN_Bufor branch below tries the same cast
                                            // again.
                                            docID = (int)dataTable.Rows[0][3];
                                            return 1;
                                        }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (int.TryParse(dataTable.Rows[0][0].ToString(), out status))
                        {
                            docID = (int)dataTable.Rows[0][3];
                            return 1;
                        }
                    }

                    // -1 leaves status and docID at 0 and errorMessage empty.
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Błąd getInvoiceStatusByFileName: " + ex.Message);
                errorMessage = ex.ToString();
                return -2;
            }
        }


        /// <summary>
        /// Pobiera status dokumentu
        /// </summary>
        /// <param name="id">ID dokumentu w bazie</param>
        /// <param name="documentTypeId">Typ dokumentu</param>
        /// <param name="status">Status dokumentu</param>
        /// <returns>-1 jeżeli dokument nie istnieje, -2 inny błąd</returns>
        public int getTraNagStatusById(int id, int? documentTypeId, out int status)
        {
            status = 0;
            try
            {
                int num;
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    // Looks the header up directly by TrN_TrNID and uses the same column layout
                    // and status rules as the attribute-based lookups, but gives no docID or error
                    // text. A missing row gives -1; an exception gives -2.
                    string query = string.Format("select top 1 t.TrN_Bufor, TrN_NumerPelny, TrN_ZwroconoCalaIlosc, isnull(TrN_TrNId,0) from cdn.tranag t with(nolock) WHERE  [TrN_TrNID] ={0} ", id);
                    DataTable dataTable = dbo.getDataTable(query);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        try
                        {
                            if (int.TryParse(dataTable.Rows[0][2].ToString(), out num))
                            {
                                switch (num)
                                {
                                    case 2:
                                    case 3:
                                    case 4:
                                        {
                                            status = num;
                                            return 1;
                                        }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (int.TryParse(dataTable.Rows[0][0].ToString(), out status))
                        {
                            return 1;
                        }
                    }

                    return -1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Błąd getInvoiceStatusByFileName: " + ex.Message);
                return -2;
            }
        }
       
        
        /// <summary>
        /// General form of the attribute lookup. It matches the attribute through its definition
        /// code in DefAtrybuty (DeA_Kod) rather than through DAt_Kod, and filters on the document
        /// type only when documentTypeId has a value.
        /// </summary>
        public int getTraNagStatusByFileName(string guid, int? documentTypeId,  out int status, out int docID, out string errorMessage)
        {
            status = 0;
            docID = 0;
            errorMessage = string.Empty;
            try
            {
                int num;
                using (AdtOdbc2 dbo = new AdtOdbc2())
                {
                    dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");
                    // The {1} slot becomes either a type filter or a blank. For example,
                    // documentTypeId 306 appends "AND t.[TrN_TypDokumentu] = 306", while null adds
                    // no filter, so the first header of any type whose attribute matches is used.
                    string query = string.Format(@"select
                            top 1 
                            t.TrN_Bufor,
                            TrN_NumerPelny,
                            TrN_ZwroconoCalaIlosc,
                            isnull(TrN_TrNId, 0)
                        from
                             cdn.tranag t with(nolock)
                            join cdn.DokAtrybuty da  with(nolock) on da.DAt_TrNId = t.TrN_TrNID
                            JOIN CDN.DefAtrybuty df with(nolock) on da.DAt_DeAId = df.DeA_DeAId
                        where
                            df.DeA_Kod = '{0}'
                            and da.[DAt_WartoscTxt] = ?
                            {1}", 
                            Settings.attributeName_PlikXML, 
                            documentTypeId.HasValue ? string.Format("  AND t.[TrN_TypDokumentu] = {0} ", documentTypeId.Value) : " ");

                    // Only the guid is bound as an ODBC parameter; the attribute code and the type
                    // are formatted into the text.
                    List<OdbcParameter> Params = new List<OdbcParameter>();
                    Params.Add(new OdbcParameter("@Guid", guid ?? string.Empty));

                    DataTable dataTable = dbo.getDataTable(query, Params);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        try
                        {
                            if (int.TryParse(dataTable.Rows[0][2].ToString(), out num))
                            {
                                switch (num)
                                {
                                    case 2:
                                    case 3:
                                    case 4:
                                        {
                                            status = num;
                                            docID = (int)dataTable.Rows[0][3];
                                            return 1;
                                        }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (int.TryParse(dataTable.Rows[0][0].ToString(), out status))
                        {
                            docID = (int)dataTable.Rows[0][3];
                            return 1;
                        }
                    }

                    return -1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Błąd getInvoiceStatusByFileName: " + ex.Message);
                errorMessage = ex.ToString();
                return -2;
            }
        }

        /// <summary>
        /// Returns the stored bytes of one DaneBinarne row, or null when no row matches. The row is
        /// chosen by id when fileId is positive, and otherwise by DAB_NazwaPliku.
        /// </summary>
        public byte[] getFile(int fileId = 0, string fileName = "")
        {
            byte[] ret = null;

            using (AdtOdbc2 dbo = new AdtOdbc2())
            {
                dbo.connect(ServerName, UserID, Password, Database, TrustedConnection, "{SQL Server}");

                try
                {
                    DataTable dt;
                    string query;

                    // fileId takes priority. With the defaults (0 and ""), the file-name branch
                    // runs with an empty name.
                    if (fileId > 0)
                    {
                        query = string.Format("select top 1 [DAB_Wartosc], [DAB_NazwaPliku], [DAB_Nazwa] from [CDN].[DaneBinarne] where [DAB_DABID] = {0} AND DAB_Wartosc IS NOT NULL ", fileId);
                        dt = dbo.getDataTable(query);
                    }
                    else
                    {
                        query = "select top 1 [DAB_Wartosc], [DAB_NazwaPliku], [DAB_Nazwa] from [CDN].[DaneBinarne] where [DAB_NazwaPliku] = ?  AND DAB_Wartosc IS NOT NULL ";
                        List<OdbcParameter> Params = new List<OdbcParameter>();
                        Params.Add(new OdbcParameter("@FileName", fileName ?? string.Empty));
                        dt = dbo.getDataTable(query, Params);
                    }

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Rows with a NULL DAB_Wartosc are excluded by both queries, so this cast
                        // receives a byte array whenever a row exists.
                        ret = (byte[])dt.Rows[0]["DAB_Wartosc"];
                    }
                }
                finally
                {
                    // connect is called outside the try, so a failed connect skips this disconnect
                    // and reaches the caller directly.
                    dbo.disconnect();
                }

                return ret;

            }
        }

        /// <summary>
        /// Builds packageCount XML files from the rows of GetArticlePriceList. Each file holds
        /// Price elements grouped by ArticleCode, plus a PriceTypes block for the price types in
        /// priceTypeDic. Errors are not rethrown: they are logged, written through
        /// SaveExceptionToFile and shown on the console.
        /// </summary>
        public void generateArticlePriceListXML(string saveTo, int packageCount, string currencyCode, string articleGroup = null, bool subArticleGroup = true, int xmlMaxItemsCount = 0, string ArticleQuantityIsZeroWithoutAttributeCode = null, Dictionary<int, string> priceTypeDic = null, DateTime? lastSyncDate = null)
        {
            // saveTo is split so that each package gets a numbered name. For example, with
            // C:\out\prices.xml and packageCount 2, the method writes C:\out\prices_1.xml and
            // C:\out\prices_2.xml.
            string saveTo_dir = Path.GetDirectoryName(saveTo);
            string saveTo_file_name = Path.GetFileName(saveTo);
            string saveTo_extension = Path.GetExtension(saveTo_file_name);
            string saveTo_file_name_without_extension = Path.GetFileNameWithoutExtension(saveTo_file_name);

            int i = 0;

            try
            {
                DataTable dt = GetArticlePriceList(currencyCode, articleGroup, subArticleGroup, priceTypeDic, lastSyncDate);

                // This query is deferred. Each time a package enumerates it, the rows are grouped
                // again. Values are written with decimal.ToString(), so the decimal separator
                // follows the current culture.
                var prices =
                            from table in dt.AsEnumerable()
                            group table by table["ArticleCode"] into groupedTable
                            select new XElement("Price",
                                new XAttribute("ArticleCode", removeInvalidXmlChars(groupedTable.Key.ToString().Trim())),
                                from g in groupedTable
                                select
                                    new XElement("Value", new XAttribute("Id", g["PriceTypeId"].ToString().Trim()), g.Field<decimal>("CurrencyValue").ToString())
                          );


                // i lives outside the loop so the catch block can tell which package was being
                // built when an exception occurred.
                for (i = 0; i < packageCount; i++)
                {
                    XElement pricesTag = null;
                    // Paging applies only when both xmlMaxItemsCount > 0 and packageCount > 1. For
                    // example, with 500 items per file, package i = 1 skips 500 articles and takes
                    // the next 500. Otherwise every package receives the full price list.
                    if (xmlMaxItemsCount > 0 && packageCount > 1)
                        pricesTag = new XElement("Prices", prices.Skip(i * xmlMaxItemsCount).Take(xmlMaxItemsCount));
                    else
                        pricesTag = new XElement("Prices", prices);

                    XDocument xmlDoc = new XDocument(
                                    new XDeclaration("1.0", "utf-8", null)
                                );

                    XElement root = new XElement("PriceList", new XAttribute("Currecy", currencyCode),
                        pricesTag
                          );
                    xmlDoc.Add(root);

   
                    Dictionary<int, bool> priceTypesPriceTypesDic = new Dictionary<int, bool>();
                    Dictionary<int, string> CurrencyDic = new Dictionary<int, string>();

                    // A null priceTypeDic, its default, is treated as empty, so the PriceTypes
                    // block is then left without entries.
                    foreach (var priceType in priceTypeDic ?? new Dictionary<int, string>())
                    {

                        // Takes TwC_Typ from the first row of this price type. If no row has that
                        // PriceTypeId, FirstOrDefault yields 0.
                        byte priceTypeBoolVal = dt.AsEnumerable().Where(
                                table => table.Field<int?>("PriceTypeId") == priceType.Key)
                            .Select(table => table.Field<byte>("TwC_Typ")).FirstOrDefault();

                        // Only TwC_Typ 1 (IsNet true) and 2 (IsNet false) put a type into
                        // PriceTypes. Any other value, including the 0 for a type with no rows,
                        // leaves that type out of the output.
                        if (priceTypeBoolVal == 1)
                            priceTypesPriceTypesDic.Add(priceType.Key, true);
                        else if (priceTypeBoolVal == 2)
                            priceTypesPriceTypesDic.Add(priceType.Key, false);


                        // The currency is recorded for every requested type, even one left out
                        // above. It is null when the type has no rows.
                        var priceTypeCurrencyVal = dt.AsEnumerable().Where(
                                table => table.Field<int?>("PriceTypeId") == priceType.Key)
                            .Select(table => table.Field<string>("TwC_Waluta")).FirstOrDefault();

                        CurrencyDic.Add(priceType.Key, priceTypeCurrencyVal);
                    }

                    // The keys here all come from priceTypeDic, so both lookups find their entry.
                    // The block is rebuilt for each package, so every file carries the same
                    // PriceTypes.
                    root.Add(new XElement("PriceTypes",
                                      from pt in priceTypesPriceTypesDic.AsEnumerable()
                                      select
                                          new XElement("PriceType",
                                                 new XAttribute("Id", pt.Key),
                                                 new XElement("Name", priceTypeDic[pt.Key].Trim()),
                                                 new XElement("IsNet", pt.Value),
                                                 new XElement("Currency", CurrencyDic[pt.Key])
                                              )
                                           ));

                    // The package number is 1-based: the file for loop index 0 gets the suffix _1.
                    string saveToFile = saveTo_dir + "\\" + saveTo_file_name_without_extension + "_" + (i + 1).ToString() + saveTo_extension;
                    xmlDoc.Save(saveToFile);

                }

                // Runs only after every package was saved without an exception.
                LogArticleCodesWithWrongPriceType();

            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // The suffix is based on i + 1. It is 1 when GetArticlePriceList itself failed,
                // the failing package's number when an exception occurred inside the loop, and
                // packageCount + 1 when it occurred after the loop.
                string saveToFile = saveTo_dir + "\\" + saveTo_file_name_without_extension + "_" + GetOneWhenZero(i + 1).ToString() + saveTo_extension;
                SaveExceptionToFile(ex, saveToFile);
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(Environment.NewLine + "Błąd: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}

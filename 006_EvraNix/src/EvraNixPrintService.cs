/*
 * Writes and reads print records in the WelbelioWF.Printings table through EvraNixDatabaseService.
 * Every Save overload funnels into the full Save. Each shorter overload fills the arguments it
 * lacks with null or false, and the full Save inserts one row and returns its new Id. The readers
 * fetch rows by Id, by a list of Ids, by object keys, or by an Id range or custom filter. They
 * return a DataTable, or raw bytes for GetPrintBinaryData. GetPrintActionId and GetLastObjectId
 * read single related values from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using EvraNix.Extenstions;

namespace EvraNix
{
    public static class EvraNixPrintService
    {
        /// <summary>
        /// Connection string given by Settings class
        /// </summary>
        public static string ConnectionString
        {
            // Checked on every read: a null or whitespace EvraNixSettings.ConnectionString throws;
            // otherwise the value is returned unchanged.
            get
            {
                if (String.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString))
                    throw new Exception("ConnectionString not set");

                return EvraNixSettings.ConnectionString;
            }
        }

        /// <summary>
        /// Each nullable argument that is null is stored as SQL NULL. moduleId is written to the
        /// MouldId column. The return value is the identity of the inserted row.
        /// </summary>
        public static int Save(byte[] file, int? objectId, int? objectTypeId, int? object2Id, int? objectType2Id,int? moduleId, string name,
                                DateTime date, int? printingType, int? copiesNo, bool toExternalDB, string externalPrinterName, string connectionString = null,
                                string filePath = null, string printCustomLabel = null, bool skipPrinter = false)
        {
            // OUTPUT inserted.ID INTO @Ids followed by SELECT turns the new identity into a
            // one-row result set. The caller then reads it from the first row and first column.
            string sqlWhere = @"DECLARE @Ids Table
                    (
	                    Id INT
                    )
                    INSERT INTO [WelbelioWF].[Printings]
                           ([ObjectId]
                           ,[Name]
                           ,[Date]
                           ,[ObjectTypeId]
                           ,[MouldId]
                           ,[BinaryData]
                           ,[PrintingType]
                           ,[Object2Id]
                           ,[ObjectType2Id]
                           ,[CopiesNo]
                           ,[ExternalPrinterName]
                        ,[FilePath]
                        ,[PrintLabel]
                        ,[SkipPrinter]
                )
                    OUTPUT 
                     inserted.ID
                     INTO @Ids
                     VALUES
                           (@ObjectId
                           ,@Name
                           ,@Date
                           ,@ObjectTypeId
                           ,@MouldId
                           ,@BinaryData
                           ,@PrintingType
                            ,@Object2Id              
                            ,@ObjectType2Id
                            ,@CopiesNo
                            ,@ExternalPrinterName
                            ,@FilePath
                            ,@PrintLabel
                            ,@SkipPrinter
                )
                SELECT TOP 1 * FROM @Ids";

            // Some names carry the "@" prefix and some do not; SqlClient matches both forms.
            // BinaryData is typed VarBinary explicitly, so a null file is sent as DBNull with a
            // binary type rather than an inferred one.
            var parameters = new List<SqlParameter>
                {
                    new SqlParameter("ObjectId", (objectId==null ? DBNull.Value : (object)objectId)),
                    new SqlParameter("ObjectTypeId", (objectTypeId==null ? DBNull.Value : (object)objectTypeId)),
                    new SqlParameter("MouldId", (moduleId==null ? DBNull.Value : (object)moduleId)),
                    new SqlParameter("Name", (object)name),
                    new SqlParameter("Date", date),
                    new SqlParameter("PrintingType", (printingType==null ? DBNull.Value : (object)printingType)),
                    new SqlParameter("Object2Id", (object2Id==null ? DBNull.Value : (object)object2Id)),
                    new SqlParameter("ObjectType2Id", (objectType2Id==null ? DBNull.Value : (object)objectType2Id)),
                    new SqlParameter("@CopiesNo", (copiesNo==null ? DBNull.Value : (object)copiesNo)),
                    new SqlParameter("@ExternalPrinterName", externalPrinterName??(object)DBNull.Value),
                    new SqlParameter("@FilePath", filePath.GetObjectOrDBNull()),
                    new SqlParameter("@PrintLabel", printCustomLabel.GetObjectOrDBNull()),
                    new SqlParameter("@SkipPrinter", (object)skipPrinter),
                    new SqlParameter()
                    {
                        ParameterName = "BinaryData",
                        SqlDbType=SqlDbType.VarBinary,
                        Value = file??(object)DBNull.Value
                    }
                };

            // toExternalDB is passed on as useConnectionString3, and connectionString as an
            // override. Which database is actually used is decided inside GetDataTable.
            var dt = EvraNixDatabaseService.GetDataTable(sqlWhere, parameters, connectionString: connectionString, useConnectionString3: toExternalDB);

            // A null or empty result throws. Otherwise the first cell must hold a non-null int, or
            // Field<int> throws.
            if (dt == null || dt.Rows.Count == 0)
                throw new Exception("Brak wymaganej wartości");
            else
                return dt.Rows[0].Field<int>(0);
        }
        /// <summary>
        /// Inserts into the default database with no external printer, file path or label, and
        /// skipPrinter false.
        /// </summary>
        public static int Save(byte[] file, int? objectId, int? objectTypeId, int? object2Id, int? objectType2Id, int? moduleId, string name,
                                DateTime date, int? printingType, int? copiesNo)
        {
            return Save(file, objectId, objectTypeId, object2Id, objectType2Id, moduleId, name, date, printingType, copiesNo, false);
        }
        /// <summary>
        /// Leaves the second object pair and the copy count null.
        /// </summary>
        public static int Save(byte[] file, int? objectId, int? objectTypeId, int? moduleId, string name,
                                DateTime date, int? printingType)
        {
            return Save(file, objectId, objectTypeId, null, null, moduleId, name, date, printingType, null);
        }
        /// <summary>
        /// Same as the shorter overload above, but lets the caller choose the external database.
        /// </summary>
        public static int Save(byte[] file, int? objectId, int? objectTypeId, int? moduleId, string name, DateTime date, int? printingType, bool toExternalDB)
        {
            return Save(file, objectId, objectTypeId, null, null, moduleId, name, date, printingType, null, toExternalDB);
        }
        /// <summary>
        /// externalPrinterName is passed as null. The connection string, file path, label and
        /// skipPrinter keep their defaults: null, null, null and false.
        /// </summary>
        public static int Save(byte[] file, int? objectId, int? objectTypeId, int? object2Id, int? objectType2Id, int? moduleId, string name,
                                DateTime date, int? printingType, int? copiesNo, bool toExternalDB)
        {
            return Save(file, objectId, objectTypeId, object2Id, objectType2Id, moduleId, name, date, printingType, copiesNo, toExternalDB, null);
        }
        /// <summary>
        /// Reads only the BinaryData column, with NOLOCK. An unknown Id gives an empty table rather
        /// than null.
        /// </summary>
        public static async Task<DataTable> GetBinaryDataById(int id)
        {
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@Id", id)
            };

            var dt = await EvraNixDatabaseService.GetDataTableAsync("SELECT BinaryData FROM [WelbelioWF].[Printings] With(NOLOCK) WHERE Id = @Id", parameters);
            return dt;
        }
        /// <summary>
        /// Returns every column, including the binary data, and reads without NOLOCK.
        /// </summary>
        public static DataTable GetPrintById(int id)
        {
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@Id", id)
            };

            var dt = EvraNixDatabaseService.GetDataTable("SELECT * FROM [WelbelioWF].[Printings] WHERE [Id] = @Id", parameters);
            return dt;
        }
        /// <summary>
        /// Picks the latest print for the object, module triple, meaning the highest Id. It returns
        /// null when no row matches or when BinaryData is DBNull, because "as byte[]" yields null
        /// for DBNull.
        /// </summary>
        public static byte[] GetPrintBinaryData(int objectId, int objectTypeId, int moduleId)
        {
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@ObjectId", objectId),
                new SqlParameter("@ObjectTypeId", objectTypeId),
                new SqlParameter("@MouldId", moduleId)
            };

            var dt = EvraNixDatabaseService.GetDataTable("SELECT TOP (1) BinaryData FROM [WelbelioWF].[Printings] WHERE [ObjectId] = @ObjectId AND [ObjectTypeId] = @ObjectTypeId AND [MouldId] = @MouldId ORDER BY Id DESC", parameters);
            if (dt!=null && dt.Rows.Count>0)            
                return dt.Rows[0]["BinaryData"] as byte[];            
            return null;
        }

        /// <summary>
        /// Builds the query as topSQL + selectPart + whereSQL. The column list leaves out
        /// BinaryData so large blobs are not transferred.
        /// </summary>
        public static async Task<DataTable> GetPrintExceptBinaryDataAsync(SortOrder sortType, int? top, int? startId, int? endId, string sqlWhere)
        {
            var parameters = new List<SqlParameter>();

            string SortType="ASC";
            string topSQL = string.Empty;
            string whereSQL = string.Empty;

            string selectPart = @"[Id],[ObjectId],[ObjectTypeId],[MouldId],[Name],[Date],[Printed],[PrintingType],[Object2Id]
                                 ,[ObjectType2Id],[CopiesNo],[ExternalPrinterName],[FilePath] FROM [WelbelioWF].[Printings]";

            #region TOP
            // The row limit is sent as a parameter through TOP(@CountTop) rather than pasted into
            // the text.
            if (top.HasValue)
            {
                parameters.Add(new SqlParameter("@CountTop", top));
                topSQL = "SELECT TOP(@CountTop) ";
            }
            else
                topSQL = "SELECT ";
            #endregion

            #region ORDER TYPE ASC/DESC
            // Every other SortOrder value, including Ascending and Unspecified, keeps ASC.
            if (sortType == SortOrder.Descending)
                SortType = "DESC";
            #endregion

            #region WHERE Id BETWEEN
            // BETWEEN is inclusive, so startId 10 and endId 20 return Ids 10 through 20.
            if (startId.HasValue && endId.HasValue)
            {
                parameters.Add(new SqlParameter("@EndId", endId));
                parameters.Add(new SqlParameter("@StartId", startId));

                whereSQL = "WHERE Id Between @StartId and @EndId ORDER BY Id " + SortType;
            }            
            else if (startId.HasValue && !endId.HasValue)
            {
                // With only startId set, one exact Id is matched. With only endId set, or neither,
                // there is no WHERE and no ORDER BY, so row order is not defined.
                parameters.Add(new SqlParameter("@Id", startId));
                whereSQL = "WHERE Id = @Id ORDER BY Id " + SortType;
            }
            #endregion

            // Caller text replaces the whole Id clause, including its ORDER BY. It is inserted
            // verbatim, and Id parameters already added stay in the list, used only if the text
            // names them.
            if (!String.IsNullOrWhiteSpace(sqlWhere))
                whereSQL = "WHERE " + sqlWhere;

            var dt = await EvraNixDatabaseService.GetDataTableAsync(topSQL+selectPart+whereSQL, parameters);
            return dt;
        }
        /// <summary>
        /// A null objectTypeId matches rows whose ObjectTypeId IS NULL, because "= NULL" would
        /// match nothing.
        /// </summary>
        public static DataTable GetPrintByObjectId(int objectId, int? objectTypeId)
        {
            string sqlSelect = "SELECT * FROM [WelbelioWF].[Printings] WHERE [ObjectId] = @ObjectId ";
            if (!objectTypeId.HasValue)
            {
                sqlSelect += " AND ObjectTypeId IS NULL ";
            }
            else
            {
                sqlSelect += " AND ObjectTypeId = @ObjectTypeId ";
            }

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@ObjectId", objectId)
            };
            // @ObjectTypeId is added only in the branch whose SQL text references it.
            if (objectTypeId.HasValue)
                parameters.Add(new SqlParameter("@ObjectTypeId", objectTypeId.Value));

            var dt = EvraNixDatabaseService.GetDataTable(sqlSelect, parameters);
            return dt;
        }
        /// <summary>
        /// A null or empty sequence returns null rather than an empty table. Otherwise the Ids are
        /// joined into the SQL text, so {3, 7} gives "IN (3,7)", and rows come back ordered by
        /// Date. The sequence is enumerated twice, once for Count and once for Join.
        /// </summary>
        public static DataTable GetPrintById(IEnumerable<int> ids)
        {
            if (ids == null || ids.Count() == 0)
                return null;
            var dt = EvraNixDatabaseService.GetDataTable(String.Format("SELECT * FROM [WelbelioWF].[Printings] WHERE [Id] IN ({0}) order by [Date]", String.Join(",", ids)));
            return dt;
        }

        public static int GetPrintActionId()
        {
            // With no ORDER BY, TOP 1 takes any matching row. If nothing matches, Rows[0] throws.
            // The filter values 5 and 1 are used exactly as written.
            return (int)EvraNixDatabaseService.GetDataTable("Select top 1 id from [WelbelioWF].[ProcessAction] with (nolock) where ProcessModuleId = 5 and ActionCode = 1").Rows[0][0];
        }

        /// <summary>
        /// Without GROUP BY, MAX always returns one row. When no print matches, that row holds
        /// NULL, which Field&lt;int?&gt; turns into null.
        /// </summary>
        public static int? GetLastObjectId(int? objectTypeId, string connectionString=null)
        {

            string sqlSelect = "SELECT MAX(ObjectId) AS ObjectId FROM WelbeLioWF.Printings ";
            var parameters = new List<SqlParameter>();
            if (!objectTypeId.HasValue)
            {
                sqlSelect += " WHERE ObjectTypeId IS NULL ";
            }
            else
            {
                sqlSelect += " WHERE ObjectTypeId = @ObjectTypeId ";
                parameters.Add(new SqlParameter("@ObjectTypeId", objectTypeId.Value));
            }

            var dt = EvraNixDatabaseService.GetDataTable(sqlSelect, parameters, connectionString:connectionString);

            // An aggregate query always yields one row, so a null result normally comes from the
            // NULL value rather than from this branch.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0].Field<int?>("ObjectId");
            }
            return null;
        }
    }
}

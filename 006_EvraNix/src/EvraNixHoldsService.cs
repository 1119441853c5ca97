/*
 * Reads and writes rows of the hold table. SaveHold either updates or inserts depending on the
 * hold's Id. Every lookup by id or foreign id goes through GetHolds, whose SQL turns each null
 * argument into a disabled filter. GetActiveLongestExpiryDateHoldByFGUID chooses among the active
 * holds that GetHolds returns. Disabling, the single-id lookup and the object hold flag each use
 * their own SQL.
 */
using TorvoVel.Workflow.Implementation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix
{
    /// <summary>
    /// Data access for rows in [WelbelioWF].[Holds]; every method goes straight to the database
    /// through EvraNixDatabaseService and keeps no state.
    /// </summary>
    public static class EvraNixHoldsService
    {
        /// <summary>
        /// An Id above zero updates that row and returns the same Id. A null, zero or negative Id
        /// inserts a new row, writes the generated id back into evraNixHold.Id and returns it. A
        /// null CreatedBy or FGUID is stored as an empty string, and a missing CreatedDate becomes
        /// the local DateTime.Now at call time.
        /// </summary>
        public static int SaveHold(EvraNixHold evraNixHold)
        {
            // This list carries @Id and goes only to the UPDATE. The insert branch builds its own
            // list, because its SQL has no @Id.
            List<SqlParameter> sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@Id", evraNixHold.Id != null ? ((int)evraNixHold.Id) : (object)DBNull.Value));
            sqlParams.Add(new SqlParameter("@CreatedBy", evraNixHold.CreatedBy?? string.Empty));
            sqlParams.Add(new SqlParameter("@CreatedDate", evraNixHold.CreatedDate ?? DateTime.Now));
            // Casting to object lets ?? fall back to DBNull.Value, since string and DBNull have no
            // common type otherwise.
            sqlParams.Add(new SqlParameter("@CreatedNote", (object)evraNixHold.CreatedNote ?? DBNull.Value));
            sqlParams.Add(new SqlParameter("@DisabledBy", (object)evraNixHold.DisabledBy ?? DBNull.Value));
            sqlParams.Add(new SqlParameter("@DisabledDate", evraNixHold.DisabledDate != null ? ((DateTime)evraNixHold.DisabledDate) : (object)DBNull.Value));
            sqlParams.Add(new SqlParameter("@DisabledNote", (object)evraNixHold.DisabledNote ?? DBNull.Value));
            sqlParams.Add(new SqlParameter("@FGUID", evraNixHold.FGUID??string.Empty));
            sqlParams.Add(new SqlParameter("@IsActive", evraNixHold.IsActive));
            sqlParams.Add(new SqlParameter("@ForeignId", evraNixHold.ForeignId != null ? ((int)evraNixHold.ForeignId) : (object)DBNull.Value));
            sqlParams.Add(new SqlParameter("@ExpiryDate", evraNixHold.ExpiryDate != null ? ((DateTime)evraNixHold.ExpiryDate) : (object)DBNull.Value));

            // For example, Id 12 updates the row WHERE Id = 12 and returns 12 even if no such row
            // exists, while Id 0 or -5 inserts.
            if (evraNixHold.Id != null && evraNixHold.Id > 0)
            {
                EvraNixDatabaseService.ExecuteNonQuery(@"UPDATE[WelbelioWF].[Holds] 
SET  [FGUID] = @FGUID
    ,[IsActive] = @IsActive
    ,[CreatedDate] = @CreatedDate
    ,[CreatedBy] = @CreatedBy
    ,[CreatedNote] = @CreatedNote
    ,[DisabledDate] = @DisabledDate
    ,[DisabledBy] = @DisabledBy
    ,[DisabledNote] = @DisabledNote
    ,[ExpiryDate] = @ExpiryDate
    ,[ForeignId] = @ForeignId
 WHERE Id = @Id  ", sqlParams);

                return evraNixHold.Id.Value;
            }
            else
            {
                // OUTPUT inserted.ID INTO @Ids captures the new identity, and the final SELECT
                // returns it as a one-row table.
                var sql = @"DECLARE @Ids Table
                (
                 Id INT
                )
                INSERT INTO [WelbelioWF].[Holds]
                       (
      [FGUID]
      ,[IsActive]
      ,[CreatedDate]
      ,[CreatedBy]
      ,[CreatedNote]
      ,[DisabledDate]
      ,[DisabledBy]
      ,[DisabledNote]
      ,[ExpiryDate]
      ,[ForeignId]
            )
                OUTPUT 
                 inserted.ID
                 INTO @Ids
                 VALUES
                       (@FGUID
      ,@IsActive
      ,@CreatedDate
      ,@CreatedBy
      ,@CreatedNote
      ,@DisabledDate
      ,@DisabledBy
      ,@DisabledNote
      ,@ExpiryDate
      ,@ForeignId
            )
            SELECT TOP 1 * FROM @Ids";

                List<SqlParameter> parmList = new List<SqlParameter>();
                parmList.Add(new SqlParameter("@CreatedBy", evraNixHold.CreatedBy?? string.Empty));
                parmList.Add(new SqlParameter("@CreatedDate", evraNixHold.CreatedDate ?? DateTime.Now));
                parmList.Add(new SqlParameter("@CreatedNote", (object)evraNixHold.CreatedNote ?? DBNull.Value));
                parmList.Add(new SqlParameter("@DisabledBy", (object)evraNixHold.DisabledBy ?? DBNull.Value));
                parmList.Add(new SqlParameter("@DisabledDate", evraNixHold.DisabledDate != null ? ((DateTime)evraNixHold.DisabledDate) : (object)DBNull.Value));
                parmList.Add(new SqlParameter("@DisabledNote", (object)evraNixHold.DisabledNote ?? DBNull.Value));
                parmList.Add(new SqlParameter("@FGUID", evraNixHold.FGUID?? string.Empty));
                parmList.Add(new SqlParameter("@IsActive", evraNixHold.IsActive));
                parmList.Add(new SqlParameter("@ForeignId", evraNixHold.ForeignId != null ? ((int)evraNixHold.ForeignId) : (object)DBNull.Value));
                parmList.Add(new SqlParameter("@ExpiryDate", evraNixHold.ExpiryDate != null ? ((DateTime)evraNixHold.ExpiryDate) : (object)DBNull.Value));

                var holdIdTable = EvraNixDatabaseService.GetDataTable(sql, parmList, null, null, false, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
                // A missing or empty result means the new id could not be read, so a plain
                // Exception is thrown instead of returning a bad id.
                if (holdIdTable == null || holdIdTable.Rows.Count == 0)
                    throw new Exception("Brak wymaganej wartości");

                // This reads the first column as a non-nullable int, so the identity column must
                // be int.
                var holdId = holdIdTable.Rows[0].Field<int>(0);
                evraNixHold.Id = holdId;
                return holdId;
            }
        }

        /// <summary>
        /// Turns off every active row with this FGUID, not just one. DisabledDate comes from the
        /// database clock through CURRENT_TIMESTAMP, unlike SaveHold, which uses the application's
        /// DateTime.Now. Rows that are already inactive keep their earlier disable details.
        /// </summary>
        public static void DisableHoldByFGUID(string fguid, string disabledBy, string disableNote)
        {
            string sql = @"UPDATE[WelbelioWF].[Holds] 
SET [IsActive] = 0   
   ,[DisabledDate] = CURRENT_TIMESTAMP
   ,[DisabledBy] = @disabledBy
   ,[DisabledNote] = @disableNote      
 WHERE IsActive = 1 AND FGUID = @fguid ";

            List<SqlParameter> parmList = new List<SqlParameter>();
            parmList.Add(new SqlParameter("@fguid", fguid));
            parmList.Add(new SqlParameter("@disabledBy", disabledBy != null?disabledBy : (object)DBNull.Value));
            parmList.Add(new SqlParameter("@disableNote", disableNote != null ? disableNote : (object)DBNull.Value));
            EvraNixDatabaseService.ExecuteNonQuery(sql, parmList);
        }

        /// <summary>
        /// Only active holds are considered. A hold with no ExpiryDate counts as never expiring and
        /// wins outright. Otherwise the latest ExpiryDate wins, so with expiries D1 &lt; D2 the D2
        /// hold is returned. The result is null when there are no active holds.
        /// </summary>
        public static EvraNixHold GetActiveLongestExpiryDateHoldByFGUID(string fguid)
        {
            var holds = GetHolds(null, fguid, true);
            var noExpiryDate = holds.Where(a => a.ExpiryDate == null).FirstOrDefault();
            if (noExpiryDate != null)
                return noExpiryDate;

            var orderedByDate = holds.OrderByDescending(a => a.ExpiryDate).FirstOrDefault();
            return orderedByDate;
        }

        /// <summary>
        /// The result is null when GetHolds returns null or finds no row with this id.
        /// </summary>
        public static EvraNixHold GetHoldById(int id)
        {
            var holds = GetHolds(id, null, null);
            if (holds == null)
                return null;

            return holds.FirstOrDefault();
        }

        public static EvraNixHold GetHoldByForeignId(int foreignId)
        {
            var holds = GetHolds(null, null, null, foreignId);
            if (holds == null)
                return null;

            return holds.FirstOrDefault();
        }

        public static IEnumerable<EvraNixHold> GetHolds(int? id, string fguid, bool? isActive, int? foreignId = null)
        {
            var sql = @"SELECT [Id]
      ,[FGUID]
      ,[IsActive]
      ,[CreatedDate]
      ,[CreatedBy]
      ,[CreatedNote]
      ,[DisabledDate]
      ,[DisabledBy]
      ,[DisabledNote]
      ,[ExpiryDate] 
      ,[ForeignId]
FROM [WelbelioWF].[Holds] WITH(NOLOCK) 
WHERE 
(@id IS NULL OR Id = @id)
AND (@fguid IS NULL OR FGUID = @fguid)
AND (@isActive IS NULL OR IsActive = @isActive)
AND (@foreignId IS NULL OR ForeignId = @foreignId)
";

            // Nulls must be sent as DBNull.Value so that the SQL IS NULL test sees them.
            var parms = new List<SqlParameter>
            {
new SqlParameter("@id", id != null ? id : (object)DBNull.Value),
new SqlParameter("@fguid", fguid != null ? fguid : (object)DBNull.Value),
new SqlParameter("@isActive", isActive != null ? ((bool)isActive) : (object)DBNull.Value),
new SqlParameter("@foreignId", foreignId != null ? ((int)foreignId) : (object)DBNull.Value)
            };

            var permissionsTable = EvraNixDatabaseService.GetDataTable(sql, parms);
            if (permissionsTable != null)
            {
                // Select is deferred, so each enumeration builds fresh EvraNixHold objects from
                // the table. Field<bool> for IsActive throws if the column holds NULL.
                return permissionsTable.AsEnumerable().Select(dr => new EvraNixHold
                {
                    Id = dr.Field<int?>("Id"),
                    FGUID = dr.Field<string>("FGUID"),
                    IsActive = dr.Field<bool>("IsActive"),
                    CreatedDate = dr.Field<DateTime?>("CreatedDate"),
                    CreatedBy = dr.Field<string>("CreatedBy"),
                    CreatedNote = dr.Field<string>("CreatedNote"),
                    DisabledDate = dr.Field<DateTime?>("DisabledDate"),
                    DisabledBy = dr.Field<string>("DisabledBy"),
                    DisabledNote = dr.Field<string>("DisabledNote"),
                    ExpiryDate = dr.Field<DateTime?>("ExpiryDate"),
                    ForeignId = dr.Field<int?>("ForeignId")
                });
            }
            return null;
        }

        /// <summary>
        /// TOP 1 has no ORDER BY, so when several active holds share an FGUID, which Id is returned
        /// is not fixed.
        /// </summary>
        public static int? GetActiveHoldIdByFGUID(string fguid)
        {
            var sql = "SELECT TOP 1 [Id] FROM [WelbelioWF].[Holds] WITH(NOLOCK) WHERE FGUID = @fguid AND IsActive = 1";

            var parms = new List<SqlParameter>
            {
           new SqlParameter("@fguid", fguid)
            };

            return EvraNixDatabaseService.GetIntNullable(sql, parms);
        }

        /// <summary>
        /// Queries the table-valued function GetObjectHoldFlag for the object. It returns the
        /// IsActive value of the first row and puts that row's Note into note. When no row comes
        /// back, it returns null and note stays null.
        /// </summary>
        public static bool? GetGetObjectHoldFlag(int objectId, int? objectTypeId, out string note)
        {
            // The out parameter must be assigned on every path, and this null stays as the result
            // when no row is found.
            note = null;
            var sql = @"SELECT TOP 1 [IsActive], [Note] FROM [WelbelioWF].[GetObjectHoldFlag] (@objectId, @objectTypeId)";

            var parms = new List<SqlParameter>
            {
           new SqlParameter("@objectId", objectId),
           new SqlParameter("@objectTypeId", objectTypeId != null? (int)objectTypeId : (object)DBNull.Value)
            };

            var res = EvraNixDatabaseService.GetDataTable(sql, parms);
            if(res!= null && res.Rows.Count > 0)
            {
                // Because the row count was checked just above, FirstOrDefault here always finds a
                // row and note1 is not null.
                var note1 = res.AsEnumerable().Select(dr => new
                {
                    IsActive = dr.Field<bool>("IsActive"),
                    Note = dr.Field<string>("Note")
                }).FirstOrDefault();
                note = note1.Note;
                return note1.IsActive;
            }
            return null;
        }
    }
}

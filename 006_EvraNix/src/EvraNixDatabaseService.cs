/*
 * Wraps the workflow queue kept in SQL Server: task rows that workers claim and answer, delayed
 * external events, module and action lookups, and cleanup jobs. Most lookups go through
 * GetDataTable, the GetInt and GetString helpers, GetScalar and ExecuteNonQuery, which pick
 * ConnectionString, ConnectionString2 or ConnectionString3 from EvraNixSettings; several task
 * writers open their own connections instead. A task row moves from an insert (AddTask,
 * AddTaskDetails) to a claim by GetFreeTask, which stamps WorkerId and WorkerDate, and then to
 * SetTaskFinished, SetTaskRelease or CancelTask, which write the answer or put the row back in the
 * queue. Four private static caches are filled on first use and are not refreshed once set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvraNix.Service;
using EvraNix.Database;
using EvraNix.Extenstions;
using System.Configuration;
using EvraNix.DatabaseInfoProvider;
using EvraNix.Tools;
using System.Collections;
using System.Transactions;
using EvraNix.RabbitMQ;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using TorvoVel.Workflow.Process;

namespace EvraNix
{

    /// <summary>
    /// Every member is static. The cached fields below are assigned without any lock, so two
    /// threads making the first call together can both run the loading query; each stores a
    /// complete value and the later assignment stays.
    /// </summary>
    public static class EvraNixDatabaseService
    {
        #region Nested classes
        /// <summary>
        /// Chooses how GetFreeTask filters on SystemUserId. SetAndEqual demands the given id and
        /// returns no task when none is passed. NotSetOrEqual accepts rows with no user or with the
        /// given user, and adds nothing when no id is passed. NotSetOlny adds no clause of its own,
        /// so with username filtering on and no other filter the later fallback limits the search
        /// to rows whose SystemUserId is null.
        /// </summary>
        public enum SystemUserModes
        {
            NotSetOlny = 0,
            SetAndEqual = 1,
            NotSetOrEqual = 2
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Workflow schema version cached by GetWorkflowVersionTemp. Null means not read yet; once
        /// set it is never cleared, so a version change in the database is only seen after the
        /// process restarts. GetFreeTask compares it with 1662 to decide whether the Hold columns
        /// are used.
        /// </summary>
        private static int? _workflowVersionTemp;
        /// <summary>
        /// Value of the COMPUTERNAME environment variable, read by HostName. When the variable is
        /// absent the read yields null, the empty check stays true and the variable is read again
        /// on the next access.
        /// </summary>
        private static string _hostName;
        /// <summary>
        /// SystemAction Ids for which external-event duplicate marking applies. Null means not
        /// loaded; GetIsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes fills it once. If that
        /// query returns no rows GetIntList throws, the field stays null and every later check runs
        /// the query again.
        /// </summary>
        private static List<int> IsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes;
        /// <summary>
        /// Id and Name of every SystemAction row, loaded on the first GetSystemActionName call and
        /// scanned in memory afterwards. Actions added to the table later are not in this copy, so
        /// their names come back as null until the process restarts.
        /// </summary>
        private static DataTable SystemActionTemp;
        #endregion


        #region Public properties

        /// <summary>
        /// Raw SQL text from settings that GetFreeExternalEvent and GetListOfFreeExternalEvents
        /// paste after their own WHERE conditions. It is not parameterised, and because it follows
        /// a complete condition it has to be empty or start with a connective such as AND, or those
        /// queries will not parse.
        /// </summary>
        public static string GetFreeExternalEventWhere
        {
            get
            {
                return EvraNixSettings.GetFreeExternalEventWhere;
            }
        }

        /// <summary>
        /// Main database connection string, read from settings on every access rather than cached.
        /// A blank value throws a plain Exception, so any helper that falls back to the main
        /// database fails at the moment it builds its connection.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString))
                    throw new Exception("ConnectionString not set");
                return EvraNixSettings.ConnectionString;
            }
        }

        /// <summary>
        /// Second connection string, chosen by GetDataTable, GetDataTableAsync and ExecuteNonQuery
        /// when the WorkflowDatabaseContext argument is anything other than MainDatabase and no
        /// explicit connection string is passed. Throws when blank, like ConnectionString.
        /// </summary>
        public static string ConnectionString2
        {
            get
            {
                if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString2))
                    throw new Exception("ConnectionString2 not set");
                return EvraNixSettings.ConnectionString2;
            }
        }

        /// <summary>
        /// Third connection string, used only when a caller passes useConnectionString3; in
        /// GetDataTable and GetDataTableAsync that flag replaces even an explicit connectionString
        /// argument. Throws when blank.
        /// </summary>
        public static string ConnectionString3
        {
            get
            {
                if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString3))
                    throw new Exception("ConnectionString3 not set");
                return EvraNixSettings.ConnectionString3;
            }
        }

        #endregion

        /// <summary>
        /// Resolves an object key through a table-valued function in the database. A null or blank
        /// FGUID returns null without touching the database, and a result with no rows also gives
        /// null. Only the first row is read: the id is taken from column 0 as a non-nullable int
        /// and the type from column 1 as int?.
        /// </summary>
        public static EvraNixObject GetSalesOrderObjectByFGUID(string FGUID)
        {
            if (string.IsNullOrWhiteSpace(FGUID))
                return null;

            string query = "SELECT * FROM  [WelbelioWF].[GetSalesOrderIdByFGUID] (@FGUID)";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
            {
                 new SqlParameter("@FGUID", FGUID)
            };

            var data = GetDataTable(query, sqlParameterList);
            if (data != null && data.Rows != null && data.Rows.Count > 0)
            {
                return new EvraNixObject()
                {
                    ObjectId = (int)data.Rows[0][0],
                    ObjectTypeId = (int?)data.Rows[0][1]
                };
            }
            return null;
        }

        #region General tools

        /// <summary>
        /// Returns the highest VersionNumber. If the Version table is empty, MAX still yields one
        /// row holding NULL, which GetInt cannot unbox as int, so the call throws instead of
        /// returning zero.
        /// </summary>
        public static int GetWorkflowVersion()
        {
            return GetInt("SELECT MAX([VersionNumber]) FROM [WelbelioWF].[Version] WITH(NOLOCK)");
        }

        /// <summary>
        /// Lazy cache over GetWorkflowVersion: the first read runs the query and later reads return
        /// the stored number. If the query throws, nothing is stored and the next read tries again.
        /// </summary>
        public static int GetWorkflowVersionTemp
        {
            get
            {
                if (!_workflowVersionTemp.HasValue)
                    _workflowVersionTemp = GetWorkflowVersion();
                return _workflowVersionTemp.Value;
            }
        }

        /// <summary>
        /// Reports the busiest minute among recent tasks. Rows are kept when
        /// ISNULL(ProcessScheduleDate, ProcessDate) is under 20 minutes old, grouped by DATEDIFF in
        /// minutes from ProcessDate, and the largest group count is returned. Example: 4 rows
        /// processed 2 minutes ago and 9 rows 3 minutes ago give 9. With no rows ExecuteScalar
        /// returns null and the method returns 0.
        /// </summary>
        public static int GetLastTaskCount()
        {
            int lastTaskCount = 0;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("select top 1 count(*) from [WelbelioWF].[Task] where datediff(minute, isnull(ProcessScheduleDate , ProcessDate), CURRENT_TIMESTAMP)<20 group by datediff(minute, ProcessDate, CURRENT_TIMESTAMP) order by count(*) desc ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    // Open sits outside the try, so a failed open propagates straight to the
                    // caller; once open, the finally closes the connection even if the query
                    // throws.
                    conn.Open();
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        if (result != null)
                            lastTaskCount = (int)result;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return lastTaskCount;
        }

        /// <summary>
        /// Returns the Id of an active ProcessModule whose Name matches with LIKE, so % and _ in
        /// modulName act as wildcards. A null name is sent as an empty string, which only matches
        /// an empty Name. With several matches TOP 1 has no ORDER BY, so which Id comes back is up
        /// to SQL Server; with none ExecuteScalar returns null and so does the method.
        /// </summary>
        public static int? GetModulIdActive(string modulName)
        {
            int? modulId = null;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(@"SELECT TOP 1 Id FROM [WelbelioWF].[ProcessModule] WITH(NOLOCK) WHERE [Name] like @modulName and [Active] = 1", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@modulName", modulName ?? string.Empty);
                    conn.Open();
                    try
                    {
                        modulId = (int?)cmd.ExecuteScalar();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }

            return modulId;
        }

        /// <summary>
        /// Counts unanswered tasks (ResponseDate null) that are either unclaimed or were claimed
        /// less than 15 minutes ago; claims older than that are left out of the count. COUNT always
        /// produces one row, so in practice the result is a number rather than null.
        /// </summary>
        public static int? GetCurrentTaskCount()
        {
            int? currentTaskCount = null;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(@"SELECT count(*) FROM [WelbelioWF].[Task] WITH(NOLOCK) WHERE ResponseDate is null and (WorkerDate is null or (WorkerDate is not null and DATEDIFF(MINUTE,WorkerDate, CURRENT_TIMESTAMP)<15)) ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    try
                    {
                        currentTaskCount = (int?)cmd.ExecuteScalar();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return currentTaskCount;
        }

        /// <summary>
        /// Decides whether the queue looks stalled, in two steps on one connection. First it takes
        /// the oldest ready, unclaimed task by ProcessDate and checks whether it has waited longer
        /// than ZombieLastTaskWaitingTooLongMin minutes. Only then does it look for any claimed
        /// task whose ProcessDate is less than ZombieWorkerDateMin minutes old; finding none makes
        /// the result true. Example: with limits 30 and 10, a task waiting 45 minutes and no
        /// claimed task among those from the last 10 minutes returns true.
        /// </summary>
        public static bool IsZombie()
        {
            System.Console.WriteLine($"IsZombie?");


            bool LastTaskWaitingTooLong = false;
            bool isZombie = false;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // Both thresholds are interpolated into the SQL text, not bound as parameters, so
                // they must render as plain numbers. When no task qualifies @min stays NULL, the
                // comparison is unknown and the ELSE branch selects 0.
                using (SqlCommand cmd = new SqlCommand($@"declare @min as int set @min = (select top 1 DATEDIFF(MINUTE,ProcessDate,CURRENT_TIMESTAMP) from [WelbelioWF].[Task] WITH(NOLOCK) where (ProcessScheduleDate IS NULL OR ProcessScheduleDate <= CURRENT_TIMESTAMP ) and  WorkerDate is null order by ProcessDate) if (@min>{EvraNixSettings.ZombieLastTaskWaitingTooLongMin}) begin select 1 as LastTaskWaitingTooLong end else begin select 0 as LastTaskWaitingTooLong end", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        // The batch selects an int 0 or 1; the type check guards the unboxing in
                        // case nothing comes back.
                        if (result is int && (int)result == 1)
                            LastTaskWaitingTooLong = true;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                System.Console.WriteLine($"LastTaskWaitingTooLong: {LastTaskWaitingTooLong}");

                // The same SqlConnection is opened again after the first command closed it; a
                // closed SqlConnection can be reopened, and the using block still disposes it at
                // the end.
                if (LastTaskWaitingTooLong)
                    using (SqlCommand cmd = new SqlCommand($@"SELECT TOP 1 [WorkerDate] FROM [WelbelioWF].[Task] WITH(NOLOCK) where DATEDIFF(MINUTE,ProcessDate,CURRENT_TIMESTAMP)<{EvraNixSettings.ZombieWorkerDateMin} and [WorkerDate] is not null order by WorkerDate desc", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        conn.Open();
                        try
                        {
                            var result = cmd.ExecuteScalar();
                            // ExecuteScalar returns null when the query finds no row, which is the
                            // only case that sets isZombie; any claimed task inside the
                            // ProcessDate window counts as activity.
                            if (result == null)
                                isZombie = true;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
            }

            System.Console.WriteLine($"IsZombie: {isZombie}");
            return isZombie;
        }

        #endregion

        #region Task management

        /// <summary>
        /// Short form: no task id, username filtering left on, holds decided by configuration and
        /// no action-code filter.
        /// </summary>
        public static int? GetFreeTask(int workerId, SystemUserModes systemUserMode, int? systemUserId, int? moduleId, string externalUserName, bool externalUserNameIsNull)
        {
            return GetFreeTask(workerId, systemUserMode, systemUserId, moduleId, externalUserName, externalUserNameIsNull, null, false);
        }

        /// <summary>
        /// Claims one free task for workerId and returns its Id, or null. It builds one WHERE
        /// fragment from the filters, reads candidates first among unscheduled tasks and then among
        /// scheduled tasks already due, orders them, and claims with an UPDATE that re-applies the
        /// same fragment plus WorkerId IS NULL. Because the claim re-checks WorkerId, a row taken
        /// by another worker between the read and the update is simply not updated and the loop
        /// goes on.
        /// </summary>
        public static int? GetFreeTask(int workerId, SystemUserModes systemUserMode, int? systemUserId, int? moduleId, string externalUserName, bool externalUserNameIsNull, int? taskId, bool externalUsernameCatchAll, bool? useHolds = null, int? processActionCode = null)
        {
            // Configuration is loaded before any of the WelbelioWF flags below are read from
            // EvraNixWorkerCore.Configuration.
            EvraNixWorkerCore.LoadConfiguration();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                StringBuilder sbWhere = new StringBuilder();
                switch (systemUserMode)
                {
                    case SystemUserModes.SetAndEqual:
                        // SetAndEqual requires an id; without one the method returns null before
                        // running any query.
                        if (!systemUserId.HasValue)
                            return null;
                        // The id is formatted into the SQL text; being an int it renders only as
                        // digits.
                        sbWhere.AppendFormat(" AND [SystemUserId] = {0} ", systemUserId);
                        break;
                    case SystemUserModes.NotSetOrEqual:
                        if (systemUserId.HasValue)
                            sbWhere.AppendFormat(" AND ([SystemUserId] is null or [SystemUserId] = {0}) ", systemUserId);
                        break;
                    case SystemUserModes.NotSetOlny:
                        break;
                }

                // externalUsernameCatchAll skips every username condition and also the
                // SystemUserId-is-null fallback below, so only the other filters limit the search.
                if (!externalUsernameCatchAll)
                {
                    if (!string.IsNullOrWhiteSpace(externalUserName))
                        sbWhere.AppendFormat(" AND [ExternalUsername] = '{0}' ", externalUserName.Replace("'", "''"));
                    // If a name and externalUserNameIsNull are both given, both conditions are
                    // added and no row can meet them.
                    if (externalUserNameIsNull)
                        sbWhere.AppendFormat(" AND [ExternalUsername] IS Null ");
                    // Fallback when nothing has been appended yet, counting the switch above: for
                    // example NotSetOlny with no username filter ends up with only tasks whose
                    // SystemUserId is null.
                    if (sbWhere.Length == 0)
                        sbWhere.Append(" AND [SystemUserId] is null ");
                }

                // The task id filter is added after the fallback check, so a call with only a
                // taskId still carries the SystemUserId-is-null condition unless catch-all is on.
                if (taskId.HasValue)
                {
                    sbWhere.AppendFormat(" AND [WelbelioWF].[Task].[Id] = {0} ", taskId.Value);
                }

                // Restricts candidates to actions of one module, and to one ActionCode within it
                // when processActionCode is given. processActionCode has no effect without
                // moduleId.
                if (moduleId.HasValue)
                {
                    if (processActionCode.HasValue)
                    {
                        sbWhere.AppendFormat(" AND [WelbelioWF].[Task].[ProcessActionId] in (select [id] from [WelbelioWF].[ProcessAction] WITH (NOLOCK) where ProcessModuleId={0} AND ActionCode={1})", moduleId, processActionCode);
                    }
                    else
                    {
                        sbWhere.AppendFormat(" AND [WelbelioWF].[Task].[ProcessActionId] in (select [id] from [WelbelioWF].[ProcessAction] WITH (NOLOCK) where ProcessModuleId={0})", moduleId);
                    }
                }
                //Worker bazodanowy pominie obsługę hold 
                if (!useHolds.HasValue || useHolds.Value)
                {
                    // Hold filter: an explicit useHolds false skips it, true forces it, and null
                    // leaves it to the WelbelioWFHolds setting. Even then it is added only when
                    // the cached workflow version is at least 1662. It admits tasks with Hold
                    // below 1, and tasks with Hold 1 whose HoldExpiryDate has passed.
                    if (EvraNixWorkerCore.Configuration.WelbelioWFHolds || (useHolds.HasValue && useHolds.Value))
                    {
                        if (GetWorkflowVersionTemp >= 1662)
                            sbWhere.Append(@" AND ([WelbelioWF].[Task].[Hold] < 1 OR ([WelbelioWF].[Task].[Hold] = 1 AND [WelbelioWF].[Task].[HoldExpiryDate] IS NOT NULL AND [WelbelioWF].[Task].[HoldExpiryDate] < CURRENT_TIMESTAMP)) ");
                    }
                }

                bool getFreeTaskUseCustomWhereCondition = EvraNixWorkerCore.Configuration.WelbelioWFGetTaskUseCustomWhereCondition;
                bool getFreeTaskCustomWhereConditionActive = EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionActive;
                // A configured custom condition is appended verbatim, so like the other pieces it
                // has to start with AND; it also becomes part of the claiming UPDATE below.
                if (getFreeTaskUseCustomWhereCondition && getFreeTaskCustomWhereConditionActive)
                    sbWhere.Append(EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionContent);

                // First pass: unscheduled, unclaimed tasks. When SQL ordering is enabled, {2}
                // becomes TOP 50 and {1} an ORDER BY on priority then Id; otherwise both are
                // empty, every matching row is loaded and the rows are sorted in memory below.
                DataTable dtTask = GetDataTable(
query: string.Format(@"SELECT {2} Id, ReleaseCount, ProcessPriority, ProcessScheduleDate 
FROM [WelbelioWF].[Task] WITH (NOLOCK) 
WHERE
                                                    ProcessScheduleDate IS NULL AND [WorkerId] IS NULL {0} 
                                                    {1}",
                                         sbWhere,
                                         EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql ? "ORDER BY ProcessPriority DESC, Id" : String.Empty,
                                         EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql ? "TOP 50" : String.Empty)
                    );

                // Second pass, only when the first found nothing: scheduled tasks whose
                // ProcessScheduleDate has arrived, earliest date first when SQL ordering is on.
                // Unscheduled work is therefore always considered before due scheduled work.
                if (dtTask == null || dtTask.Rows.Count == 0)
                    dtTask = GetDataTable(
                        query: string.Format(@"select {2} Id, ReleaseCount, ProcessPriority,ProcessScheduleDate from [WelbelioWF].[Task] WITH (NOLOCK) WHERE
                                                    ProcessScheduleDate IS NOT NULL AND ProcessScheduleDate <= CURRENT_TIMESTAMP AND [WorkerId] IS NULL {0} 
                                                    {1}
                                                    ",
                            sbWhere,
                            EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql ? "ORDER BY ProcessScheduleDate, ProcessPriority DESC, Id" : String.Empty,
                            EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql ? "TOP 50" : String.Empty)
                    );



                // No candidate in either pass means no free task.
                if (dtTask == null || dtTask.Rows.Count == 0)
                    return null;
                // The projection is lazy; Any, Take and the foreach below each enumerate it again,
                // but over the DataTable already in memory, so every pass sees the same rows in
                // the same order.
                var dtTaskList = dtTask.AsEnumerable().Select(dr => new
                {
                    Id = dr.Field<int>("Id"),
                    ReleaseCount = dr.Field<int?>("ReleaseCount"),
                    ProcessPriority = dr.Field<int?>("ProcessPriority"),
                    ProcessScheduleDate = dr.Field<DateTime?>("ProcessScheduleDate")
                });

                if (!EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql)
                {
                    // In-memory order used when SQL ordering is off: a null ProcessScheduleDate
                    // becomes DateTime.MinValue and sorts first, then higher priority, then lower
                    // Id.
                    dtTaskList = dtTaskList.OrderBy(a => a.ProcessScheduleDate.GetValueOrDefault()).ThenByDescending(a => a.ProcessPriority.GetValueOrDefault()).ThenBy(a => a.Id);
                }

                // A null ProcessProcessPriority counts as not positive here, so only a real value
                // above zero switches to one-task-at-a-time claiming.
                var hasProcessPriority = dtTaskList.Any(t => t.ProcessPriority > 0);
                var taskIdsIn = string.Empty;
                if (!hasProcessPriority)
                {
                    // Without priorities the first three candidates are offered together,
                    // reversed: ordered Ids 40, 41, 42, 43 become "42,41,40". The UPDATE TOP (1)
                    // then claims one of those three that is still free; with no ORDER BY in the
                    // update, which one is not fixed.
                    taskIdsIn = string.Join(",", dtTaskList.Take(3).Reverse().Select(a => a.Id));
                }

                // With priorities each candidate is tried alone in order until one claim succeeds.
                // Without them every pass sends the same three-Id update, so the statement is
                // repeated once per candidate row until it claims one or the candidates run out.
                foreach (var dt in dtTaskList)
                {
                    if (hasProcessPriority)
                    {
                        taskIdsIn = dt.Id.ToString();
                    }
                    // Claims with a single UPDATE: the row must still be due, unclaimed and within
                    // the filters, and OUTPUT writes its Id into @T so the final SELECT returns
                    // it. A row whose ProcessActionId is -2 gets WorkerDate stamped but WorkerId
                    // left null.
                    using (SqlCommand cmd = new SqlCommand($"DECLARE @T TABLE (id int) UPDATE TOP (1) [WelbelioWF].[Task] SET [WorkerId] = CASE WHEN [ProcessActionId] = -2 then null else @workerId end, [WorkerDate] = CONVERT(DATETIME,current_timestamp)  OUTPUT INSERTED.Id  INTO @T WHERE (ProcessScheduleDate IS NULL OR ProcessScheduleDate <= CURRENT_TIMESTAMP ) AND [WorkerId] IS NULL {sbWhere} AND id in ({taskIdsIn}) SELECT TOP 1 id FROM   @T ", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@workerId", workerId);
                        // The connection is opened per attempt and closed in the finally, so each
                        // loop pass reopens it.
                        conn.Open();
                        object freeTaskId = null;

                        try
                        {
                            freeTaskId = cmd.ExecuteScalar();

                            if (hasProcessPriority)
                            {
                                // In priority mode an empty result moves on to the next candidate,
                                // and continue still runs the finally. Outside priority mode any
                                // boxed int is returned, while a null result falls through to the
                                // next pass.
                                if (!(freeTaskId is int))
                                    continue;
                                return (int)freeTaskId;
                            }
                            else if (freeTaskId is int?)
                                return (int?)freeTaskId;

                        }
                        catch (System.Exception ex)
                        {
                            // Any exception ends the search: it is logged to the console and null
                            // is returned without trying the remaining candidates.
                            System.Console.WriteLine($"{DateTime.Now} GetFreeTask");
                            System.Console.WriteLine(ex.Message);
                            System.Console.WriteLine(ex.StackTrace);
                            return null;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
            }

            // Reached when every attempt updated no row.
            return null;
        }

        /// <summary>
        /// Removes every task whose ProcessActionId is -2, whatever its state, claimed or not.
        /// </summary>
        public static void DeleteKillAllTasks()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("DELETE FROM [WelbelioWF].[Task] WHERE ProcessActionId = -2 ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Purges answered tasks with two retention periods: successes (ResponseSystemError 0 and
        /// ResponseId not negative) after DeleteOldTaskNoErrosDays, failures (ResponseSystemError 1
        /// or a negative ResponseId) after DeleteOldTaskErrosDays. Only rows with both ResponseDate
        /// and WorkerId set qualify; a row with NULL ResponseSystemError and a non-negative
        /// ResponseId meets neither branch and stays.
        /// </summary>
        public static void DeleteOldTasks()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // DATEDIFF(day) counts midnights crossed and the test is strictly greater: with a
                // setting of 7, a task answered late on one day is first deleted once eight
                // midnights have passed. Both settings are interpolated into the text as numbers.
                using (SqlCommand cmd = new SqlCommand($@"DELETE FROM [WelbelioWF].[Task] WHERE (([ResponseSystemError]=0 and [ResponseId]>=0 and DATEDIFF(day, [ResponseDate], CURRENT_TIMESTAMP)>{EvraNixSettings.DeleteOldTaskNoErrosDays}) or (([ResponseSystemError]=1 or [ResponseId]<0) and DATEDIFF(day, [ResponseDate], CURRENT_TIMESTAMP)>{EvraNixSettings.DeleteOldTaskErrosDays})) and [ResponseDate] is not null and [WorkerId] is not null  ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Restartuje zadania, które zostały przerwane w trakcie przetwarzania i nie mają odpowiedzi
        /// </summary>
        /// <param name="taskSuspendedInMinute">
        /// Czas oczekiwania uznawania przetwarzania tasku za przerwane.</param>
        public static void RestartSuspendedTask(int taskSuspendedInMinute)
        {
            // Thresholds under 10 minutes throw before anything is read or changed.
            if (taskSuspendedInMinute < 10)
            {
                throw new Exception("Parametr taskWithoutResponseInMinute ma za niską wartość. Restartować taski można tylko takie które nie mają odpowiedzi przez ponad 10 min.");
            }
            // Selects claimed tasks with no ResponseId whose WorkerDate is older than the
            // threshold by the database clock (GETDATE), limited to actions flagged
            // AllowRestartSuspended. The minute count is interpolated; as an int it renders only
            // as digits.
            DataTable dataTable = GetDataTable($@"SELECT T.Id FROM 
                [WelbelioWF].[Task] AS T WITH(NOLOCK)
                JOIN [WelbelioWF].[ProcessAction] AS PA WITH(NOLOCK) ON T.ProcessActionId = PA.Id
                WHERE WorkerId IS NOT NULL AND ResponseId IS NULL AND WorkerDate IS NOT NULL AND WorkerDate < DATEADD(MINUTE , -{taskSuspendedInMinute} ,GETDATE())  
                AND PA.[AllowRestartSuspended] = 1");
            if (dataTable == null || dataTable.Rows.Count == 0)
                return;
            // One RabbitMQ service instance serves all rows and is closed in the finally, even
            // when a row throws and stops the loop.
            var rabbitMQTaskService = new RabbitMQ.RabbitMQTaskService();
            try
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    int rowId = row.Field<int>("Id");
                    var task = GetTaskDetails(rowId);
                    // For each task the notification carrying the restart texts goes out first and
                    // RestartTask runs second; if the procedure then fails, the message has
                    // already been sent and later rows are not processed.
                    rabbitMQTaskService.SendTaskExecutionMessage(task, new EvraNixTaskResponse
                    {
                        ResponseText = $"Task zawieszony zrestartowany automatycznie ({taskSuspendedInMinute} min).",
                        ResponseErrorMessage = $"Task zawieszony zrestartowany automatycznie.",
                        ResponseDate = DateTime.Now
                    });
                    // Sent as a text batch naming the procedure with the id as its positional
                    // argument, since this ExecuteNonQuery overload runs with storedProcedure
                    // false.
                    ExecuteNonQuery($"[WelbelioWF].[RestartTask] {rowId}");
                }
            }
            finally
            {
                rabbitMQTaskService.Close();
            }


        }

        #region new "DeleteOldExternalEventsWithRelation"
        /// <summary>
        /// Runs the cleanup steps in a fixed order: external events with their relations, old
        /// waiting tasks of disabled integrations, optionally old site journal orders plus the
        /// integration start date update, and finally uncategorised parameters. limitDate becomes
        /// one command timeout in seconds, computed once and given to every step, so each step gets
        /// the full remaining time rather than sharing it.
        /// </summary>
        public static void DeleteOldExternalEventsWithRelation(int keepLastDays, int deleteTOPInterval, DateTime? limitDate, bool deletePrintings, int keepLastDaysPrintings, bool? shouldDeleteOldSiteJournalOrders)
        {
            int? commandTimeoutValue = null;
            if (limitDate != null)
            {
                // Example: limitDate two hours ahead gives 7200 seconds. A limitDate already in
                // the past gives a negative number, and SqlCommand rejects a negative
                // CommandTimeout when it is assigned, so the first step throws.
                commandTimeoutValue = (int)((DateTime)limitDate - DateTime.Now).TotalSeconds;
            }


            ExecuteDeleteExternalEventsWithRelation(keepLastDays, deleteTOPInterval, deletePrintings, keepLastDaysPrintings, commandTimeoutValue);

            XSaleDeleteTaskWithNotEnabledIntegration(keepLastDays, deleteTOPInterval, commandTimeoutValue);

            // The two optional steps run only for an explicit true; null and false skip them.
            if (shouldDeleteOldSiteJournalOrders.HasValue && shouldDeleteOldSiteJournalOrders.Value)
            {
                DeleteOldSiteJournalOrders(deleteTOPInterval, commandTimeoutValue);
                UpdateIntegrationStartDateInConfiguration(commandTimeoutValue);
            }

            // Runs on every call, after the optional steps.
            RemoveUncategorizedParams(commandTimeoutValue);
        }

        /// <summary>
        /// Calls the stored procedure WelbelioWF.DeleteExternalEventsWithRelation;
        /// ShowPartialResult is always sent as false.
        /// </summary>
        private static void ExecuteDeleteExternalEventsWithRelation(int keepLastDays, int deleteTOPInterval, bool deletePrintings, int keepLastDaysPrintings, int? commandTimeout)
        {
            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
                {
                    new SqlParameter("@KeepLastDays", keepLastDays),
                    new SqlParameter("@DeleteTOPInterval", deleteTOPInterval),
                    new SqlParameter("@ShowPartialResult", false),
                    new SqlParameter("@DeletePrintings", deletePrintings),
                    new SqlParameter("@KeepLastDaysPrintings", keepLastDaysPrintings),
                };

            // This call binds to the overload taking storedProcedure and commandTimeout, on the
            // main connection string.
            ExecuteNonQuery("WelbelioWF.DeleteExternalEventsWithRelation", sqlParameterList, true, commandTimeout);
        }

        /// <summary>
        /// Seconds from now until the next occurrence of the given hour: today if that moment has
        /// not passed, otherwise tomorrow. Example: at 22:30 with nextHourLimit 6, today's 06:00 is
        /// past, so the end is tomorrow 06:00 and the result is 27000. Null gives int.MaxValue.
        /// </summary>
        private static int GetCommendTimeout(int? nextHourLimit)
        {
            int commandTimeoutValue = int.MaxValue;

            if (nextHourLimit != null)
            {
                DateTime nowTime = DateTime.Now;
                DateTime todayToLimit = nowTime.Date.AddHours((int)nextHourLimit);
                DateTime isEndAt = nowTime <= todayToLimit ? todayToLimit : todayToLimit.AddDays(1);
                commandTimeoutValue = (int)(isEndAt - nowTime).TotalSeconds;
            }
            
            return commandTimeoutValue;
        }

        #region Czyszczenie tasków, które są powiązane ze źródłem niezatwierdzonym w x-Sale - wersja 2.0.97
        /// <summary>
        /// Deletes, in batches, unclaimed and unscheduled tasks older than the retention cutoff
        /// whose ExternalUsername names an Integration row with ModuleId 39 and Enabled 0. The
        /// whole batch is skipped unless one named ProcessModule is active. KeepLastDays is raised
        /// to at least 7 inside SQL, and the WHILE loop repeats DELETE TOP batches until one
        /// removes no rows.
        /// </summary>
        private static void XSaleDeleteTaskWithNotEnabledIntegration(int keepLastDays, int deleteTOPInterval, int? commandTimeout)
        {
            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
                {
                    new SqlParameter("@KeepLastDays", keepLastDays),
                    new SqlParameter("@DeleteTOPInterval", deleteTOPInterval)
                };
            // @@ROWCOUNT is read right after each DELETE; a DeleteTOPInterval of 0 deletes nothing
            // on the first pass, so the loop ends at once.
            ExecuteNonQuery(@"
                If EXISTS (SELECT 1 FROM [WelbelioWF].[ProcessModule] where [Active] =1 AND [Name] = 'WorkerXSales')
                BEGIN
	                IF @KeepLastDays < 7
	                BEGIN
		                SET @KeepLastDays = 7
	                END

	                DECLARE @r INT;
	                DECLARE @EventDate DATETIME = (SELECT DATEADD(dd, -@KeepLastDays, GETDATE()))
	                SET @r = 1;
	                WHILE @r > 0
	                BEGIN
		                DELETE 
		                FROM
		                WelbelioWF.Task
		                WHERE
		                Id IN (
			                select TOP (@DeleteTOPInterval)  TV.Id
			                from  WelbelioWF.Task TV WITH (NOLOCK)
			                JOIN AXN.Integration I WITH (NOLOCK) ON TV.ExternalUsername = I.Name AND I.ModuleId=39
			                WHERE WorkerId is NULL AND ProcessScheduleDate IS NULL AND ProcessDate < @EventDate AND I.Enabled = 0 AND TV.ExternalUsername IS NOT NULL AND TV.ExternalUsername!=''
			                )
 
	                SET @r = @@ROWCOUNT;

	                END
                  END", sqlParameterList, false, commandTimeout);
        }
        #endregion
        /// <summary>
        /// Delegates to the service class with the same batch size and timeout.
        /// </summary>
        private static void DeleteOldSiteJournalOrders(int deleteTOPInterval, int? commandTimeout)
        {
            EvraNix.Service.EvraNixXSaleService.DeleteOldSiteJournalOrders(
                deleteTOPInterval: deleteTOPInterval,
                commandTimeout: commandTimeout
            );
        }

        /// <summary>
        /// Delegates to the service class, passing only the timeout.
        /// </summary>
        private static void RemoveUncategorizedParams(int? commandTimeout)
        {
            EvraNix.Service.EvraNixXSaleService.RemoveUncategorizedParams(commandTimeout: commandTimeout);
        }

        /// <summary>
        /// Delegates to the service class, passing only the timeout.
        /// </summary>
        private static void UpdateIntegrationStartDateInConfiguration(int? commandTimeout)
        {
            EvraNix.Service.EvraNixXSaleService.UpdateIntegrationStartDateInConfiguration(commandTimeout: commandTimeout);
        }
        #endregion

        #endregion

        #region External events management

        /// <summary>
        /// Inserts one external event on the given connection and returns its new Id.
        /// SCOPE_IDENTITY comes back as a decimal, so the value is turned into text and parsed: a
        /// result of 1234 becomes "1234" and then 1234. Any error, including an insert that returns
        /// no value, is logged to the console and gives null.
        /// </summary>
        public static int? AddExternalEvent(ExternalEvent externalEvent, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(@"
                   INSERT INTO [WelbelioWF].[ExternalEvent] ([ExternalSystemActionId], [ObjectId], [ObjectType], [SystemUserId], [Created], [SystemUsername], [EventUserId],
                        [Object2Id], [ObjectType2Id], [TransactionId], [DelayExecution], [ExecutionStatus], [Occurrence], [ObjectText], [FGUID], [ObjectJSON], [FUserId], [SourceId])

                    VALUES (@ExternalSystemActionId, @ObjectId, @ObjectType, @SystemUserId, @Created, @SystemUsername, @EventUserId, @Object2Id, @ObjectType2Id, @TransactionId, 
                        @DelayExecution, @ExecutionStatus, @Occurrence, @ObjectText, @Fguid, @ObjectJson, @FUserId, @SourceId); SELECT SCOPE_IDENTITY();
                ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ExternalSystemActionId", externalEvent.ExternalSystemActionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectId", externalEvent.ObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectType", externalEvent.ObjectType.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUserId", externalEvent.SystemUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Created", externalEvent.Created.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUsername", externalEvent.SystemUsername.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@EventUserId", externalEvent.EventUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Object2Id", externalEvent.Object2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@TransactionId", externalEvent.TransactionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@DelayExecution", externalEvent.DelayExecution.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectType2Id", externalEvent.ObjectType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ExecutionStatus", externalEvent.ExecutionStatus.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Occurrence", externalEvent.Occurrence.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectText", externalEvent.ObjectText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Fguid", externalEvent.FGUID.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectJson", externalEvent.ObjectJSON.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@FUserId", externalEvent.FUserId.GetObjectOrDBNull());

                    cmd.Parameters.AddWithValue("@SourceId", externalEvent.SourceId.GetObjectOrDBNull());
                    conn.Open();
                    try
                    {
                        int serviceBrokerId;
                        if (int.TryParse(cmd.ExecuteScalar().ToString(), out serviceBrokerId))
                        {
                            return serviceBrokerId;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Wystąpił błąd podczas wysyłki informacji o wykonaniu taska do RabbitMQ. " + ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Overwrites every listed column of the task row with the values in task, so any property
        /// left null is written as NULL; callers have to pass a fully loaded task to keep existing
        /// column values. Runs on the supplied connection string; database errors are logged to the
        /// console and not rethrown.
        /// </summary>
        public static int? Update_task(Database.Task task, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(@"
                   UPDATE [WelbelioWF].[Task]
                    SET [EventUserId] = @EventUserId,
                        [ResponseId] = @ResponseId,
                        [WorkerId] = @WorkerId,
                        [ReleaseCount] = @ReleaseCount,
                        [FGUID] = @Fguid,
                        [ExternalUsername] = @ExternalUsername,
                        [FUserId] = @FUserId, 
                        [Hold] = @Hold,
                        [SourceId] = @SourceId,
                        [WorkerDate] = @WorkerDate,
                        [HoldExpiryDate] = @HoldExpiryDate,
                        [SystemUserId] = @SystemUserId,
                        [ResponseText] = @ResponseText,
                        [ProcessActionId] = @ProcessActionId,
                        [ResponseSystemError] = @ResponseSystemError,
                        [ResponseObjectTypeId] = @ResponseObjectTypeId,
                        [ResponseObjectType2Id] = @ResponseObjectType2Id,
                        [ResponseObjectId] = @ResponseObjectId,
                        [ResponseObject2Id] = @ResponseObject2Id,
                        [ResponseErrorStacktrace] = @ResponseErrorStacktrace,
                        [ResponseErrorMessage] = @ResponseErrorMessage,
                        [ResponseDate] = @ResponseDate,
                        [ResponseData] = @ResponseData,
                        [ReleaseErrorStacktrace] = @ReleaseErrorStacktrace,
                        [ReleaseErrorMessage] = @ReleaseErrorMessage,
                        [ObjectJson] = @ObjectJson,
                        [ProcessActionData] = @ProcessActionData,
                        [ProcessActionText] = @ProcessActionText,
                        [ProcessDate] = @ProcessDate,
                        [ProcessExecutionId] = @ProcessExecutionId,
                        [ProcessObject2Id] = @ProcessObject2Id,
                        [ProcessObjectId] = @ProcessObjectId,
                        [ProcessObjectTypeId] = @ProcessObjectTypeId,
                        [ProcessPriority] = @ProcessPriority,
                        [ProcessType2Id] = @ProcessType2Id,
                        [ProcessScheduleDate] = @ProcessScheduleDate
                    WHERE Id = @Id;
                ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@EventUserId", task.EventUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseId", task.ResponseId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@WorkerId", task.WorkerId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseCount", task.ReleaseCount.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Fguid", task.FGUID.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ExternalUsername", task.ExternalUsername.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@FUserId", task.FUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Hold", task.Hold.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SourceId", task.SourceId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@WorkerDate", task.WorkerDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@HoldExpiryDate", task.HoldExpiryDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUserId", task.SystemUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseText", task.ResponseText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessActionId", task.ProcessActionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseSystemError", task.ResponseSystemError.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectTypeId", task.ResponseObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectType2Id", task.ResponseObjectType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectId", task.ResponseObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObject2Id", task.ResponseObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorStacktrace", task.ResponseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorMessage", task.ResponseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseDate", task.ResponseDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseErrorStacktrace", task.ReleaseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseErrorMessage", task.ReleaseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectJson", task.ObjectJSON.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessActionText", task.ProcessActionText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessDate", task.ProcessDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessExecutionId", task.ProcessExecutionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObject2Id", task.ProcessObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectId", task.ProcessObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectTypeId", task.ProcessObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessPriority", task.ProcessPriority.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessType2Id", task.ProcessType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Id", task.Id.GetObjectOrDBNull());

                    // The two binary parameters get an explicit VarBinary type: a parameter built
                    // by AddWithValue from DBNull gets a character type, and SQL Server will not
                    // convert that implicitly into a varbinary column.
                    SqlParameter responseDataParam = new SqlParameter("@ResponseData", SqlDbType.VarBinary);
                    responseDataParam.Value = task.ResponseData.GetObjectOrDBNull();
                    cmd.Parameters.Add(responseDataParam);
                    SqlParameter processActionDataParam = new SqlParameter("@ProcessActionData", SqlDbType.VarBinary);
                    processActionDataParam.Value = task.ProcessActionData.GetObjectOrDBNull();
                    cmd.Parameters.Add(processActionDataParam);
                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Wystąpił błąd podczas wysyłki informacji o wykonaniu taska do RabbitMQ. " + ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }

        #endregion

        #region Task management


        public static int? AddTask(Database.Task task, string connString)
        {

            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(@"DECLARE @T TABLE 
                (
	                TaskId INT
                )
                    INSERT INTO [WelbelioWF].[Task]  ([EventUserId], [ResponseId], [WorkerId], [ReleaseCount],
                        [FGUID], [ExternalUsername], [FUserId], [Hold], [SourceId], [WorkerDate], [HoldExpiryDate], [ObjectJson], [ProcessActionData], [ProcessActionText], [ProcessDate], [ProcessExecutionId], [ProcessObject2Id],
                        [ProcessObjectId], [ProcessObjectTypeId], [ProcessPriority], [ProcessType2Id], [ProcessScheduleDate], [ReleaseErrorMessage], [ReleaseErrorStacktrace], [ResponseDate], [ResponseErrorMessage],
                        [ResponseData], [ResponseErrorStacktrace], [ResponseObject2Id], [ResponseObjectId], [ResponseObjectType2Id], [ResponseObjectTypeId], [ResponseSystemError], [ResponseText], [SystemUserId], [ProcessActionId]) OUTPUT INSERTED.Id INTO @T

                    VALUES (@EventUserId, @ResponseId, @WorkerId, @ReleaseCount, @Fguid, @ExternalUsername, @FUserId, @Hold,
                        @SourceId, @WorkerDate, @HoldExpiryDate, @ObjectJson, @ProcessActionData, @ProcessActionText, @ProcessDate, @ProcessExecutionId, @ProcessObject2Id, @ProcessObjectId,
                        @ProcessObjectTypeId, @ProcessPriority, @ProcessType2Id, @ProcessScheduleDate, @ReleaseErrorMessage, @ReleaseErrorStacktrace, @ResponseDate, @ResponseErrorMessage,
                        @ResponseData, @ResponseErrorStacktrace, @ResponseObject2Id, @ResponseObjectId, @ResponseObjectType2Id, @ResponseObjectTypeId, @ResponseSystemError, @ResponseText, @SystemUserId, @ProcessActionId)
                SELECT * FROM @T", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ResponseObjectType2Id", task.ResponseObjectType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectTypeId", task.ResponseObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseSystemError", task.ResponseSystemError.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseText", task.ResponseText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@WorkerDate", task.WorkerDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@HoldExpiryDate", task.HoldExpiryDate.GetObjectOrDBNull());

                    cmd.Parameters.AddWithValue("@ProcessDate", task.ProcessDate.GetObjectOrDBNull());
                    // ProcessActionId is passed without the DBNull conversion. A null there
                    // would leave the parameter without a value.
                    cmd.Parameters.AddWithValue("@ProcessPriority", task.ProcessPriority.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseErrorMessage", task.ReleaseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseErrorStacktrace", task.ReleaseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseDate", task.ResponseDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorMessage", task.ResponseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorStacktrace", task.ResponseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObject2Id", task.ResponseObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectId", task.ResponseObjectId.GetObjectOrDBNull());

                    cmd.Parameters.AddWithValue("@user", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionId", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionText", task.ProcessActionText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessExecutionId", task.ProcessExecutionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectId", task.ProcessObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectTypeId", task.ProcessObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUserId", task.SystemUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ExternalUsername", task.ExternalUsername.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObject2Id", task.ProcessObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessType2Id", task.ProcessType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectJSON", task.ObjectJSON.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@FGUID", task.FGUID.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@FUserId", task.FUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@EventUserId", task.EventUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseId", task.ResponseId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@WorkerId", task.WorkerId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseCount", task.ReleaseCount.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Hold", task.Hold.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SourceId", task.SourceId.GetObjectOrDBNull());

                    SqlParameter processActionDataParam = new SqlParameter("@ProcessActionData", SqlDbType.VarBinary);
                    processActionDataParam.Value = task.ProcessActionData.GetObjectOrDBNull();
                    SqlParameter ResponseDataParam = new SqlParameter("@ResponseData", SqlDbType.VarBinary);
                    ResponseDataParam.Value = task.ResponseData.GetObjectOrDBNull();

                    cmd.Parameters.Add(processActionDataParam);
                    cmd.Parameters.Add(ResponseDataParam);

                    conn.Open();
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        // An object matches int? only when it holds a boxed int, so a null result
                        // skips this branch and the method ends with null.
                        if (result is int?)
                        {
                            return (int?)result;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Wystąpił błąd podczas wysyłki informacji o wykonaniu taska do RabbitMQ. " + ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Dodaje nowy task do bazy danych
        /// </summary>
        /// <param name="task">Informacje o zadaniu</param>
        /// <returns>Id nowo dodanego taska</returns>
        public static int? AddTaskDetails(EvraNixTaskDetails task)
        {
            // Inserts a new task on the main database and, when that works, may announce it on
            // RabbitMQ. The announcement is on unless the
            // WelbelioWFSendTaskExecutionInfoToRabbitMQ setting exists with IntValue 0. Errors
            // while announcing are only logged and the new Id is still returned; the insert itself
            // has no catch, so its errors reach the caller.
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(@"DECLARE @T TABLE 
                (
	                TaskId INT
                )
                INSERT INTO [WelbelioWF].[Task] 
                                ([ProcessActionId],[ProcessActionData],[ProcessActionText],[ProcessExecutionId],[ProcessObjectId],[ProcessObjectTypeId],[SystemUserId],[ExternalUsername], [ProcessScheduleDate], [ProcessObject2Id], [ProcessType2Id], [ObjectJSON], [ProcessPriority], [FGUID], [Hold] ) OUTPUT INSERTED.Id INTO @T
					                 VALUES (@ProcessActionId, @ProcessActionData, @ProcessActionText, @ProcessExecutionId, @ProcessObjectId, @ProcessObjectTypeId, @SystemUserId, @ExternalUsername, @ProcessScheduleDate, @ProcessObject2Id, @ProcessType2Id, @ObjectJSON, @ProcessPriority, @FGUID, @Hold)

                SELECT * FROM @T", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@user", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionId", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionText", task.ProcessActionText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessExecutionId", task.ProcessExecutionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectId", task.ProcessObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectTypeId", task.ProcessObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUserId", task.SystemUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ExternalUsername", task.ExternalUsername.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObject2Id", task.ProcessObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessType2Id", task.ProcessObjectType2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ObjectJSON", task.ObjectJSON.GetObjectOrDBNull());
                    // A missing priority is stored as 0 rather than NULL; GetFreeTask counts 0 as
                    // no priority when deciding how to claim.
                    cmd.Parameters.AddWithValue("@ProcessPriority", task.ProcessPriority ?? 0);
                    cmd.Parameters.AddWithValue("@FGUID", task.FGUID.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@Hold", task.Hold.GetObjectOrDBNull());
                    SqlParameter actionDataParam = new SqlParameter("@ProcessActionData", SqlDbType.VarBinary);
                    actionDataParam.Value = task.ProcessActionData.GetObjectOrDBNull();
                    cmd.Parameters.Add(actionDataParam);
                    conn.Open();
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        if (result is int?)
                        {
                            try
                            {
                                var enableSendTaskExecutionInfoToRabbitMQ = true;
                                // FirstOrDefault makes a missing setting count as enabled; only an
                                // explicit 0 turns the message off.
                                var config = EvraNixConfigurationService.GetConfigurationValues("WelbelioWFSendTaskExecutionInfoToRabbitMQ").FirstOrDefault();
                                if (config != null && config.IntValue == 0)
                                {
                                    enableSendTaskExecutionInfoToRabbitMQ = false;
                                }

                                if (enableSendTaskExecutionInfoToRabbitMQ)
                                {
                                    using (SqlCommand cmdDetails
                                        = new SqlCommand(@"
                                         SELECT TOP 1 
                                            pa.[Name] AS [ProcessActionName],
                                            pm.[Name] AS [ProcessModuleName] 
                                         FROM
                                            WelbelioWF.ProcessAction pa WITH(NOLOCK)
                                            INNER JOIN WelbelioWF.ProcessModule pm WITH(NOLOCK) ON pm.Id = pa.ProcessModuleId
                                         WHERE
                                         pa.Id = @Id", conn) { CommandType = CommandType.Text })
                                    {
                                        cmdDetails.Parameters.AddWithValue("@Id", task.ProcessActionId);
                                        // The reader runs on the connection that just did the
                                        // insert and is closed before anything else uses it, since
                                        // a SqlConnection allows only one open reader at a time
                                        // without MARS. If the action Id has no row, detailRecord
                                        // is null, reading Item1 throws, and the outer catch logs
                                        // it and skips the message.
                                        SqlDataReader reader = cmdDetails.ExecuteReader();

                                        var detailRecord = (from dr in reader.Cast<IDataRecord>()
                                                     select Tuple.Create(dr.GetStringOrNull(0), dr.GetStringOrNull(1))).FirstOrDefault();

                                        reader.Close();

                                        task.ProcessActionName = detailRecord.Item1;
                                        task.ProcessModuleName = detailRecord.Item2;
                                    }

                                    // A new service instance per task, closed in the finally even
                                    // when sending throws.
                                    var rabbitMQTaskService = new RabbitMQ.RabbitMQTaskService();
                                    try
                                    {
                                        rabbitMQTaskService.SendTaskExecutionMessage(task, new EvraNixTaskResponse());
                                    }
                                    finally
                                    {
                                        rabbitMQTaskService.Close();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Wystąpił błąd podczas wysyłki informacji o wykonaniu taska do RabbitMQ. " + ex.Message);
                            }
                            return (int?)result;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Dodaje nowy task do bazy danych

        /// </summary>
        /// <param name="task">Informacje o zadaniu</param>
        /// <param name="connString">nowy connectionString</param>
        /// <returns>Id nowo dodanego taska</returns>
        public static int? AddTaskDetails(EvraNixTaskDetails task, string connString)
        {
            // Same flow as the overload above but on a caller-supplied connection: fewer columns
            // are inserted (no ObjectJSON, ProcessPriority, FGUID or Hold) and the announcement
            // setting is read from that same database.
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(@"DECLARE @T TABLE 
                (
	                TaskId INT
                )
                INSERT INTO [WelbelioWF].[Task] 
                                ([ProcessActionId],[ProcessActionData],[ProcessActionText],[ProcessExecutionId],[ProcessObjectId],[ProcessObjectTypeId],[SystemUserId],[ExternalUsername], [ProcessScheduleDate], [ProcessObject2Id], [ProcessType2Id] ) OUTPUT INSERTED.Id INTO @T
					                 VALUES (@ProcessActionId, @ProcessActionData, @ProcessActionText, @ProcessExecutionId, @ProcessObjectId, @ProcessObjectTypeId, @SystemUserId, @ExternalUsername, @ProcessScheduleDate, @ProcessObject2Id, @ProcessType2Id)

                SELECT * FROM @T", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@user", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionId", task.ProcessActionId);
                    cmd.Parameters.AddWithValue("@ProcessActionText", task.ProcessActionText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessExecutionId", task.ProcessExecutionId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectId", task.ProcessObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObjectTypeId", task.ProcessObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@SystemUserId", task.SystemUserId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ExternalUsername", task.ExternalUsername.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessObject2Id", task.ProcessObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ProcessType2Id", task.ProcessObjectType2Id.GetObjectOrDBNull());
                    SqlParameter actionDataParam = new SqlParameter("@ProcessActionData", SqlDbType.VarBinary);
                    actionDataParam.Value = task.ProcessActionData.GetObjectOrDBNull();
                    cmd.Parameters.Add(actionDataParam);
                    conn.Open();
                    try
                    {
                        var result = cmd.ExecuteScalar();
                        if (result is int?)
                        {
                            try
                            {
                                var enableSendTaskExecutionInfoToRabbitMQ = true;
                                // The setting is read through connString so the decision follows
                                // the database the task was inserted into.
                                var config = EvraNixConfigurationService.GetConfigurationValues("WelbelioWFSendTaskExecutionInfoToRabbitMQ", connectionString: connString).FirstOrDefault();
                                if (config != null && config.IntValue == 0)
                                {
                                    enableSendTaskExecutionInfoToRabbitMQ = false;
                                }

                                if (enableSendTaskExecutionInfoToRabbitMQ)
                                {
                                    using (SqlCommand cmdDetails
                                        = new SqlCommand(@"
                                         SELECT TOP 1 
                                            pa.[Name] AS[ProcessActionName],
                                            pm.[Name] AS [ProcessModuleName] 
                                         FROM
                                            WelbelioWF.ProcessAction pa WITH(NOLOCK)
                                            INNER JOIN WelbelioWF.ProcessModule pm WITH(NOLOCK) ON pm.Id = pa.ProcessModuleId
                                         WHERE
                                         pa.Id = @Id", conn) { CommandType = CommandType.Text })
                                    {
                                        cmdDetails.Parameters.AddWithValue("@Id", task.ProcessActionId);
                                        SqlDataReader reader = cmdDetails.ExecuteReader();

                                        var detailRecord = (from dr in reader.Cast<IDataRecord>()
                                                     select Tuple.Create(dr.GetStringOrNull(0), dr.GetStringOrNull(1))).FirstOrDefault();

                                        reader.Close();

                                        task.ProcessActionName = detailRecord.Item1;
                                        task.ProcessModuleName = detailRecord.Item2;
                                    }

                                    RabbitMQ.RabbitMQTaskService rabbitMQTaskService = null;
                                    // A blank connString uses the default constructor; any other
                                    // value passes getDatabaseByCurrentConnectionString false.
                                    if (string.IsNullOrWhiteSpace(connString))
                                        rabbitMQTaskService = new RabbitMQ.RabbitMQTaskService();
                                    else
                                        rabbitMQTaskService = new RabbitMQ.RabbitMQTaskService(getDatabaseByCurrentConnectionString: false);
                                    try
                                    {
                                        rabbitMQTaskService.SendTaskExecutionMessage(task, new EvraNixTaskResponse());
                                    }
                                    finally
                                    {
                                        rabbitMQTaskService.Close();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Wystąpił błąd podczas wysyłki informacji o wykonaniu taska do RabbitMQ. " + ex.Message);
                            }
                            return (int?)result;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }


        #endregion

        #region Task details

        /// <summary>
        /// Finds an action by module name and action code. The name goes through LIKE, so wildcards
        /// work and several modules can match, in which case TOP 1 without ORDER BY returns any of
        /// them. The code is an int interpolated into the text; the name is a parameter, with null
        /// sent as an empty string.
        /// </summary>
        public static int? GetProcessActionId(string modulName, int acctionCode)
        {
            return GetIntNullable($@"
    SELECT TOP 1 [ProcessAction].Id
    FROM [WelbelioWF].[ProcessAction]
    join [WelbelioWF].[ProcessModule] on [ProcessModuleId] = [ProcessModule].id
    where [ProcessModule].Name like @modulName and ActionCode = {acctionCode}", new List<SqlParameter>
            {
                new SqlParameter("@modulName", modulName ?? string.Empty)
            });
        }
        /// <summary>
        /// Exact lookup by module Id and action code on the main database; null when no action
        /// matches.
        /// </summary>
        public static int? GetProcessActionId(int modulId, int actionCode)
        {
            const string query = @"SELECT TOP 1 [Id]
                          FROM [WelbelioWF].[ProcessAction]
                          WHERE ProcessModuleId = @ModuleId AND ActionCode = @ActionCode";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@ModuleId", modulId),
                new SqlParameter("@ActionCode", actionCode)
            };

            return GetIntNullable(query,sqlParameterList);
        }
        /// <summary>
        /// Returns the SystemAction Id for an external system and action code, or null when there
        /// is none.
        /// </summary>
        public static int? GetSystemActionId(int externalSystemId, int actionCode)
        {
            const string query = @"SELECT TOP 1 [Id]
                          FROM [WelbelioWF].[SystemAction] WITH(NOLOCK)
                          WHERE ExternalSystemId = @ExternalSystemId AND ActionCode = @ActionCode";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@ExternalSystemId", externalSystemId),
                new SqlParameter("@ActionCode", actionCode)
            };

            return GetIntNullable(query, sqlParameterList);
        }
        /// <summary>
        /// Existence check: returns the given id when a SystemAction row has it, otherwise null.
        /// </summary>
        public static int? GetSystemActionId(int  id)
        {
            const string query = @"SELECT TOP 1 [Id]
                          FROM [WelbelioWF].[SystemAction] WITH(NOLOCK)
                          WHERE Id = @Id";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@Id", id)
            };

            return GetIntNullable(query, sqlParameterList);
        }
        /// <summary>
        /// Existence check against Sources: returns the id when such a row exists, otherwise null.
        /// </summary>
        public static int? GetSourceId(int? id)
        {
            const string query = @"SELECT TOP 1 [Id]
                          FROM [WelbelioWF].[Sources] WITH(NOLOCK)
                          WHERE Id = @Id";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@Id", id)
            };

            return GetIntNullable(query, sqlParameterList);
        }

        /// <summary>
        /// Same lookup as the two-argument overload, run against the given connection string
        /// instead of the main one.
        /// </summary>
        public static int? GetProcessActionId(int modulId, int actionCode, string connectionString)
        {
            const string query = @"SELECT TOP 1 [Id]
                          FROM [WelbelioWF].[ProcessAction]
                          WHERE ProcessModuleId = @ModuleId AND ActionCode = @ActionCode";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@ModuleId", modulId),
                new SqlParameter("@ActionCode", actionCode)
            };

            return GetIntNullable(query, connectionString, sqlParameterList);
        }

        /// <summary>
        /// Host name of the current machine, read from COMPUTERNAME and cached in _hostName; while
        /// the variable is unset every access reads it again.
        /// </summary>
        private static string HostName
        {
            get
            {
                if (string.IsNullOrEmpty(_hostName))
                {
                    _hostName = System.Environment.GetEnvironmentVariable("COMPUTERNAME");

                }

                return _hostName;
            }
        }

        /// <summary>
        /// Returns the Id of a task carrying the given FGUID, or null. With several tasks sharing
        /// one FGUID, TOP 1 without ORDER BY returns any one of them.
        /// </summary>
        public static int? GetTaskIdByFGUID(string fguid)
        {
            const string query = @"
                    SELECT TOP 1 
                    	t.[Id]                    	
                    FROM 
                    	[WelbelioWF].[Task] t WITH(NOLOCK)                     	
                    WHERE t.FGUID = @fguid";

            var sqlParameterList = new List<SqlParameter>
            {
                new SqlParameter("@fguid", fguid)
            };
            return GetIntNullable(query, sqlParameterList);
        }

        /// <summary>
        /// Zwraca dodatkowe informacje o zadaniu.
        /// </summary>
        /// <param name="taskId">Identyfikator zadania, dla którego szukamy details</param>
        /// <returns></returns>
        public static EvraNixTaskDetails GetTaskDetails(int taskId)
        {
            // Loads a task and the parameters of its current process step with two queries on one
            // connection. The first reads TaskView with the action and module; because the module
            // join is INNER and follows a LEFT join on the action, a task without an action, or
            // whose action has no module row, is not found. The second fills Parameters from the
            // execution the task belongs to.
            EvraNixTaskDetails details = null;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT TOP 1 
                    	pa.[Id],
                    	[ProcessActionData],
                    	[ProcessActionText],
                    	[ProcessExecutionId],
                    	[ProcessObjectId],
                    	[ProcessObjectTypeId],
                    	[SystemUserId],
                    	[ExternalUsername],
                    	[ActionCode],
                    	[EventUserId],
                    	[ProcessObject2Id],
                    	[ProcessType2Id],
                    	[ProcessDate],
                    	[FGUID],
                    	[ObjectJSON], 
                        pa.[Name] AS [ProcessActionName],
                    	pm.[Name] AS [ProcessModuleName], 
                        [ReleaseCount],
                        [Hold],
                        [FUserId],
                        [SourceId],
                        [ResponseText]
                    FROM 
                    	[WelbelioWF].[TaskView] t WITH(NOLOCK) 
                    	LEFT OUTER JOIN [WelbelioWF].[ProcessAction] pa WITH(NOLOCK) ON t.[ProcessActionId] = pa.[Id] 
                    	INNER JOIN WelbelioWF.ProcessModule pm WITH(NOLOCK) ON pa.ProcessModuleId = pm.Id 
                    WHERE t.Id =@Id", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", taskId);
                    conn.Open();
                    try
                    {
                        var reader = cmd.ExecuteReader();
                        details = (from dr in reader.Cast<IDataRecord>()
                                   select new EvraNixTaskDetails
                                   {
                                       // Id comes from the argument, not the row. Column 0 is the
                                       // action Id from ProcessAction, column 8 its ActionCode,
                                       // and column 11, ProcessType2Id, lands in
                                       // ProcessObjectType2Id. ProcessDate is only tagged as local
                                       // time; its clock value is not converted.
                                       Id = taskId,
                                       ProcessActionId = dr.GetInt32(0),
                                       ProcessActionData = dr.GetByteArrayOrNull(1),
                                       ProcessActionText = dr.GetStringOrNull(2),
                                       ProcessExecutionId = dr.GetIntOrNull(3),
                                       ProcessObjectId = dr.GetIntOrNull(4),
                                       ProcessObjectTypeId = dr.GetIntOrNull(5),
                                       SystemUserId = dr.GetIntOrNull(6),
                                       ExternalUsername = dr.GetStringOrNull(7),
                                       _processActionCode = dr.GetInt32(8),
                                       EventUserId = dr.GetIntOrNull(9),
                                       ProcessObject2Id = dr.GetIntOrNull(10),
                                       ProcessObjectType2Id = dr.GetIntOrNull(11),
                                       ProcessDate = DateTime.SpecifyKind(dr.GetDateTime(12),DateTimeKind.Local),
                                       FGUID = dr.GetStringOrNull(13),
                                       ObjectJSON = dr.GetStringOrNull(14),
                                       ProcessActionName = dr.GetStringOrNull(15),
                                       ProcessModuleName = dr.GetStringOrNull(16),
                                       ReleaseCount = dr.GetIntOrNull(17),
                                       Hold = dr.GetInt32(18),
                                       FUserId = dr.GetStringOrNull(19),
                                       SourceId = dr.GetIntOrNull(20),
                                       ResponseText = dr.GetStringOrNull(21)
                                   }).FirstOrDefault();
                        reader.Close();

                        // Walks from the task to its execution and its parameter values, then
                        // through the definition parameter and the step-action mapping to the
                        // action parameter, keeping only mappings for the execution's
                        // CurrentProcessStepId. A definition parameter mapped more than once in
                        // that step yields one row per mapping.
                        string queryParams = @"SELECT 
                                                Pep.Id,
                                                Pdp.Name AS ProcessDefinitionParameterName, 
                                                Pap.Name AS ActionParameterName, 
                                                Pep.ValueString, 
                                                Pep.ValueInteger, 
                                                Pep.ValueNumeric, 
                                                Pep.ValueDateTime,
                                                Pap.[Out],
                                                Pap.ParameterTypeId,
                                                Pdp.ParameterTypeId
                                                FROM [WelbelioWF].[Task] AS T   with (NOLOCK)
                                                JOIN [WelbelioWF].[ProcessExecution] AS Pe  with (NOLOCK) ON Pe.Id = T.ProcessExecutionId
                                                JOIN [WelbelioWF].ProcessExecutionParameters AS Pep  with (NOLOCK) ON Pep.ProcessExecutionId = Pe.Id
                                                JOIN [WelbelioWF].ProcessDefinitionParameter AS Pdp  with (NOLOCK) ON Pep.ProcessDefinitionParameterId = Pdp.Id
                                                JOIN [WelbelioWF].ProcesDefinitionStepActionParameter AS  Pdsap with (NOLOCK) ON Pdp.Id = Pdsap.ProcessDefinitionParameterId
                                                JOIN [WelbelioWF].ProcessActionParameter AS Pap  with (NOLOCK) ON Pdsap.ProcessActionParameterId = Pap.Id
                                                WHERE 
                                                T.Id = @Id AND
                                                Pdsap.ProcessStepId = Pe.CurrentProcessStepId";

                        // The same command is reused with its @Id parameter still attached, so
                        // only the text changes. The first reader was closed above, which a second
                        // ExecuteReader on this connection requires.
                        cmd.CommandText = queryParams;
                        reader = cmd.ExecuteReader();

                        // Both type columns are read as int and cast to
                        // EvraNixProcessParameterType; a number with no matching member is kept as
                        // an unnamed enum value.
                        details.Parameters = (from dr in reader.Cast<IDataRecord>()
                                              select new EvraNixProcessParameter
                                              {
                                                  Id = dr.GetInt32(0),
                                                  ProcessDefinitionParameterName = dr.GetString(1),
                                                  ActionParameterName = dr.GetString(2),
                                                  ValueString = dr.GetStringOrNull(3),
                                                  ValueInteger = dr.GetIntOrNull(4),
                                                  ValueNumeric = dr.GetDecimalOrNull(5),
                                                  ValueDateTime = dr.GetDateTimeOrNull(6),
                                                  Out = dr.GetBoolean(7),
                                                  ActionParameterType = (EvraNixProcessParameterType)dr.GetInt32(8),
                                                  ProcessDefinitionParameterType = (EvraNixProcessParameterType)dr.GetInt32(9)
                                              }
                                      ).ToList();
                        reader.Close();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return details;
        }

        /// <summary>
        /// Zwraca odpowiedź procesu WelbelioWFQueue.exe
        /// </summary>
        /// <param name="taskId">Identyfikator zadania, dla którego szukamy odpowiedzi</param>
        /// <returns></returns>
        public static EvraNixTaskResponse GetTaskResponse(int taskId)
        {
            // Returns null until the task has a ResponseId, ResponseText or ResponseErrorMessage,
            // so a caller can poll until a worker answers. Only the response fields are filled.
            EvraNixTaskResponse task = null;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 [ResponseId], [ResponseSystemError], [ResponseText], [ResponseData], [ResponseErrorMessage], [ResponseErrorStacktrace] FROM [WelbelioWF].[Task] WHERE Id =@Id and ([ResponseId] is not null or [ResponseText] is not null or [ResponseErrorMessage] is not null) ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", taskId);
                    conn.Open();
                    try
                    {
                        var reader = cmd.ExecuteReader();
                        task = (from dr in reader.Cast<IDataRecord>()
                                select new EvraNixTaskResponse
                                {
                                    Id = taskId,
                                    ResponseId = dr.GetIntOrNull(0),
                                    ResponseSystemError = dr.GetBoolOrNull(1),
                                    ResponseText = dr.GetStringOrNull(2),
                                    ResponseData = dr.GetByteArrayOrNull(3),
                                    ResponseErrorMessage = dr.GetStringOrNull(4),
                                    ResponseErrorStacktrace = dr.GetStringOrNull(5)
                                }).FirstOrDefault();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return task;
        }

        /// <summary>
        /// Zwraca odpowiedź procesu WelbelioWFQueue.exe
        /// </summary>
        /// <param name="taskId">Identyfikator zadania, dla którego szukamy odpowiedzi</param>
        /// <returns></returns>
        public static EvraNixTaskResponse GetTaskResponseWithRelease(int taskId)
        {
            // Like GetTaskResponse, but a row also qualifies when ReleaseCount is above zero, so a
            // task released back into the queue without an answer returns its release count and
            // message.
            EvraNixTaskResponse task = null;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 [ResponseId], [ResponseSystemError], [ResponseText], [ResponseData], [ResponseErrorMessage], [ResponseErrorStacktrace], [ReleaseCount], [ReleaseErrorMessage]  FROM [WelbelioWF].[Task] WHERE Id =@Id and ([ResponseId] is not null or [ResponseText] is not null or [ResponseErrorMessage] is not null or [ReleaseCount] > 0) ", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", taskId);
                    conn.Open();
                    try
                    {
                        var reader = cmd.ExecuteReader();
                        task = (from dr in reader.Cast<IDataRecord>()
                                select new EvraNixTaskResponse
                                {
                                    Id = taskId,
                                    ResponseId = dr.GetIntOrNull(0),
                                    ResponseSystemError = dr.GetBoolOrNull(1),
                                    ResponseText = dr.GetStringOrNull(2),
                                    ResponseData = dr.GetByteArrayOrNull(3),
                                    ResponseErrorMessage = dr.GetStringOrNull(4),
                                    ResponseErrorStacktrace = dr.GetStringOrNull(5),
                                    ReleaseCount = dr.GetIntOrNull(6),
                                    ReleaseErrorMessage = dr.GetStringOrNull(7)
                                }).FirstOrDefault();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            return task;
        }

        /// <summary>
        /// Puts a task back into the queue: response fields, WorkerId and WorkerDate are cleared,
        /// ReleaseCount goes up by one and the release error is stored. Out parameters of the step
        /// can be written in the same batch.
        /// </summary>
        public static void SetTaskRelease(EvraNixTaskRelease task)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // A schedule date counts only if it is later than one minute ago after
                // ToLocalTime, which treats an Unspecified DateTime as UTC. Example: a date 30
                // seconds ago is kept and written as given; one 2 minutes ago is ignored and the
                // CASE below decides.
                bool hasProcessScheduleDate = task.ProcessScheduleDate.HasValue && task.ProcessScheduleDate.Value.ToLocalTime() > DateTime.Now.AddMinutes(-1);

                // Without a usable date the CASE reads ReleaseCount as it was before this update
                // adds one, since the right-hand sides of an UPDATE see the old row. A stored
                // NULL, 0 or 1 gives no schedule date; a stored 2 or more gives now plus 300
                // seconds. So the first two releases are offered again at once and each later one
                // waits five minutes.
                using (SqlCommand cmd = new SqlCommand(@"UPDATE [WelbelioWF].[Task] SET 
                       [ResponseId] = @ResponseId
                      ,[ProcessScheduleDate] = " + (hasProcessScheduleDate ? " @ProcessScheduleDate " : " CASE WHEN (ISNULL([ReleaseCount], 0) < 2) THEN NULL ELSE DATEADD(SECOND, 300, CURRENT_TIMESTAMP) END ") + @",[ResponseObjectId] = @ResponseObjectId
                      ,[ResponseObjectTypeId] = @ResponseObjectTypeId
                      ,[ProcessActionText] = @ProcessActionText
                      ,[ResponseSystemError] = @ResponseSystemError
                      ,[ResponseText] = @ResponseText
                      ,[ResponseData] = @ResponseData
                      ,[ResponseErrorMessage] = @ResponseErrorMessage
                      ,[ResponseErrorStacktrace] = @ResponseErrorStacktrace
                      ,[ResponseDate] = @ResponseDate
                      ,[WorkerId] = @WorkerId
                      ,[WorkerDate] =  @WorkerDate
                      ,[ReleaseCount] = isnull([ReleaseCount], 0) + 1
                      ,[ReleaseErrorMessage] = @ReleaseErrorMessage
                      ,[ReleaseErrorStacktrace] = @ReleaseErrorStacktrace
                     WHERE Id = @Id ;", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", task.Id);
                    // ResponseId and the other response columns are reset to NULL explicitly, as
                    // is the VarBinary @ResponseData below, so a released task carries no trace of
                    // an earlier answer.
                    cmd.Parameters.AddWithValue("@ResponseId", DBNull.Value);
                    if (hasProcessScheduleDate)
                    {
                        cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.Value);
                    }
                    cmd.Parameters.AddWithValue("@ResponseObjectId", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ResponseObjectTypeId", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ProcessActionText", task.ProcessActionText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseSystemError", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ResponseText", task.ResponseText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorMessage", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ResponseErrorStacktrace", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ResponseDate", DBNull.Value);
                    cmd.Parameters.AddWithValue("@WorkerId", DBNull.Value);
                    cmd.Parameters.AddWithValue("@WorkerDate", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ReleaseErrorMessage", task.ReleaseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ReleaseErrorStacktrace", task.ReleaseErrorStacktrace.GetObjectOrDBNull());
                    SqlParameter responseDataParam = new SqlParameter("@ResponseData", SqlDbType.VarBinary);
                    responseDataParam.Value = DBNull.Value;
                    cmd.Parameters.Add(responseDataParam);

                    // The write-back runs when at least one parameter is marked Out, but then
                    // every parameter in the list is written, inputs included. Each gets numbered
                    // names: with two parameters the batch gains @ValueString0 through
                    // @ProcessExecutionParametersId0 and the same names with suffix 1. The
                    // statements are appended to the task UPDATE and run in one round trip.
                    if (task.Parameters != null)
                    {
                        if (task.Parameters.Where(p => p.Out).ToList().Any())
                        {
                            StringBuilder paramQuery = new StringBuilder();
                            string paramQueryFormatString = @"UPDATE [WelbelioWF].[ProcessExecutionParameters]
                                                        SET
                                                            [ValueString] = @ValueString{0},
                                                            [ValueInteger] = @ValueInteger{0},
                                                            [ValueNumeric] = @ValueNumeric{0},
                                                            [ValueDateTime] = @ValueDateTime{0}
                                                        WHERE [Id] = @ProcessExecutionParametersId{0};";
                            for (int i = 0; i < task.Parameters.Count; i++)
                            {
                                paramQuery.AppendFormat(paramQueryFormatString, i);
                                paramQuery.AppendLine();
                                cmd.Parameters.AddWithValue($"@ValueString{i}", task.Parameters[i].ValueString.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueInteger{i}", task.Parameters[i].ValueInteger.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueNumeric{i}", task.Parameters[i].ValueNumeric.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueDateTime{i}", task.Parameters[i].ValueDateTime.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ProcessExecutionParametersId{i}", task.Parameters[i].Id);
                            }

                            cmd.CommandText += paramQuery.ToString();
                        }
                    }


                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Marks other waiting tasks that repeat a given task. It first reads the given task's
        /// fields and lists other unclaimed, unanswered tasks with the same action and
        /// ProcessObjectId and the same ProcessObjectTypeId, ProcessType2Id, ExternalUsername,
        /// ProcessActionText and SystemUserId, treating two NULLs as equal; then it updates those
        /// rows. Returns the number updated, 0 when none match and -1 after any exception, which is
        /// logged.
        /// </summary>
        public static int MarkEqualTaskAsDuplicated(int taskId, bool ignoreProcessObject2Id = false)
        {
            try
            {
                // Unless ignoreProcessObject2Id is set, ProcessObject2Id must also match, again
                // with NULL equal to NULL.
                string querya = ignoreProcessObject2Id ? "" : "AND ((@processObject2Id is null and [ProcessObject2Id] is null) OR(@processObject2Id = [ProcessObject2Id]))";
                Console.WriteLine("MarkEqualTaskAsDuplicated v1.2");
                // ProcessObjectId and ProcessActionId use plain =, so a given task with NULL in
                // either matches nothing. The last condition also requires the given task itself
                // to be claimed; an unclaimed task finds no duplicates.
                DataTable dt = GetDataTable($@"
declare @taskId int = {taskId}
declare @workerId int
declare @processActionId int
declare @processObjectId int
declare @processObjectTypeId int
declare @processObject2Id int
declare @processType2Id int
declare @externalUsername nvarchar(250)
declare @SystemUserId int
declare @processActionText nvarchar(max)

select top 1 
 @workerId = [WorkerId],
 @processActionId = [ProcessActionId], 
 @processObjectId = [ProcessObjectId],
 @processObjectTypeId = [ProcessObjectTypeId],
 @processObject2Id = [ProcessObject2Id],
 @processType2Id = [ProcessType2Id],
 @externalUsername = [ExternalUsername],
 @SystemUserId = [SystemUserId],
 @processActionText = [ProcessActionText]

from [WelbelioWF].[Task] WITH(NOLOCK) 
where Id = @taskId

SELECT [Task].[Id] FROM [WelbelioWF].[Task] WITH(NOLOCK)  
WHERE 
 Id <> @taskId and
 [WorkerId] is null and 
 [ResponseId] is null and
 @processActionId = [ProcessActionId] and 
 @processObjectId = [ProcessObjectId] and 
 ((@processObjectTypeId is null and  [ProcessObjectTypeId] is null) OR (@processObjectTypeId = [ProcessObjectTypeId])) and

 ((@processType2Id is null and [ProcessType2Id] is null) OR (@processType2Id = [ProcessType2Id])) and
 ((@externalUsername is null and [ExternalUsername] is null) OR (@externalUsername = [ExternalUsername])) and 
 ((@processActionText is null and [ProcessActionText] is null) OR (@processActionText = [ProcessActionText])) and 
 ((@SystemUserId is null and [SystemUserId] is null) OR (@SystemUserId = [SystemUserId])) and
 @workerId is not null
 {querya}
");


                if (dt == null || dt.Rows.Count == 0) return 0;

                var ids = dt.AsEnumerable().Select(dr => dr.Field<int>("Id"));
                string taskIds = string.Join(",", ids);

                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {

                    // The duplicates are stamped as claimed by the current process with ResponseId
                    // 0 and ResponseText 'Duplicated', and ResponseObjectId points back at the
                    // given task. taskId and the Id list are ints, so they render as digits and
                    // commas.
                    using (SqlCommand cmd = new SqlCommand(
$@"
UPDATE [WelbelioWF].[Task]
   SET 
       [WorkerId] = {EvraNixCurrentProcess.ProcessId}
      ,[WorkerDate] = CURRENT_TIMESTAMP
      ,[ResponseId] = 0
      ,[ResponseObjectId] = {taskId}
      ,[ResponseText] = 'Duplicated'
 WHERE 
 Id in ({taskIds})", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        conn.Open();
                        try
                        {
                            return cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Console.WriteLine("MarkEqualTaskAsDuplicated ERROR");
                Console.WriteLine(ex);
            }

            return -1;
        }

        /// <summary>
        /// Single-statement duplicate marking: one batch reads the given task and updates the
        /// matching rows directly. Matching always includes ProcessObject2Id and does not look at
        /// ProcessActionText, and the duplicates get the given task's WorkerId. Returns rows
        /// updated, or -1 after a logged exception.
        /// </summary>
        public static int MarkEqualTaskAsDuplicated_OLD(int taskId)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand(
$@"declare @taskId int = {taskId}
declare @workerId int
declare @processActionId int
declare @processObjectId int
declare @processObjectTypeId int
declare @processObject2Id int
declare @processType2Id int
declare @externalUsername nvarchar(250)
declare @SystemUserId int

select top 1 
 @workerId = [WorkerId],
 @processActionId = [ProcessActionId], 
 @processObjectId = [ProcessObjectId],
 @processObjectTypeId = [ProcessObjectTypeId],
 @processObject2Id = [ProcessObject2Id],
 @processType2Id = [ProcessType2Id],
 @externalUsername = [ExternalUsername],
 @SystemUserId = [SystemUserId]

from [WelbelioWF].[Task] WITH(NOLOCK) 
where Id = @taskId

UPDATE [WelbelioWF].[Task]
   SET 
       [WorkerId] = @workerId
      ,[WorkerDate] = CURRENT_TIMESTAMP
      ,[ResponseId] = 0
      ,[ResponseObjectId] = @taskId
      ,[ResponseText] = 'Duplicated'
 WHERE 
 Id <> @taskId and
 [WorkerId] is null and 
 [ResponseId] is null and
 @processActionId = [ProcessActionId] and 
 @processObjectId = [ProcessObjectId] and 
 ((@processObjectTypeId is null and  [ProcessObjectTypeId] is null) OR (@processObjectTypeId = [ProcessObjectTypeId])) and
 ((@processObject2Id is null and [ProcessObject2Id]  is null) OR (@processObject2Id = [ProcessObject2Id])) and
 ((@processType2Id is null and [ProcessType2Id] is null) OR (@processType2Id = [ProcessType2Id])) and
 ((@externalUsername is null and [ExternalUsername] is null) OR (@externalUsername = [ExternalUsername])) and 
 ((@SystemUserId is null and [SystemUserId] is null) OR (@SystemUserId = [SystemUserId])) and
 @workerId is not null
", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        conn.Open();
                        try
                        {
                            return cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Console.WriteLine("MarkEqualTaskAsDuplicated ERROR");
                Console.WriteLine(ex);
            }

            return -1;
        }

        /// <summary>
        /// Writes a worker's answer to the task row, with ResponseDate from the database clock, and
        /// optionally writes Out parameters in the same batch. WorkerId is left as it is, so the
        /// finished row stays claimed and GetFreeTask does not offer it again.
        /// </summary>
        public static void SetTaskFinished(EvraNixTaskResponse task)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // Same schedule rule as SetTaskRelease: a date later than one minute ago is
                // written; otherwise the CASE uses the stored ReleaseCount, so a task already
                // released two or more times gets a ProcessScheduleDate five minutes ahead.
                // ReleaseCount itself is not changed here.
                bool hasProcessScheduleDate = task.ProcessScheduleDate.HasValue && task.ProcessScheduleDate.Value.ToLocalTime() > DateTime.Now.AddMinutes(-1);

                using (SqlCommand cmd = new SqlCommand(@"UPDATE [WelbelioWF].[Task] SET 
                       [ResponseId] = @ResponseId
                      ,[ProcessScheduleDate] = " + (hasProcessScheduleDate ? "@ProcessScheduleDate " : " CASE WHEN (ISNULL([ReleaseCount], 0) < 2) THEN NULL ELSE DATEADD(SECOND, 300, CURRENT_TIMESTAMP) END ") + @",[ResponseObjectId] = @ResponseObjectId
                      ,[ResponseObjectTypeId] = @ResponseObjectTypeId
                      ,[ResponseSystemError] = @ResponseSystemError
                      ,[ResponseText] = @ResponseText
                      ,[ResponseData] = @ResponseData
                      ,[ResponseErrorMessage] = @ResponseErrorMessage
                      ,[ResponseErrorStacktrace] = @ResponseErrorStacktrace
                      ,[ResponseDate] = CONVERT(DATETIME,current_timestamp)
                        ,[ResponseObject2Id] = @ResponseObject2Id
                      ,[ResponseObjectType2Id] = @ResponseObjectType2Id
                     WHERE Id = @Id ;", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", task.Id);
                    if (hasProcessScheduleDate)
                    {
                        cmd.Parameters.AddWithValue("@ProcessScheduleDate", task.ProcessScheduleDate.Value);
                    }
                    cmd.Parameters.AddWithValue("@ResponseId", task.ResponseId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectId", task.ResponseObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectTypeId", task.ResponseObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseSystemError", task.ResponseSystemError.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseText", task.ResponseText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorMessage", task.ResponseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorStacktrace", task.ResponseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("ResponseObject2Id", task.ResponseObject2Id.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("ResponseObjectType2Id", task.ResponseObjectType2Id.GetObjectOrDBNull());


                    SqlParameter responseDataParam = new SqlParameter("@ResponseData", SqlDbType.VarBinary);
                    responseDataParam.Value = task.ResponseData.GetObjectOrDBNull();
                    cmd.Parameters.Add(responseDataParam);

                    // Same Out-parameter write-back as in SetTaskRelease: one Out parameter
                    // triggers it, and then all of them are written under numbered names appended
                    // to this batch.
                    if (task.Parameters != null)
                    {
                        if (task.Parameters.Where(p => p.Out).ToList().Any())
                        {
                            StringBuilder paramQuery = new StringBuilder();
                            string paramQueryFormatString = @"UPDATE [WelbelioWF].[ProcessExecutionParameters]
                                                        SET
                                                            [ValueString] = @ValueString{0},
                                                            [ValueInteger] = @ValueInteger{0},
                                                            [ValueNumeric] = @ValueNumeric{0},
                                                            [ValueDateTime] = @ValueDateTime{0}
                                                        WHERE [Id] = @ProcessExecutionParametersId{0};";
                            for (int i = 0; i < task.Parameters.Count; i++)
                            {
                                paramQuery.AppendFormat(paramQueryFormatString, i);
                                paramQuery.AppendLine();
                                cmd.Parameters.AddWithValue($"@ValueString{i}", task.Parameters[i].ValueString.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueInteger{i}", task.Parameters[i].ValueInteger.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueNumeric{i}", task.Parameters[i].ValueNumeric.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueDateTime{i}", task.Parameters[i].ValueDateTime.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ProcessExecutionParametersId{i}", task.Parameters[i].Id);
                            }

                            cmd.CommandText += paramQuery.ToString();
                        }
                    }


                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Anulowanie procesu z wszystkimi krokami wykonanymi jo tego zadania, ale zakończonego zanim się wykonają kroki
        /// </summary>
        /// <param name="taskId"></param>
        public static void CancelTask(int taskId)
        {
            // Marks a task as cancelled with ResponseId 0 and the text Anulowane. The UPDATE
            // touches the row only while its ResponseId is still NULL, so an answered task keeps
            // its answer, and WorkerId is set to the current process so GetFreeTask no longer
            // offers the row. ResponseId 0 is also what duplicate marking writes.
            EvraNixTaskResponse task = new EvraNixTaskResponse
            {
                Id = taskId,
                ResponseId = 0,
                ResponseText = "Anulowane"
            };

            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(@"UPDATE [WelbelioWF].[Task] SET 
                       [ResponseId] = @ResponseId
                      ,[ResponseObjectId] = @ResponseObjectId
                      ,[ResponseObjectTypeId] = @ResponseObjectTypeId
                      ,[ResponseSystemError] = @ResponseSystemError
                      ,[ResponseText] = @ResponseText
                      ,[ResponseData] = @ResponseData
                      ,[ResponseErrorMessage] = @ResponseErrorMessage
                      ,[ResponseErrorStacktrace] = @ResponseErrorStacktrace
                      ,[ResponseDate] = CONVERT(DATETIME,current_timestamp)
                      ,[WorkerId] = @WorkerId
                     WHERE Id = @Id and ResponseId IS NULL;", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Id", task.Id);
                    cmd.Parameters.AddWithValue("@ResponseId", task.ResponseId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectId", task.ResponseObjectId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseObjectTypeId", task.ResponseObjectTypeId.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseSystemError", task.ResponseSystemError.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseText", task.ResponseText.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorMessage", task.ResponseErrorMessage.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@ResponseErrorStacktrace", task.ResponseErrorStacktrace.GetObjectOrDBNull());
                    cmd.Parameters.AddWithValue("@WorkerId", EvraNixCurrentProcess.ProcessId);
                    SqlParameter responseDataParam = new SqlParameter("@ResponseData", SqlDbType.VarBinary);
                    responseDataParam.Value = task.ResponseData.GetObjectOrDBNull();
                    cmd.Parameters.Add(responseDataParam);

                    if (task.Parameters != null)
                    {
                        if (task.Parameters.Where(p => p.Out).ToList().Any())
                        {
                            StringBuilder paramQuery = new StringBuilder();
                            string paramQueryFormatString = @"UPDATE [WelbelioWF].[ProcessExecutionParameters]
                                                        SET
                                                            [ValueString] = @ValueString{0},
                                                            [ValueInteger] = @ValueInteger{0},
                                                            [ValueNumeric] = @ValueNumeric{0},
                                                            [ValueDateTime] = @ValueDateTime{0}
                                                        WHERE [Id] = @ProcessExecutionParametersId{0};";
                            for (int i = 0; i < task.Parameters.Count; i++)
                            {
                                paramQuery.AppendFormat(paramQueryFormatString, i);
                                paramQuery.AppendLine();
                                cmd.Parameters.AddWithValue($"@ValueString{i}", task.Parameters[i].ValueString.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueInteger{i}", task.Parameters[i].ValueInteger.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueNumeric{i}", task.Parameters[i].ValueNumeric.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ValueDateTime{i}", task.Parameters[i].ValueDateTime.GetObjectOrDBNull());
                                cmd.Parameters.AddWithValue($"@ProcessExecutionParametersId{i}", task.Parameters[i].Id);
                            }

                            cmd.CommandText += paramQuery.ToString();
                        }
                    }


                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Zwraca rekord o zadaniu wykonanym przed zadaniem o podanym Id
        /// </summary>
        /// <param name="taskId">Identyfikator zadania, dla którego szukamy poprzd</param>
        /// <returns></returns>
        public static DataTable GetPreviousTaskByProcessExecution(int taskId, int processExecutionId)
        {
            // Returns the task with the largest Id below taskId in the same process execution,
            // with its action, process definition and error fields. Inner joins drop tasks lacking
            // an action, execution or definition row; no earlier task gives an empty table.
            string query = @"select top 1 
                            t.id as TaskId,
                            t.ProcessActionId as ProcessActionID,
                            a.Name AS ActionName,
                            a.Description as ActionDescription,
                            pe.id as ProcessExecutionId,
                            pd.Id AS ProcessId,
                            pd.Name as ProcessName,
                            t.ProcessObjectId as ObjectId,
                            t.ProcessObjectTypeId as ObjectTypeId,
                            t.ResponseErrorMessage as ErrorMessage,
                            t.ResponseErrorStacktrace as StackTrace
                            from WelbelioWF.Task as t
                            join WelbelioWF.ProcessAction as a on t.ProcessActionId = a.Id
                            join WelbelioWF.ProcessExecution as pe on t.ProcessExecutionId = pe.Id
                            join WelbelioWF.ProcessDefinition as pd on pe.ProcessId = pd.Id
                            Where
                            ProcessExecutionId = @ExecutionId and
                            t.Id < @TaskId
                            order by t.id desc";

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(new SqlParameter("@executionid", processExecutionId));
            sqlParameterList.Add(new SqlParameter("@taskid", taskId));

            DataTable data = GetDataTable(query, sqlParameterList);
            return data;
        }

        /// <summary>
        /// Returns the error of the newest task (highest Id) in the execution that has a
        /// ResponseErrorMessage, or null when none has one.
        /// </summary>
        public static IProcessError GetLastProcessError(int processExecutionId)
        {
            var query = @"SELECT TOP 1 ResponseErrorMessage, ResponseErrorStacktrace
                            FROM
                            WelbelioWF.Task
                            WHERE
                            ProcessExecutionId = @Executionid
                            AND
                            ResponseErrorMessage IS NOT NULL
                            ORDER BY Id DESC";

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(new SqlParameter("@Executionid", processExecutionId));

            var data = GetDataTable(query, sqlParameterList);
            if (data?.Rows?.Count > 0)
            {
                return new TorvoVel.Workflow.Implementation.Process.ProcessError()
                {
                    ErrorMessage = data.Rows[0].Field<string>("ResponseErrorMessage"),
                    ErrorStackTrace = data.Rows[0].Field<string>("ResponseErrorStacktrace")
                };
            }
            return null;
        }
        #endregion

        #region Delayed execution events


        /// <summary>
        /// Drains delayed external events one at a time. Each pass claims an event through
        /// GetFreeExternalEvent and the loop ends when none is left. Without actionId the event
        /// goes to EvraNixService.ProcessDelayedEventTask at once, with the fixed 2000 argument;
        /// with one, a task is created for that action with the event Id as ProcessObjectId and the
        /// given ExternalUsername. Results and new task Ids are not checked, and an exception ends
        /// the loop.
        /// </summary>
        private static void ExecuteDelayedEventsCore(int? actionId, string taskExternalUsername)
        {
            bool haveMoreEvents = false;
            do
            {
                int? eventId = GetFreeExternalEvent();
                if (eventId == null)
                {
                    haveMoreEvents = false;
                    // continue in a do-while jumps to the condition, which is now false, so this
                    // exits the loop.
                    continue;
                }
                else
                    haveMoreEvents = true;

                if (actionId == null)
                {
                    int result;
                    string message;
                    EvraNixService.ProcessDelayedEventTask((int)eventId, out result, out message, 2000);
                    continue;
                }
                else
                {
                    // AddTaskDetails writes to the main database and may send a RabbitMQ message
                    // for each new task.
                    int? taskId = AddTaskDetails(new EvraNixTaskDetails { ProcessActionId = (int)actionId, ProcessObjectId = eventId, ExternalUsername = taskExternalUsername });
                }

            }
            while (haveMoreEvents);
            return;
        }

        /// <summary>
        /// Claims one delayed event and returns its Id, or null. The UPDATE TOP (1) with READPAST
        /// skips rows other sessions have locked, sets ExecutionStatus to 1 and outputs the Id;
        /// only events whose status is NULL or -3 are eligible, so a claimed event is not claimed
        /// again by this query. With no ORDER BY, which eligible event is taken is not fixed.
        /// </summary>
        public static int? GetFreeExternalEvent()
        {
            const string query = @" 
                                  DECLARE @T TABLE (Id int) 
                                  UPDATE TOP (1) [WelbelioWF].[ExternalEvent] WITH(READPAST)
	                                SET ExecutionStatus = 1
		                                OUTPUT INSERTED.Id  INTO @T
                                  WHERE 
                                  [DelayExecution] = 1 AND
                                  ([ExecutionStatus] IS NULL OR [ExecutionStatus] = -3)

                                   {0}

                                  SELECT * FROM @T";

            // The configured fragment is passed to string.Format as an argument, so braces inside
            // it are not treated as placeholders.
            DataTable dataTable = GetDataTable(string.Format(query, GetFreeExternalEventWhere));

            if (dataTable == null || dataTable.Rows.Count == 0)
                return null;

            return dataTable.Rows[0].Field<int>("Id");
        }

        public static void ExecuteDelayedEvents()
        {
            ExecuteDelayedEventsCore(null, null);
        }

        public static void ExecuteDelayedEvents(int actionId, string taskExternalUsername)
        {
            ExecuteDelayedEventsCore(actionId, taskExternalUsername);
        }

        #endregion
        #region Delayed execution external events

        /// <summary>
        /// True when duplicate marking applies to the event's ExternalSystemActionId. A null event
        /// gives false; the Id list is loaded on the first call.
        /// </summary>
        public static bool IsExternalEventsMarkAsDuplicatedEnbaled(EvraNixExternalEvent evraNixExternalEvent)
        {
            if (evraNixExternalEvent != null)
            {
                if (IsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes == null)
                    GetIsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes();
                return IsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes.Contains(evraNixExternalEvent.ExternalSystemActionId);
            }
            return false;
        }

        /// <summary>
        /// Loads SystemAction Ids for ExternalSystemId 1 and a fixed set of action codes.
        /// GetIntList throws when none exist.
        /// </summary>
        private static void GetIsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes()
        {
            IsExternalEventsMarkAsDuplicatedEnbaled_ActionCodes = GetIntList(@"SELECT [Id] FROM [WelbelioWF].[SystemAction] WITH(NOLOCK) WHERE
ExternalSystemId = 1 AND ActionCode IN (3, 8, 9, 13, 52)");
        }

        /// <summary>
        /// Finds up to 20 free delayed events with the same action and ObjectId (a null ObjectId is
        /// searched as 0), keeps the exact matches and marks them. Returns the Ids actually marked,
        /// or null when there were no candidates, no matches or none could be updated.
        /// </summary>
        public static List<int> ExternalEventsMarkAsDuplicated(EvraNixExternalEvent evraNixExternalEvent)
        {
            var externalEvents = GetListOfFreeExternalEvents(20, evraNixExternalEvent.ExternalSystemActionId, evraNixExternalEvent.ObjectId.GetValueOrDefault());
            return MarkAsDuplicate(FindDuplicates(evraNixExternalEvent, externalEvents));
        }

        /// <summary>
        /// Marks the listed events with ExecutionStatus 10. Only rows that are delayed and still
        /// have a NULL status change, and READPAST skips locked rows, so an event claimed in the
        /// meantime is left alone; OUTPUT reports which rows really changed. The Ids are ints
        /// joined into the IN list.
        /// </summary>
        private static List<int> MarkAsDuplicate(List<int> ids)
        {
            if (ids == null || ids.Count == 0) return null;

            string query = @" 
                                  DECLARE @T TABLE (Id int) 
                                  UPDATE [WelbelioWF].[ExternalEvent] WITH(READPAST)
	                                SET ExecutionStatus = 10 /*duplikat*/
		                                OUTPUT INSERTED.Id  INTO @T
                                  WHERE 
                                  [DelayExecution] = 1 AND
                                  [ExecutionStatus] IS NULL AND
                                  [Id] in (" + string.Join(",", ids) + @")

                                  SELECT * FROM @T";

            DataTable dataTable = GetDataTable(query);

            if (dataTable == null || dataTable.Rows.Count == 0) return null;

            return dataTable.AsEnumerable().Select(dr => dr.Field<int>("Id")).ToList();
        }

        /// <summary>
        /// Field-by-field match against the candidates, excluding the event itself. C# == on
        /// nullable values and strings treats two nulls as equal, so absent values on both sides
        /// count as a match; strings compare ordinally and case-sensitively.
        /// </summary>
        private static List<int> FindDuplicates(EvraNixExternalEvent externalEvent, List<EvraNixExternalEvent> externalEvents)
        {
            if (externalEvent == null || externalEvents == null || externalEvents.Count == 0) return null;


            return externalEvents.Where(e => e.Id != externalEvent.Id &&
                                            e.ObjectId == externalEvent.ObjectId &&
                                            e.Object2Id == externalEvent.Object2Id &&
                                            e.ExternalSystemActionId == externalEvent.ExternalSystemActionId &&
                                            e.ObjectJSON == externalEvent.ObjectJSON &&
                                            e.ObjectText == externalEvent.ObjectText &&
                                            e.ObjectType2Id == externalEvent.ObjectType2Id &&
                                            e.ObjectTypeId == externalEvent.ObjectTypeId).Select(e => e.Id).ToList();
        }

        /// <summary>
        /// Reads one event by Id with READPAST, so a row locked by another transaction is skipped
        /// and the method returns null just as for a missing Id.
        /// </summary>
        public static EvraNixExternalEvent GetExternalEventById(int id)
        {
            const string query = @"SELECT [Id]
                          ,[ExternalSystemActionId]
                          ,[ObjectId]
                          ,[ObjectType]
                          ,[SystemUserId]
                          ,[Created]
                          ,[SystemUsername]
                          ,[EventUserId]
                          ,[Object2Id]
                          ,[ObjectType2Id]
                          ,[TransactionId]
                          ,[DelayExecution]
                          ,[ExecutionStatus]
                          ,[FGUID]
                        FROM [WelbelioWF].[ExternalEvent] WITH(READPAST)
                        WHERE Id = @Id";

            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
            {
                new SqlParameter("@Id", id)
            };

            DataTable data = GetDataTable(query, sqlParameterList);
            if (data == null || data.Rows.Count == 0)
                return null;

            return ConvertDataRowToEvraNixExternalEvent(data.Rows[0], true);
        }

        /// <summary>
        /// Lists up to top free delayed events for one action and object, plus the configured extra
        /// condition. The numbers are formatted into the text; there is no ORDER BY, so which rows
        /// fill the limit is not fixed. No rows gives null, not an empty list.
        /// </summary>
        public static List<EvraNixExternalEvent> GetListOfFreeExternalEvents(int top, int externalSystemActionId, int objectId)
        {
            string query = string.Format(@"SELECT TOP {0} [Id]
                          ,[ExternalSystemActionId]
                          ,[ObjectId]
                          ,[ObjectType]
                          ,[SystemUserId]
                          ,[Created]
                          ,[SystemUsername]
                          ,[EventUserId]
                          ,[Object2Id]
                          ,[ObjectType2Id]
                          ,[TransactionId]
                          ,[DelayExecution]
                          ,[ExecutionStatus]
                          ,[FGUID]
                        FROM [WelbelioWF].[ExternalEvent] WITH(READPAST)
                        WHERE  [DelayExecution] = 1 AND
                               [ExecutionStatus] IS NULL AND
                               [ExternalSystemActionId] = {1} AND
                               [ObjectId] = {2}
                               {3}", top, externalSystemActionId, objectId, GetFreeExternalEventWhere);


            DataTable data = GetDataTable(query);
            if (data == null || data.Rows.Count == 0)
                return null;

            return data.AsEnumerable().Select(dr => ConvertDataRowToEvraNixExternalEvent(dr, true)).ToList();
        }


        /// <summary>
        /// Maps a row of the shared event column set. The ObjectType column feeds ObjectTypeId; Id,
        /// ExternalSystemActionId and Created use non-nullable Field calls and throw on NULL.
        /// fillMissingData adds the action name from the cached SystemAction table.
        /// </summary>
        private static EvraNixExternalEvent ConvertDataRowToEvraNixExternalEvent(DataRow eventRow, bool fillMissingData)
        {
            EvraNixExternalEvent externalEvent = new EvraNixExternalEvent
            {
                Id = eventRow.Field<int>("Id"),
                ExternalSystemActionId = eventRow.Field<int>("ExternalSystemActionId"),
                ObjectId = eventRow.Field<int?>("ObjectId"),
                ObjectTypeId = eventRow.Field<int?>("ObjectType"),
                SystemUsername = eventRow.Field<string>("SystemUsername"),
                EventUserId = eventRow.Field<int?>("EventUserId"),
                Object2Id = eventRow.Field<int?>("Object2Id"),
                ObjectType2Id = eventRow.Field<int?>("ObjectType2Id"),
                TransactionId = eventRow.Field<long?>("TransactionId"),
                DelayExecution = eventRow.Field<bool?>("DelayExecution"),
                ExecutionStatus = eventRow.Field<int?>("ExecutionStatus"),
                Created = eventRow.Field<DateTime>("Created"),
                FGUID = eventRow.Field<string>("FGUID")
            };

            if (fillMissingData)
            {
                externalEvent.ExternalSystemActionName = GetSystemActionName(externalEvent.ExternalSystemActionId);
            }

            return externalEvent;
        }

        /// <summary>
        /// Loads all SystemAction Ids and Names on first use and then scans that copy; an unknown
        /// Id gives null. GetDataTable never returns null, so once loaded the table is reused for
        /// the life of the process.
        /// </summary>
        private static string GetSystemActionName(int id)
        {
            if (SystemActionTemp == null)
            {
                SystemActionTemp = GetDataTable("SELECT [Id], [Name] /*, [Description], [ExternalSystemId], [ActionCode]*/ FROM [WelbelioWF].[SystemAction] WITH(NOLOCK)");
            }

            if (SystemActionTemp != null)
            {
                return SystemActionTemp.AsEnumerable().Where(dr => dr.Field<int>("Id") == id).Select(dr => dr.Field<string>("Name")).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Finds the event that started the task's process execution: task to ProcessExecution by
        /// ProcessExecutionId, then to ExternalEvent by TriggeredByExternalEventId, then to its
        /// SystemAction. Inner joins mean a task without an execution, or an execution not
        /// triggered by an event, gives null. Unlike the shared mapper it also reads ObjectText,
        /// ObjectJSON, FUserId, SystemUserId and the action's system and code.
        /// </summary>
        public static EvraNixExternalEvent GetExternalEventByTaskId(int id)
        {
            const string query = @"
			SELECT TOP 1
			      [ExternalEvent].[Id]
			    , [ExternalEvent].[ExternalSystemActionId]
			    , [ExternalEvent].[ObjectId]
			    , [ExternalEvent].[ObjectType]
			    , [ExternalEvent].[SystemUserId]
			    , [ExternalEvent].[Created]
			    , [ExternalEvent].[SystemUsername]
			    , [ExternalEvent].[EventUserId]
			    , [ExternalEvent].[Object2Id]
			    , [ExternalEvent].[ObjectType2Id]
			    , [ExternalEvent].[TransactionId]
			    , [ExternalEvent].[DelayExecution]
			    , [ExternalEvent].[ExecutionStatus]
			    , [ExternalEvent].[FGUID]
			    , [ExternalEvent].[ObjectText]
			    , [ExternalEvent].[ObjectJSON]
			    , [ExternalEvent].[FUserId]
			    , [SystemAction].[Name]
			    , [SystemAction].[ExternalSystemId]
			    , [SystemAction].[ActionCode]
			FROM 
			    [WelbelioWF].[Task] WITH(NOLOCK) JOIN [WelbelioWF].[ProcessExecution] WITH(NOLOCK)
				    ON [Task].[ProcessExecutionId] = [ProcessExecution].[Id]
			    JOIN [WelbelioWF].[ExternalEvent] WITH(NOLOCK)
				    ON [ProcessExecution].[TriggeredByExternalEventId] = [ExternalEvent].[Id]
			    JOIN [WelbelioWF].[SystemAction] WITH(NOLOCK)
				    ON [SystemAction].Id = [ExternalEvent].[ExternalSystemActionId]
			WHERE 
				[Task].[Id] = @Id";

            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
            {
                new SqlParameter("@Id", id)
            };

            DataTable data = GetDataTable(query, sqlParameterList);
            if (data == null || data.Rows.Count == 0)
                return null;

            var eventRow = data.Rows[0];

            EvraNixExternalEvent externalEvent = new EvraNixExternalEvent
            {
                Id = eventRow.Field<int>("Id"),
                ExternalSystemActionId = eventRow.Field<int>("ExternalSystemActionId"),
                ObjectId = eventRow.Field<int?>("ObjectId"),
                ObjectTypeId = eventRow.Field<int?>("ObjectType"),
                SystemUsername = eventRow.Field<string>("SystemUsername"),
                EventUserId = eventRow.Field<int?>("EventUserId"),
                Object2Id = eventRow.Field<int?>("Object2Id"),
                ObjectType2Id = eventRow.Field<int?>("ObjectType2Id"),
                TransactionId = eventRow.Field<long?>("TransactionId"),
                DelayExecution = eventRow.Field<bool?>("DelayExecution"),
                ExecutionStatus = eventRow.Field<int?>("ExecutionStatus"),
                Created = eventRow.Field<DateTime>("Created"),
                FGUID = eventRow.Field<string>("FGUID"),
                ObjectText = eventRow.Field<string>("ObjectText"),
                SystemUserId = eventRow.Field<int?>("SystemUserId"),
                ObjectJSON = eventRow.Field<string>("ObjectJSON"),
                ExternalSytem = (EvraNixExternalSystem)eventRow.Field<int>("ExternalSystemId"),
                ActionCode = eventRow.Field<int>("ActionCode"),
                FUserId = eventRow.Field<string>("FUserId")
            };

            return externalEvent;
        }

        /// <summary>
        /// Overwrites ExecutionStatus unconditionally, so any earlier status, including the claim
        /// value 1, is replaced by the given one.
        /// </summary>
        public static void SetExternalEventFinished(int externalEventId, int status)
        {
            string query = @"UPDATE [WelbelioWF].[ExternalEvent]
                                    SET ExecutionStatus = @Status
                                WHERE Id = @EventId";

            List<SqlParameter> sqlParameterList = new List<SqlParameter>()
            {
                new SqlParameter("@Status", status),
                new SqlParameter("@EventId", externalEventId)
            };

            ExecuteNonQuery(query, sqlParameterList);
        }

        /// <summary>
        /// Runs a fixed query: for each row of CDN.TwrKarty it joins the task view rows for that
        /// object whose module name matches a fixed LIKE pattern. The LEFT join to a second copy of
        /// the view with a higher Id, kept only where no such row exists, leaves the newest task
        /// per object, module and ExternalUsername.
        /// </summary>
        public static List<EvraNixTaskView> GetLatestTaskView(
            int? top,
            string processModulName,
            string processActionName,
            string externalUserName,
            bool? isWorkerId,
            bool? isResponseId,
            string processObjectCode,
            int? processObjectId,
            int? processObjectTypeId,
            bool? isError,
            bool? isRelease)
        {
            string query = string.Format(@"SELECT  
	s1.*	
		
FROM            CDN.TwrKarty AS e WITH (nolock) 

		inner 
		--LEFT OUTER 
		JOIN WelbelioWF.TaskView AS s1 WITH (nolock) ON
			 e.Twr_GIDNumer = s1.ProcessObjectId AND 
			 e.Twr_GIDTyp = s1.ProcessObjectTypeId AND 
			 --s1.ExternalUsername LIKE  e.UserName + '%'  AND
			 s1.ProcesModuleName LIKE '%allegro%' 

		LEFT OUTER JOIN WelbelioWF.TaskView AS s2 WITH (nolock) ON 
			e.Twr_GIDNumer = s2.ProcessObjectId AND 
			e.Twr_GIDTyp = s2.ProcessObjectTypeId AND 
			s2.ProcessModuleId = s1.ProcessModuleId AND 
            s2.ExternalUsername = s1.ExternalUsername AND 
			s1.Id < s2.Id
WHERE (s2.Id IS NULL)   
");
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();

            DataTable data = GetDataTable(query, sqlParameterList);

            if (data != null)
            {
                return data.AsEnumerable().Select(dr => new EvraNixTaskView
                {
                    EventUserId = dr.Field<int?>("EventUserId"),
                    ExternalUsername = dr.Field<string>("ExternalUsername"),
                    Id = dr.Field<int>("Id"),
                    ProcesModuleName = dr.Field<string>("ProcesModuleName"),
                    ProcessActionId = dr.Field<int?>("ProcessActionId"),
                    ProcessDate = dr.Field<DateTime>("ProcessDate"),
                    ProcessActionName = dr.Field<string>("ProcessActionName"),
                    WorkerId = dr.Field<int?>("WorkerId"),
                    ResponseId = dr.Field<int?>("ResponseId"),
                    ProcessObjectCode = dr.Field<string>("ProcessObjectCode"),
                    ProcessActionText = dr.Field<string>("ProcessActionText"),
                    ProcessScheduleDate = dr.Field<DateTime?>("ProcessScheduleDate"),
                    ProcessExecutionId = dr.Field<int?>("ProcessExecutionId"),
                    ProcessObjectId = dr.Field<int?>("ProcessObjectId"),
                    ProcessObjectTypeId = dr.Field<int?>("ProcessObjectTypeId"),
                    SystemUserId = dr.Field<int?>("SystemUserId"),
                    WorkerDate = dr.Field<DateTime?>("WorkerDate"),
                    ResponseObjectId = dr.Field<int?>("ResponseObjectId"),
                    ResponseObjectTypeId = dr.Field<int?>("ResponseObjectTypeId"),
                    ResponseSystemError = dr.Field<bool?>("ResponseSystemError"),
                    ResponseText = dr.Field<string>("ResponseText"),
                    ResponseData = dr.Field<DateTime?>("ResponseData"),
                    ResponseErrorMessage = dr.Field<string>("ResponseErrorMessage"),
                    ResponseErrorStacktrace = dr.Field<string>("ResponseErrorStacktrace"),
                    ResponseDate = dr.Field<DateTime?>("ResponseDate"),
                    ProcessObject2Id = dr.Field<int?>("ProcessObject2Id"),
                    ProcessType2Id = dr.Field<int?>("ProcessType2Id"),
                    ReleaseCount = dr.Field<int?>("ReleaseCount"),
                    ReleaseErrorMessage = dr.Field<string>("ReleaseErrorMessage"),
                    ReleaseErrorStacktrace = dr.Field<string>("ReleaseErrorStacktrace"),
                    ProcessModuleId = dr.Field<int?>("ProcessModuleId"),
                    TaskStatusId = dr.Field<int>("TaskStatusId")
                }

                ).ToList();
            }
            else
                return null;

        }

        public static List<EvraNixTaskView> GetTaskView(
            int? top,
            string processModuleName,
            string processActionName,
            string externalUserName,
            bool? isWorkerId,
            bool? isResponseId,
            string processObjectCode,
            int? processObjectId,
            int? processObjectTypeId,
            bool? isError,
            bool? isRelease,
            List<string> processObjectCodeIn,
            int? processModuleId,
            int? taskId,
            bool? duplicates,
            string connectionString = null)
        {
            // Every optional fragment ends with and, and the chain closes with (1=1), so any mix
            // of fragments stays valid. Example: top 100 and isWorkerId true give "select TOP 100
            // * ... WorkerId is not null and ... (1=1)". isError true means a negative ResponseId,
            // a non-empty ResponseErrorMessage, or a release error with no or a negative
            // ResponseId; false checks only ResponseId and the message. duplicates true selects
            // ResponseId = 0, which CancelTask also writes.
            string query = string.Format(
@"select {0} * from WelbelioWF.taskview 
where 
(@processModuleName is null or ProcesModuleName like @processModuleName) and
(@processModuleId is null or ProcessModuleId = @processModuleId) and
(@taskId is null or Id = @taskId) and
(@externalUserName is null or externalUserName = @externalUserName) and 
(@processActionName is null or processActionName like @processActionName) and

{1}
{2}

(@processObjectCode is null or processObjectCode like @processObjectCode) and
(@processObjectId is null or processObjectId = @processObjectId) and
(@processObjectTypeId is null or processObjectTypeId = @processObjectTypeId) and

{3}
{4}
{5}
{6}

(1=1)
order by id desc    
",
top != null ? $" TOP {top.Value} " : "",
isWorkerId != null ? (bool)isWorkerId ? " WorkerId is not null and " : " WorkerId is null and " : "",
isResponseId != null ? (bool)isResponseId ? " ResponseId is not null and " : " ResponseId is null and " : "",

isError != null ? (bool)isError ? " (ResponseId<0 or len(ResponseErrorMessage)>0 or (len(ReleaseErrorMessage)>0 and (ResponseId is null or ResponseId<0) ) ) and " :
                                   " ((ResponseId>=0 or ResponseId is null) and ( ResponseErrorMessage is null or len(ResponseErrorMessage)=0)) and " : "",
isRelease != null ? (bool)isRelease ? " ReleaseCount>0 and" : " (ReleaseCount is null or ReleaseCount <= 0 ) and " : "",
(processObjectCodeIn != null && processObjectCodeIn.Count > 0) ? "processObjectCode in (" + String.Join(",", processObjectCodeIn.Select((code, index) => "@processObjectCodeIn" + index)) + ") and " : "",
duplicates != null ? (bool)duplicates ? " ResponseId = 0 AND " : " ( ResponseId IS NULL OR ResponseId<>0) AND " : ""


);

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // Parameter names are given without @, which SqlClient accepts. Nulls become DBNull so
            // the IS NULL tests in the text see them.
            sqlParameterList.Add(new SqlParameter("processModuleName", processModuleName ?? (object)DBNull.Value));
            sqlParameterList.Add(new SqlParameter("processModuleId", processModuleId == null ? DBNull.Value : (object)processModuleId));
            sqlParameterList.Add(new SqlParameter("taskId", taskId == null ? DBNull.Value : (object)taskId));

            sqlParameterList.Add(new SqlParameter("externalUserName", externalUserName ?? (object)DBNull.Value));
            sqlParameterList.Add(new SqlParameter("processActionName", processActionName ?? (object)DBNull.Value));
            sqlParameterList.Add(new SqlParameter("processObjectCode", processObjectCode ?? (object)DBNull.Value));
            sqlParameterList.Add(new SqlParameter("processObjectId", processObjectId == null ? DBNull.Value : (object)processObjectId));
            sqlParameterList.Add(new SqlParameter("processObjectTypeId", processObjectTypeId == null ? DBNull.Value : (object)processObjectTypeId));
            // Each code gets its own parameter, processObjectCodeIn0, processObjectCodeIn1 and so
            // on, matching the names generated in the query; a null code is sent as an empty
            // string.
            if (processObjectCodeIn != null)
                for (int i = 0; i < processObjectCodeIn.Count; i++)
                    sqlParameterList.Add(new SqlParameter("processObjectCodeIn" + i, processObjectCodeIn[i] ?? string.Empty));

            // Runs with a 1200-second timeout on the given connection string, or on the main one
            // when it is null.
            DataTable data = GetDataTable(query, sqlParameterList, commandTimeout: 1200, connectionString: connectionString);

            if (data != null)
            {
                return data.AsEnumerable().Select(dr => new EvraNixTaskView
                {
                    EventUserId = dr.Field<int?>("EventUserId"),
                    ExternalUsername = dr.Field<string>("ExternalUsername"),
                    Id = dr.Field<int>("Id"),
                    ProcesModuleName = dr.Field<string>("ProcesModuleName"),
                    ProcessActionId = dr.Field<int?>("ProcessActionId"),
                    ProcessDate = dr.Field<DateTime>("ProcessDate"),
                    ProcessActionName = dr.Field<string>("ProcessActionName"),
                    WorkerId = dr.Field<int?>("WorkerId"),
                    ResponseId = dr.Field<int?>("ResponseId"),
                    ProcessObjectCode = dr.Field<string>("ProcessObjectCode"),
                    ProcessActionText = dr.Field<string>("ProcessActionText"),
                    ProcessScheduleDate = dr.Field<DateTime?>("ProcessScheduleDate"),
                    ProcessExecutionId = dr.Field<int?>("ProcessExecutionId"),
                    ProcessObjectId = dr.Field<int?>("ProcessObjectId"),
                    ProcessObjectTypeId = dr.Field<int?>("ProcessObjectTypeId"),
                    SystemUserId = dr.Field<int?>("SystemUserId"),
                    WorkerDate = dr.Field<DateTime?>("WorkerDate"),
                    ResponseObjectId = dr.Field<int?>("ResponseObjectId"),
                    ResponseObjectTypeId = dr.Field<int?>("ResponseObjectTypeId"),
                    ResponseSystemError = dr.Field<bool?>("ResponseSystemError"),
                    ResponseText = dr.Field<string>("ResponseText"),
                    ResponseData = dr.Field<DateTime?>("ResponseData"),
                    ResponseErrorMessage = dr.Field<string>("ResponseErrorMessage"),
                    ResponseErrorStacktrace = dr.Field<string>("ResponseErrorStacktrace"),
                    ResponseDate = dr.Field<DateTime?>("ResponseDate"),
                    ProcessObject2Id = dr.Field<int?>("ProcessObject2Id"),
                    ProcessType2Id = dr.Field<int?>("ProcessType2Id"),
                    ReleaseCount = dr.Field<int?>("ReleaseCount"),
                    ReleaseErrorMessage = dr.Field<string>("ReleaseErrorMessage"),
                    ReleaseErrorStacktrace = dr.Field<string>("ReleaseErrorStacktrace"),
                    ProcessModuleId = dr.Field<int?>("ProcessModuleId"),
                    TaskStatusId = dr.Field<int>("TaskStatusId")
                }

                ).ToList();
            }
            else
                return null;
        }

        #endregion

        #region Database methods

        /// <summary>
        /// Runs GetDataTable up to max(1, renewMaxCount) times, sleeping renewThreadSleepTimeMs
        /// after each failure, including the last. From the second try on the parameters are
        /// cloned, because GetDataTable leaves them attached to its earlier command and a
        /// SqlParameter cannot join a second collection. If every try fails, the first exception is
        /// thrown. Example: 3 tries and 200 ms give at most three calls and 600 ms of sleep.
        /// </summary>
        public static DataTable GetDataTable_RenewOnException(string query, List<SqlParameter> sqlParameterList = null,
            int? commandTimeout = null, string connectionString = null, bool storedProcedure = false,
            string preExecutionSql = null,
            EvraNixEnums.WorkflowDatabaseContext databaseContext = EvraNixEnums.WorkflowDatabaseContext.MainDatabase,
            bool useConnectionString3 = false, int renewMaxCount = 3, int renewThreadSleepTimeMs = 200)
        {
            int maxCount = Math.Max(1, renewMaxCount);
            Exception firstEx = null;
            for (int i = 0; i < maxCount; i++)
            {
                try
                {
                    var attemptParameters = (i == 0 || sqlParameterList == null)
                        ? sqlParameterList
                        : sqlParameterList.Select(p => (SqlParameter)((ICloneable)p).Clone()).ToList();
                    return GetDataTable(query, attemptParameters, commandTimeout, connectionString, storedProcedure,
                        preExecutionSql,
                        databaseContext,
                        useConnectionString3);
                }
                catch (Exception ex)
                {
                    if (firstEx == null)
                        firstEx = ex;
                    if (renewThreadSleepTimeMs > 0)
                        System.Threading.Thread.Sleep(renewThreadSleepTimeMs);
                    continue;
                }
            }

            throw firstEx;
        }

        /// <summary>
        /// Core query helper. An explicit connectionString wins over databaseContext, and
        /// useConnectionString3 overrides both. preExecutionSql runs first on the same open
        /// connection, so session settings or temporary tables it creates are visible to the query.
        /// The result is never null: no rows gives an empty DataTable, so only Rows.Count tells
        /// callers whether anything came back.
        /// </summary>
        public static DataTable GetDataTable(string query, List<SqlParameter> sqlParameterList = null,
            int? commandTimeout = null, string connectionString = null, bool storedProcedure = false,
            string preExecutionSql = null, EvraNixEnums.WorkflowDatabaseContext databaseContext = EvraNixEnums.WorkflowDatabaseContext.MainDatabase,
            bool useConnectionString3 = false)
        {
            if (connectionString == null)
                connectionString = databaseContext == EvraNixEnums.WorkflowDatabaseContext.MainDatabase ? ConnectionString : ConnectionString2;

            if (useConnectionString3)
                connectionString = ConnectionString3;

            using (var sqlConn = new SqlConnection(connectionString))
            {
                sqlConn.Open();

                if (preExecutionSql != null)
                {
                    SqlCommand preExecutionCmd = new SqlCommand(preExecutionSql);
                    preExecutionCmd.Connection = sqlConn;
                    preExecutionCmd.ExecuteNonQuery();
                }

                var sqlCmd = new SqlCommand(query, sqlConn);
                if (storedProcedure)
                    sqlCmd.CommandType = CommandType.StoredProcedure;

                if (commandTimeout != null)
                    sqlCmd.CommandTimeout = (int)commandTimeout;
                if (sqlParameterList != null)
                    sqlCmd.Parameters.AddRange(sqlParameterList.ToArray());

                DataTable dt = new DataTable();
                var sqlAdapter = new SqlDataAdapter(sqlCmd);
                try
                {
                    sqlAdapter.Fill(dt);
                }
                finally
                {
                    sqlConn.Close();
                    sqlAdapter.Dispose();
                }

                return dt;
            }
        }

        /// <summary>
        /// Async form of GetDataTable with the same connection choice. The pre-execution command is
        /// started first and awaited before the main reader starts, so the two never run at once on
        /// the connection; the rows are copied with DataTable.Load.
        /// </summary>
        public static async Task<DataTable> GetDataTableAsync(string query, List<SqlParameter> sqlParameterList = null,
            int? commandTimeout = null, string connectionString = null, bool storedProcedure = false,
            string preExecutionSql = null, EvraNixEnums.WorkflowDatabaseContext databaseContext = EvraNixEnums.WorkflowDatabaseContext.MainDatabase,
            bool useConnectionString3 = false)
        {
            if (connectionString == null)
                connectionString = databaseContext == EvraNixEnums.WorkflowDatabaseContext.MainDatabase ? ConnectionString : ConnectionString2;

            if (useConnectionString3)
                connectionString = ConnectionString3;

            using (var sqlConn = new SqlConnection(connectionString))
            {
                await sqlConn.OpenAsync();

                Task<int> preExecutionTask = null;
                if (preExecutionSql != null)
                {
                    SqlCommand preExecutionCmd = new SqlCommand(preExecutionSql);
                    preExecutionCmd.Connection = sqlConn;
                    preExecutionTask = preExecutionCmd.ExecuteNonQueryAsync();
                }

                var sqlCmd = new SqlCommand(query, sqlConn);
                if (storedProcedure)
                    sqlCmd.CommandType = CommandType.StoredProcedure;

                if (commandTimeout != null)
                    sqlCmd.CommandTimeout = (int)commandTimeout;
                if (sqlParameterList != null)
                    sqlCmd.Parameters.AddRange(sqlParameterList.ToArray());

                DataTable dt = new DataTable();

                if (preExecutionTask != null)
                    await preExecutionTask;

                var sqlAdapter = new SqlDataAdapter(sqlCmd);
                try
                {
                    var reader = await sqlCmd.ExecuteReaderAsync();
                    dt.Load(reader);
                }
                finally
                {
                    sqlConn.Close();
                    sqlAdapter.Dispose();
                }

                return dt;
            }
        }

        /// <summary>
        /// First column of the first row as a string; no rows throws with the message Brak
        /// wymaganej wartości, while a NULL value comes back as null.
        /// </summary>
        public static string GetString(string query, List<SqlParameter> sqlParameterList = null)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList);
            if (dataTable == null || dataTable.Rows.Count == 0)
                throw new Exception("Brak wymaganej wartości");
            return dataTable.Rows[0].Field<string>(0);
        }

        /// <summary>
        /// As GetString, but no rows gives null instead of throwing.
        /// </summary>
        public static string GetStringNullable(string query, List<SqlParameter> sqlParameterList = null)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return null;
            return dataTable.Rows[0].Field<string>(0);
        }

        /// <summary>
        /// All first-column values as strings; no rows gives an empty list.
        /// </summary>
        public static List<string> GetStringList(string query, List<SqlParameter> sqlParameterList = null, bool useConnectionString3 = false)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList, useConnectionString3: useConnectionString3);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return new List<string>();

            return dataTable.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
        }

        /// <summary>
        /// First column of the first row as int. No rows throws, and so does a NULL value, since
        /// Field&lt;int&gt; cannot hold it.
        /// </summary>
        public static int GetInt(string query, List<SqlParameter> sqlParameterList = null, bool useConnectionString3 = false)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList, useConnectionString3: useConnectionString3);
            if (dataTable == null || dataTable.Rows.Count == 0)
                throw new Exception("Brak wymaganej wartości");
            return dataTable.Rows[0].Field<int>(0);
        }

        /// <summary>
        /// All first-column values as ints. Unlike GetStringList, no rows throws instead of
        /// returning an empty list, and a NULL value throws too.
        /// </summary>
        public static List<int> GetIntList(string query, List<SqlParameter> sqlParameterList = null, bool useConnectionString3 = false)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList, useConnectionString3: useConnectionString3);
            if (dataTable == null || dataTable.Rows.Count == 0)
                throw new Exception("Brak wymaganej wartości");
            return (from a in dataTable.AsEnumerable() select a.Field<int>(0)).ToList();
        }

        /// <summary>
        /// No rows gives null, but a row whose first column is NULL throws, because the value is
        /// read as a non-nullable int before the conversion to int?.
        /// </summary>
        public static int? GetIntNullable(string query, List<SqlParameter> sqlParameterList = null)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return null;
            return dataTable.Rows[0].Field<int>(0);
        }

        /// <summary>
        /// All first-column values as ints; no rows gives an empty list, since GetDataTable always
        /// returns a table.
        /// </summary>
        public static List<int> GetIntListNotNullable(string query, List<SqlParameter> sqlParameterList = null, bool useConnectionString3 = false)
        {
            return (from a in GetDataTable(query, sqlParameterList, useConnectionString3: useConnectionString3).AsEnumerable() select a.Field<int>(0)).ToList();
        }

        /// <summary>
        /// No rows gives null; a NULL value in the first row throws, like GetIntNullable.
        /// </summary>
        public static bool? GetBoolNullable(string query, List<SqlParameter> sqlParameterList = null)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return null;
            return dataTable.Rows[0].Field<bool>(0);
        }
        /// <summary>
        /// Same as GetIntNullable but on the given connection string.
        /// </summary>
        public static int? GetIntNullable(string query, string connectionString, List<SqlParameter> sqlParameterList = null)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList, connectionString: connectionString);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return null;
            return dataTable.Rows[0].Field<int>(0);
        }
        /// <summary>
        /// Reads the first column of the first row as T; no rows gives default(T). A nullable T
        /// turns a NULL value into null, while a non-nullable value type throws on NULL.
        /// </summary>
        public static T GetScalar<T>(string query, List<SqlParameter> sqlParameterList = null, EvraNixEnums.WorkflowDatabaseContext databaseContext = EvraNixEnums.WorkflowDatabaseContext.MainDatabase)
        {
            DataTable dataTable = GetDataTable(query, sqlParameterList, databaseContext: databaseContext);
            if (dataTable == null || dataTable.Rows.Count == 0)
                return default;
            return dataTable.Rows[0].Field<T>(0);
        }
        #endregion

        #region Database Methods - Execute
        /// <summary>
        /// Text batch without parameters on the main database.
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }
        /// <summary>
        /// Calls the full overload with a text command, the default timeout and the main database.
        /// </summary>
        public static int ExecuteNonQuery(string sql, List<SqlParameter> sqlParameterList = null)
        {
            return ExecuteNonQuery(sql, sqlParameterList, false, null, null);
        }

        /// <summary>
        /// Runs one command and returns the affected-row count SQL Server reports, -1 when none is
        /// reported, for example under SET NOCOUNT ON. The connection comes from
        /// ConnectionStringParam when given, otherwise from databaseContext. Parameters are added
        /// after the connection opens; the order does not matter because they are only sent on
        /// execution.
        /// </summary>
        public static int ExecuteNonQuery(string sql,
            List<SqlParameter> sqlParameterList = null,
            bool storedProcedure = false,
            int? commandTimeout = null,
            string ConnectionStringParam = null,
            EvraNixEnums.WorkflowDatabaseContext databaseContext = EvraNixEnums.WorkflowDatabaseContext.MainDatabase)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionStringParam ?? (databaseContext == EvraNixEnums.WorkflowDatabaseContext.MainDatabase ? ConnectionString : ConnectionString2)))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    if (commandTimeout != null)
                        cmd.CommandTimeout = (int)commandTimeout;
                    conn.Open();
                    if (sqlParameterList != null && sqlParameterList.Count > 0)
                    {
                        cmd.Parameters.AddRange(sqlParameterList.ToArray());
                    }

                    if (storedProcedure)
                        cmd.CommandType = CommandType.StoredProcedure;

                    return cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion
        #region Database Methods - List Parameter
        /// <summary>
        /// Zamienia stringa postaci gdzie id1,id2,id3... to liste parametrów do mechanizmu SQL
        /// </summary>
        /// <param name="commaSeparatedList">String do zamiany. Id1,id2,id3</param>
        /// <param name="parameterList">@id0,@id1,... które daje się wstawić w tekst query</param>
        /// <returns></returns>
        public static List<SqlParameter> ConvertSqlINListToParameterList(string commaSeparatedList, out string parameterList)
        {
            // Splits a comma-separated list into parameters for an IN clause. Each trimmed value
            // becomes a string parameter named @ParameterIn_ plus a new GUID without dashes, so
            // lists built for the same command never collide; parameterList returns the names
            // joined by commas. Example: "5, 7" gives two parameters holding "5" and "7". Blank
            // input gives an empty list and an empty name string.
            parameterList = String.Empty;
            List<SqlParameter> paremeterList = new List<SqlParameter>();
            if (String.IsNullOrWhiteSpace(commaSeparatedList))
                return paremeterList;

            IEnumerable<string> idList = commaSeparatedList.Split(',').Select(p => p.Trim());
            List<string> parameterNameList = new List<string>();
            foreach (var id in idList)
            {
                // Values are passed as text, so SQL Server converts them to the column type when
                // comparing; an empty entry such as the middle of "5,,7" becomes an empty-string
                // parameter.
                string guid = Guid.NewGuid().ToString().Replace("-", String.Empty);
                string parameterName = $"@ParameterIn_{guid}";
                paremeterList.Add(new SqlParameter(parameterName, id));
                parameterNameList.Add(parameterName);
            };

            parameterList = String.Join(",", parameterNameList);
            return paremeterList;
        }

        #endregion

        #region Diagnostic

        /// <summary>
        /// Zwraca stan transakcji w sql Server
        /// </summary>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        public static int? GetSqlServerTransactionState(long transactionId)
        {
            // Looks up transaction_state in sys.dm_tran_active_transactions; a transaction that is
            // no longer active has no row and gives null. Reading this view needs the VIEW SERVER
            // STATE permission.
            string query = @"select transaction_state
                            from 
                            sys.dm_tran_active_transactions
                            WHERE transaction_id = @TransactionId";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(new SqlParameter("@TransactionId", transactionId));

            DataTable data = GetDataTable(query, sqlParameterList);

            if (data == null || data.Rows.Count == 0)
                return null;

            return data.Rows[0].Field<int>("transaction_state");
        }

        #endregion


        /// <summary>
        /// Creates an Entity Framework context for the main database with an EntityClient
        /// connection string that points at the model metadata embedded as resources and wraps
        /// ConnectionString in quotes. The caller owns the returned context and has to dispose it.
        /// </summary>
        public static EvraNix.Database.WorkflowEntities GetDabaseContext(bool lazyLoading)
        {
            var metadaddress = $"metadata=res://*/Database.WorkflowEntities.csdl|res://*/Database.WorkflowEntities.ssdl|res://*/Database.WorkflowEntities.msl;provider=System.Data.SqlClient;provider connection string=\"{ConnectionString}\"";

            var wf = new WorkflowEntities(metadaddress);
            wf.Configuration.LazyLoadingEnabled = lazyLoading;
            return wf;
        }

        /// <summary>
        /// Builds the list of module instances to run for each database. Per database it runs one
        /// query of three UNION parts: regular instances of active modules, ScheduleWorker
        /// configurations that are due, and ScheduleWorkerInstance configurations that are due and
        /// inside their hour window. After reading, it stamps each scheduled configuration with the
        /// current time, so it is not due again until its interval has passed.
        /// </summary>
        public static List<EvraNixModuleWithInstance> GetActiveModulesByDatabases(
                       List<EvraNixDatbaseInfo> databases,
                       int lastActivityMinutes,
                       bool WorkOnxSale = false,
                       string workerGroup = null)
        {
            // The activity batch is prepended so @DeleteEventIsActive exists for the first part.
            // Regular instances count when LastEvent is less than @LastActivityMinutes old or lies
            // in the future, or, for ModuleId 2, while that delete window is active. With
            // WorkOnxSale the parts also drop rows of disabled integrations, of integration types
            // 3 and 4, and of accounts whose start-condition mode is Redirect or Reject.
            string query = @"
                            " + DeleteExternalEventAcivityQuery + @"

                            SELECT
	                            ProcessModule.Id,
	                            ProcessModule.Name,
	                            ProcessModuleInstance.Id AS ProcessModuleInstanceId,
	                            ProcessName,
	                            ExePath,
	                            MaxInstance,
                                Configuration.AccountId AS AccountId,
	                            Configuration.StringValue AS AccountName,
								NULL AS Parameter,
								NULL AS Interval,
                                NULL AS ConfigurationId,
                                ProcessModuleInstance.WorkerGroup
                            FROM [WelbelioWF].[ProcessModule] WITH(NOLOCK)
                            JOIN WelbelioWF.ProcessModuleInstance WITH(NOLOCK) ON ProcessModule.Id = ProcessModuleInstance.ModuleId
                            LEFT OUTER JOIN WelbelioWF.Configuration WITH(NOLOCK) ON Configuration.ModulId = ProcessModule.Id AND Configuration.Code = 'AccountName'
                            " + (WorkOnxSale ? @" LEFT OUTER JOIN AXN.Integration  I WITH(NOLOCK) ON Configuration.AccountId =I.Id  
                            LEFT OUTER JOIN WelbelioWF.Configuration CWPSCM WITH(NOLOCK) on CWPSCM.ModulId = 39 and CWPSCM.Code = 'OfferWorkflowProcessStartConditionMode' AND CWPSCM.AccountId = I.Id" : "") + @"
                            WHERE ProcessModule.Active = 1 " + (WorkOnxSale ? @" AND (I.Enabled=1OR I.Enabled IS NULL) AND (I.Type NOT IN (3,4) OR I.Type IS NULL) AND (CWPSCM.StringValue IS NULL OR CWPSCM.StringValue NOT IN('Redirect','Reject')) " : "") + @"
                            AND (
                                    (ProcessModuleInstance.LastEvent > GETDATE() OR DATEDIFF(MINUTE,ProcessModuleInstance.LastEvent, GETDATE()) < @LastActivityMinutes)
                                    OR
                                    --WorkerBase = 2
                                    (ProcessModuleInstance.ModuleId = 2 AND @DeleteEventIsActive = 1)
                                )
                            AND ((@WorkerGroup IS NULL OR @WorkerGroup = '') AND WorkerGroup IS NULL OR WorkerGroup = @WorkerGroup)
                       
							 UNION

							 SELECT
									ProcessModule.Id,
									ProcessModule.Name,
									ProcessModuleInstance.Id AS ProcessModuleInstanceId,
									ProcessName,
									ExePath,
									1,
									C.AccountId AS AccountId,
									(SELECT TOP 1 StringValue FROM WelbelioWF.Configuration WITH(NOLOCK) WHERE Code = 'AccountName' AND AccountId = C.AccountId) AS AccountName,
									C.StringValue2 + ' config_id' + CAST( C.Id AS VARCHAR(255)) AS Parameter,
									C.IntValue2 AS Interval,
                                    C.Id AS ConfigurationId,
                                    ProcessModuleInstance.WorkerGroup
								FROM [WelbelioWF].[ProcessModule] WITH(NOLOCK)
								JOIN WelbelioWF.ProcessModuleInstance WITH(NOLOCK) ON ProcessModule.Id = ProcessModuleInstance.ModuleId
								JOIN WelbelioWF.Configuration  C WITH(NOLOCK) ON C.ModulId = ProcessModule.Id AND C.Code = 'ScheduleWorker' AND C.IntValue = 1 AND C.IntValue2 IS NOT NULL AND C.StringValue2 IS NOT NULL AND C.StringValue2!='' AND (C.DatetimeValue IS NULL OR DATEADD(MINUTE ,C.IntValue2,C.DatetimeValue) < GETDATE())
                                " + (WorkOnxSale ? $@" LEFT OUTER JOIN AXN.Integration  I WITH(NOLOCK) ON C.AccountId =I.Id  " : "") + @"WHERE ProcessModule.Active = 1" + (WorkOnxSale ? $@" AND (I.Enabled=1 OR C.AccountId IS NULL)  " : "") + @"
                            AND ((@WorkerGroup IS NULL OR @WorkerGroup = '') AND WorkerGroup IS NULL OR WorkerGroup = @WorkerGroup)

							UNION

								  SELECT
									ProcessModule.Id,
									ProcessModule.Name,
									ProcessModuleInstance.Id AS ProcessModuleInstanceId,
									ProcessName,
									ExePath,
									1 AS MaxInstance,
									NULL AS AccountId,
									NULL AS AccountName,
									C.StringValue2 + ' --scheduleWorker ' + ' --config_id ' + CAST( C.Id AS VARCHAR(255)) AS Parameter,
									C.IntValue2 AS Interval,
                                    C.Id AS ConfigurationId,
                                     ProcessModuleInstance.WorkerGroup
								FROM [WelbelioWF].[ProcessModule] WITH(NOLOCK)
								JOIN WelbelioWF.ProcessModuleInstance WITH(NOLOCK) ON ProcessModule.Id = ProcessModuleInstance.ModuleId
								JOIN WelbelioWF.Configuration  C WITH(NOLOCK) ON 
									C.ModulId = ProcessModule.Id AND
									C.ExternalId = ProcessModuleInstance.Id AND 
									C.Code = 'ScheduleWorkerInstance' AND 
									C.IntValue = 1 AND C.IntValue2 IS NOT NULL AND 
									C.StringValue2 IS NOT NULL AND 
									C.StringValue2!='' AND 
									(C.DatetimeValue IS NULL OR DATEADD(MINUTE ,C.IntValue2,C.DatetimeValue) < GETDATE()) AND
									(C.NumericValue IS NULL OR C.NumericValue2 IS NULL 
									OR 
									DATEPART(hour, GETDATE()) >= C.NumericValue AND DATEPART(hour, GETDATE()) < C.NumericValue2)

							WHERE ProcessModule.Active = 1
                            AND ((@WorkerGroup IS NULL OR @WorkerGroup = '') AND WorkerGroup IS NULL OR WorkerGroup = @WorkerGroup)
								ORDER BY ProcessModule.Id";

            // For ScheduleWorkerInstance the optional hour window includes its start and excludes
            // its end: NumericValue 8 and NumericValue2 18 allow runs from 08:00 to 17:59, and a
            // missing bound removes the window. Scheduled rows always report MaxInstance 1.
            List<EvraNixModuleWithInstance> result = new List<EvraNixModuleWithInstance>();
            foreach (var database in databases)
            {
                // The WorkerGroup test parses as (no group given AND instance group NULL) OR group
                // equal: a null or empty workerGroup picks instances without a group, and any
                // other value picks instances with exactly that group.
                List<SqlParameter> sqlParameterList = new List<SqlParameter>()
                {
                    new SqlParameter("@LastActivityMinutes", lastActivityMinutes),
                    new SqlParameter("@WorkerGroup", workerGroup.GetObjectOrDBNull())
                };

                // Each database is queried on its own connection string; an error from one
                // database stops the whole call.
                DataTable dataTableModulesWithInstance = GetDataTable(query, sqlParameterList, connectionString: database.ConnectionString);

                if (dataTableModulesWithInstance != null && dataTableModulesWithInstance.Rows.Count > 0)
                {
                    // The projection is lazy and is enumerated twice, by the stamping loop and by
                    // AddRange, so each row is mapped twice; IsScheduled is true exactly when the
                    // row came from one of the configuration parts.
                    var list = dataTableModulesWithInstance.AsEnumerable().Select(
                         d => new EvraNixModuleWithInstance
                         {
                             DatbaseId = database.DatabseId,
                             DatbaseInfo = database,
                             ExePath = d.Field<string>("ExePath"),
                             MaxInstance = d.Field<int>("MaxInstance"),
                             ModuleId = d.Field<int>("Id"),
                             ModuleName = d.Field<string>("Name"),
                             ProcessName = d.Field<string>("ProcessName"),
                             ModuleInstanceId = d.Field<int>("ProcessModuleInstanceId"),
                             AccountId = d.Field<int?>("AccountId"),
                             AccountName = d.Field<string>("AccountName"),
                             Interval = d.Field<int?>("Interval"),
                             Parameter = d.Field<string>("Parameter"),
                             ConfigurationId = d.Field<int?>("ConfigurationId"),
                             WorkerGroup = d.Field<string>("WorkerGroup"),
                             IsScheduled = d.Field<int?>("ConfigurationId").HasValue
                         });

                    //przy scheduleWorker i scheduleWorkerInstance należy zaktualizować date
                    foreach (var item in list.Where(item => item.ConfigurationId != null))
                    {
                        // Example: IntValue2 60 and DatetimeValue 10:00 make a configuration due
                        // after 11:00; returned at 11:05, it is stamped 11:05 and is next due
                        // after 12:05. The Id is an int, so the concatenated text holds only
                        // digits.
                        ExecuteNonQuery("UPDATE WelbelioWF.Configuration SET DatetimeValue = GETDATE() WHERE ID = " + item.ConfigurationId.ToString(), ConnectionStringParam: database.ConnectionString);
                    }

                    result.AddRange(list);
                }
            }

            return result;
        }


        private static string DeleteExternalEventAcivityQuery = @"
            DECLARE @DeleteEventEnabled BIT = 0
            SELECT  TOP 1
	            @DeleteEventEnabled = 1
            FROM [WelbelioWF].[GetConfigurationValues] (
	               'WelbelioWFAutoDeleteExternalEvents'
	              ,NULL
	              ,NULL)
            WHERE
            IntValue = 1

            DECLARE @DeleteEventFrom DATETIME = CAST(GETDATE() AS DATE)
            DECLARE @DeleteEventTo DATETIME = CAST(GETDATE() AS DATE)
            DECLARE @DeleteEventIsActive BIT = 0
            IF(@DeleteEventEnabled = 1)
            BEGIN
	            SELECT TOP 1
		            @DeleteEventFrom = DATEADD(hour, IntValue, @DeleteEventFrom)
	            FROM [WelbelioWF].[GetConfigurationValues] (
		               'WelbelioWFDeleteExternalEventsStartHour'
		              ,NULL
		              ,NULL)
	            WHERE 
		            IntValue IS NOT NULL

	            SELECT TOP 1
		            @DeleteEventTo = DATEADD(hour, IntValue, @DeleteEventTo)
	            FROM [WelbelioWF].[GetConfigurationValues] (
		               'WelbelioWFDeleteExternalEventsHourLimit'
		              ,NULL
		              ,NULL)
	            WHERE 
		            IntValue IS NOT NULL

	            IF(@DeleteEventFrom <= GETDATE() AND @DeleteEventTo >= GETDATE())
		            SET @DeleteEventIsActive = 1
            END
        ";
    }
}

/*
 * Keeps rows of the WelbelioWF.WorkerSession table in step with the operating-system processes
 * they describe. A worker opens a session for itself by first finishing any open row that matches
 * its own process id, module, account, machine and group, and then inserting an Active row. Later
 * it closes sessions by setting a status, and the end date is stamped only for ended statuses.
 * Sessions are read back with filters and joined by process id to heartbeat statuses supplied by
 * the caller. Sessions whose process is gone, renamed or exited are marked Finished. Sessions with
 * a heartbeat timeout have their process killed, and every kill attempt is reported through a
 * caller callback and the console.
 */
using EvraNix.Extenstions;
using WelbelioConsole;
using EvraNix.DatabaseInfoProvider;
using EvraNix.Service;
using EvraNix.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using static EvraNix.EvraNixEnums;
using System.Data;
using Newtonsoft.Json;

namespace EvraNix
{
    /// <summary>
    /// Stateless helper: every member is static, and the only shared value is the kill timeout,
    /// which is used for Kill, pssuspend and taskkill waits alike.
    /// </summary>
    public static class EvraNixWorkerSessionService
    {
        /// <summary>
        /// Maksymalny czas  [ms] zakończenia procesu
        /// </summary>
        private const int KillProcessTimeoutms = 3000;

        /// <summary>
        /// Updates each not-yet-ended session row that passes every supplied filter and returns the
        /// executed update's result, which callers add up as a row count. A null filter is ignored.
        /// When accountIdSpecified or workerGroupIsSpecified is true, a null or blank value matches
        /// only rows whose column is NULL, not every row.
        /// </summary>
        public static int SetWorkerSessionStatus(int? processId, int? moduleId, int? accountId, bool accountIdSpecified, int? sessionId, string machineName, WorkerSessionStatus status, List<int> moduleListId, string workerGroup, bool workerGroupIsSpecified)
        {
            // Requires at least one narrowing key, so the update cannot sweep every open session
            // when only machine, account or group is given. An empty moduleListId counts as
            // missing.
            if ((!processId.HasValue && !moduleId.HasValue && !sessionId.HasValue))
            {
                if (moduleListId == null || moduleListId.Count == 0)
                    throw new Exception("Do ustawienia statusu sesji wymagany jest jeden z identyfikatorów (processId, moduleId, sessionId lub moduleListId");
            }
            // @ModuleListIn and @EndedSessionStatus are text tokens replaced further down, not
            // real parameters. Replace looks for the longer token @ModuleListIn, so the separate
            // @ModuleList flag survives. Rows already in an ended status never match, so a
            // finished session keeps its status and end date.
            string sqlTemplate = @"UPDATE [WelbelioWF].[WorkerSession]
                                   SET 
                                      [EndDate] = @EndDate
                                      ,[WorkerSessionStatusId] = @WorkerSessionStatusId
                                 WHERE (@ProcessId IS NULL OR [SystemProcessId] = @ProcessId) AND
		                            (@ModuleId IS NULL OR [ProcessModuleId] = @ModuleId) AND
		                            (
                                        @AccountIdSpecified = 0
                                        OR
                                        (
			                                (@AccountId IS NOT NULL AND [AccountId] = @accountId)
			                                OR
			                                (@AccountId IS NULL AND [AccountId] IS NULL)
                                        )
		                            ) AND
                                    (@SessionId IS NULL OR [Id] = @SessionId) AND
                                    (@MachineName IS NULL OR [MachineName] = @MachineName) AND
                                    (@ModuleList IS NULL OR [ProcessModuleId] IN(@ModuleListIn) )
                                    AND [WorkerSessionStatusId] NOT IN(@EndedSessionStatus) AND
                                    (
                                        @WorkerGroupIsSpecified = 0
                                        OR
                                        (
			                                (@WorkerGroup IS NOT NULL AND [WorkerGroup] = @WorkerGroup)
			                                OR
			                                (@WorkerGroup IS NULL AND [WorkerGroup] IS NULL)
                                        )
		                            )";

            var endStatus = GetEndedSessionStatus();

            // Only an ended status gets the current time; any other status writes NULL into
            // EndDate. For example, Finished stamps now, while Closing stores NULL.
            DateTime? endDate = (endStatus.Contains(status) ? DateTime.Now : new DateTime?());

            string msgWhere;
            string msgEndedSessionStatus;
            // @ModuleList is only a flag: it is 1 when the list has items and NULL otherwise, and
            // NULL disables the IN clause. A blank workerGroup becomes NULL, so with
            // workerGroupIsSpecified true it matches only ungrouped rows.
            var parameters = new List<SqlParameter>() {
                new SqlParameter("@EndDate", endDate ?? (object)DBNull.Value)
                ,new SqlParameter("@WorkerSessionStatusId", (int)status)
                ,new SqlParameter("@ProcessId", processId.GetObjectOrDBNull())
                ,new SqlParameter("@ModuleId", moduleId.GetObjectOrDBNull())
                ,new SqlParameter("@AccountId", accountId.GetObjectOrDBNull())
                ,new SqlParameter("@AccountIdSpecified", accountIdSpecified)
                ,new SqlParameter("@SessionId", sessionId.GetObjectOrDBNull())
                ,new SqlParameter("@MachineName", machineName.GetObjectOrDBNull())
                ,new SqlParameter("@ModuleList", moduleListId == null || moduleListId.Count == 0 ? DBNull.Value : (object)1)
                ,new SqlParameter("@WorkerGroup", string.IsNullOrWhiteSpace(workerGroup) ? DBNull.Value : (object)workerGroup)
                ,new SqlParameter("@WorkerGroupIsSpecified", workerGroupIsSpecified)
            };
            // The extension supplies per-item parameters plus the text that replaces
            // @ModuleListIn. The SQL is rewritten only after that text is known.
            parameters.AddRange(moduleListId.ToSqlParameterList(out msgWhere));
            string sql = sqlTemplate.Replace("@ModuleListIn", msgWhere);
            // The ended statuses are turned into integers and go through the same extension, so
            // the NOT IN list is parameterised rather than inlined.
            parameters.AddRange(endStatus.Cast<int>().ToList().ToSqlParameterList(out msgEndedSessionStatus));
            return EvraNixDatabaseService.ExecuteNonQuery(sql.Replace("@EndedSessionStatus", msgEndedSessionStatus), parameters);
        }

        /// <summary>
        /// Overload without module-list and group filtering: workerGroupIsSpecified is false, so
        /// WorkerGroup is not compared.
        /// </summary>
        public static int SetWorkerSessionStatus(int? processId, int? moduleId, int? accountId, bool accountIdSpecified, int? sessionId, string machineName, WorkerSessionStatus status)
        {
            return SetWorkerSessionStatus(processId, moduleId, accountId, accountIdSpecified, sessionId, machineName, status, null, null, false);
        }

        /// <summary>
        /// Inserts the session and writes the generated identity back into session.Id. The caller's
        /// Status is overwritten with Active before the insert.
        /// </summary>
        public static void CreateNewSession(EvraNixWorkerSession session)
        {
            if (session == null) throw new ArgumentNullException("session");
            session.Status = WorkerSessionStatus.Active;
            // OUTPUT INSERTED.Id goes into a table variable and is then selected, which lets
            // GetScalar read the new identity. EndDate is always NULL at insert.
            string sql = @"DECLARE @Ids TABLE
                                    (
                                        Id INT
                                    )

                                INSERT INTO [WelbelioWF].[WorkerSession]
                                   ([SystemProcessId]
                                   ,[SystemProcesWorkerName]
                                   ,[ProcessModuleId]
                                   ,[AccountId]
                                   ,[StartDate]
                                   ,[EndDate]
                                   ,[WorkerSessionStatusId]
                                   ,[DatabaseId]
                                   ,[MachineName]
                                   ,[ConfigurationId]
                                   ,[WorkerGroup])
                                OUTPUT INSERTED.Id INTO @Ids
                             VALUES
                                   (@SystemProcessId
                                   ,@SystemProcesWorkerName
                                   ,@ProcessModuleId
                                   ,@AccountId
                                   ,@StartDate
                                   ,NULL
                                   ,@WorkerSessionStatusId
                                   ,@DatabaseId
                                   ,@MachineName
                                   ,@ConfigurationId
                                   ,@WorkerGroup)

                            SELECT TOP 1 * FROM @Ids";

            // Only ConfigurationId, AccountId and WorkerGroup are converted to DBNull when empty;
            // the other values are bound as they are.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@SystemProcessId", session.ProcessId),
                new SqlParameter("@SystemProcesWorkerName", session.ProcessName),
                new SqlParameter("@ConfigurationId", session.ConfigurationId.GetObjectOrDBNull()),
                new SqlParameter("@ProcessModuleId", session.ModuleId),
                new SqlParameter("@AccountId", session.AccountId.GetObjectOrDBNull()),
                new SqlParameter("@StartDate", session.StartDate),
                new SqlParameter("@WorkerSessionStatusId",(int) session.Status),
                new SqlParameter("@DatabaseId", session.DatbaseId),
                new SqlParameter("@MachineName", session.MachineName),
                new SqlParameter("@WorkerGroup", session.WorkerGroup.GetObjectOrDBNull())
            };
            session.Id = EvraNixDatabaseService.GetScalar<int>(sql, parameters);
        }

        /// <summary>
        /// Reads sessions filtered by id, exact status, machine and group, excludes any statuses in
        /// notStatus, and attaches a heartbeat status to each row by process id. A null or blank
        /// workerGroup does not mean "any group": the WHERE clause then matches only rows whose
        /// WorkerGroup is NULL.
        /// </summary>
        public static List<EvraNixWorkerSession> GetSessions(int? sessionId, WorkerSessionStatus? status, IEnumerable<WorkerSessionStatus> notStatus, ICollection<EvraNixWorkerStatus> workerStatuses, string machineName, string workerGroup, bool withNolock)
        {
            string sql = @"SELECT [Id]
                                  ,[SystemProcessId]
                                  ,[SystemProcesWorkerName]
                                  ,[ProcessModuleId]
                                  ,[AccountId]
                                  ,[StartDate]
                                  ,[EndDate]
                                  ,[WorkerSessionStatusId]
                                  ,[DatabaseId]
                                  ,[MachineName]
                                  ,[ConfigurationId]
                                ,[WorkerGroup]
                              FROM [WelbelioWF].[WorkerSession] {0}
                              WHERE
                            (@SessionId IS NULL OR [Id] = @SessionId) AND
                            (@StatusId IS NULL OR [WorkerSessionStatusId] = @StatusId) AND
                            (@MachineName IS NULL OR [MachineName] = @MachineName) AND
                            (@WorkerGroup IS NULL AND [WorkerGroup] IS NULL OR [WorkerGroup] = @WorkerGroup)";

            // The {0} slot after the table name receives WITH(NOLOCK) on request, so the read does
            // not wait on row locks and can see uncommitted rows.
            sql = string.Format(sql, (withNolock ? "WITH(NOLOCK)" : string.Empty));

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@SessionId", sessionId.GetObjectOrDBNull()),
                new SqlParameter("@StatusId", status ?? (object)DBNull.Value),
                new SqlParameter("@MachineName", string.IsNullOrWhiteSpace(machineName) ? DBNull.Value : (object)machineName),
                new SqlParameter("@workerGroup", string.IsNullOrWhiteSpace(workerGroup) ? DBNull.Value : (object)workerGroup)
            };

            // The excluded statuses are inlined as their enum integers; for example, two statuses
            // produce NOT IN (a,b). A null or empty sequence adds no clause.
            if (notStatus != null && notStatus.Any())
            {
                sql += string.Format(" AND ([WorkerSessionStatusId] NOT IN ({0}))", string.Join(",", notStatus.Select(s => (int)s)));
            }

            var table = EvraNixDatabaseService.GetDataTable(sql, parameters);
            if (table == null || table.Rows.Count == 0)
                return new List<EvraNixWorkerSession>();

            // Each row takes the first caller status with the same process id, matched on process
            // id alone, or null when workerStatuses is null or has no match.
            return table.AsEnumerable().Select(s => new
            {
                s,
                workerStatus = (workerStatuses == null ? null : workerStatuses.FirstOrDefault(ws => ws.ProcessId == s.Field<int>("SystemProcessId")))
            }).Select(a =>
                new EvraNixWorkerSession()
                {
                    AccountId = a.s.Field<int?>("AccountId"),
                    DatbaseId = a.s.Field<int>("DatabaseId"),
                    EndDate = a.s.Field<DateTime?>("EndDate"),
                    Id = a.s.Field<int>("Id"),
                    ModuleId = a.s.Field<int>("ProcessModuleId"),
                    ProcessId = a.s.Field<int>("SystemProcessId"),
                    ProcessName = a.s.Field<string>("SystemProcesWorkerName"),
                    StartDate = a.s.Field<DateTime>("StartDate"),
                    MachineName = a.s.Field<string>("MachineName"),
                    ConfigurationId = a.s.Field<int?>("ConfigurationId"),
                    Status = (WorkerSessionStatus)a.s.Field<int>("WorkerSessionStatusId"),
                    WorkerGroup = a.s.Field<string>("WorkerGroup"),
                    HeartbeatStatus = a.workerStatus
                }).ToList();
        }

        /// <summary>
        /// Loads sessions by id list. It returns an empty list without a query when the input is
        /// null or empty. The ids are joined into an inline IN list.
        /// </summary>
        public static List<EvraNixWorkerSession> GetSessions(IEnumerable<int> sessionIdList) 
        {
            if (sessionIdList == null || sessionIdList.Any() == false)
                return new List<EvraNixWorkerSession>() { };
            // This query omits WorkerGroup, so the sessions it builds leave WorkerGroup unset, and
            // HeartbeatStatus is always null here.
            string sql = string.Format( @"
                              SELECT 
                                   [Id]
                                  ,[SystemProcessId]
                                  ,[SystemProcesWorkerName]
                                  ,[ProcessModuleId]
                                  ,[AccountId]
                                  ,[StartDate]
                                  ,[EndDate]
                                  ,[WorkerSessionStatusId]
                                  ,[DatabaseId]
                                  ,[MachineName]
                                  ,[ConfigurationId]
                              FROM [WelbelioWF].[WorkerSession]
                              WHERE
                              [Id] IN ({0})", string.Join(",", sessionIdList));
            var table = EvraNixDatabaseService.GetDataTable(sql);
            if (table == null || table.Rows.Count == 0)
                return new List<EvraNixWorkerSession>();

            return table.AsEnumerable()
                .Select(s =>
                new EvraNixWorkerSession()
                {
                    AccountId = s.Field<int?>("AccountId"),
                    DatbaseId = s.Field<int>("DatabaseId"),
                    EndDate = s.Field<DateTime?>("EndDate"),
                    Id = s.Field<int>("Id"),
                    ModuleId = s.Field<int>("ProcessModuleId"),
                    ProcessId = s.Field<int>("SystemProcessId"),
                    ProcessName = s.Field<string>("SystemProcesWorkerName"),
                    StartDate = s.Field<DateTime>("StartDate"),
                    MachineName = s.Field<string>("MachineName"),
                    ConfigurationId = s.Field<int?>("ConfigurationId"),
                    Status = (WorkerSessionStatus)s.Field<int>("WorkerSessionStatusId"),
                    HeartbeatStatus = null
                }).ToList();

        }

        /// <summary>
        /// Finishes every session whose process can no longer be confirmed as running, and returns
        /// the summed update counts. Process lists are fetched once per distinct machine and merged
        /// into one list, and each session is then looked up there by process id.
        /// </summary>
        public static int FinishAbandonedSessions(List<EvraNixWorkerSession> sessions)
        {
            if (sessions == null || sessions.Any() == false)
                return 0;

            int result = 0;
            // Blank machine names are grouped under null, so all local sessions share a single
            // Process.GetProcesses() call.
            var processes = sessions.GroupBy(s =>
                {
                    return (string.IsNullOrWhiteSpace(s.MachineName) ? null : s.MachineName);
                }).SelectMany(sg => sg.Key == null ? Process.GetProcesses() : Process.GetProcesses(sg.Key)).ToList();
            foreach (var session in sessions)
            {
                string processName = null;
                bool noSuchProcess = false;
                Process p = null;
                try
                {
                    p = processes.Find(s => s.Id == session.ProcessId);
                    if (p == null)
                    {
                        noSuchProcess = true;
                    }
                    else
                    {
                        // Reading ProcessName of a process that has already exited throws
                        // InvalidOperationException, which the catch treats as no such process.
                        processName = p.ProcessName;
                    }
                }
                catch (InvalidOperationException)
                {
                    noSuchProcess = true;
                }

                // The default of true means a session whose process was not found is also treated
                // as exited.
                bool hasExited = true;
                if (p != null && noSuchProcess == false)
                {
                    try
                    {
                        // HasExited can throw Win32Exception when the process cannot be queried;
                        // such a session is then handled as missing.
                        hasExited = p.HasExited;
                    }
                    catch (Win32Exception)
                    {
                        noSuchProcess = true;
                    }
                    catch (NotSupportedException)
                    {
                        // A process of another machine can't be asked; it is in that machine's
                        // list, so it runs.
                        hasExited = false;
                    }
                }

                // The name check covers process id reuse: a live process with the same id but a
                // different name still finishes the session.
                if (noSuchProcess || processName != session.ProcessName || hasExited == true)
                {
                    // Targets the single session by id and machine; ended rows are skipped by the
                    // update itself.
                    int number = SetWorkerSessionStatus(null, null, null, false, session.Id, session.MachineName, WorkerSessionStatus.Finished);
                    result += number;
                }
            }
            return result;

        }
        /// <summary>
        /// Collects the Active, Closing and ClosingMultiply sessions of one machine and group with
        /// three separate queries, then checks their processes. A blank workerGroup limits this to
        /// ungrouped sessions.
        /// </summary>
        public static int FinishAbandonedSessions(string machineName, string workerGroup)
        {
            List<EvraNixWorkerSession> sessions = new List<EvraNixWorkerSession>();
            sessions.AddRange(GetSessions(null, WorkerSessionStatus.Active, null, null, machineName, workerGroup, false));
            sessions.AddRange(GetSessions(null, WorkerSessionStatus.Closing, null, null, machineName, workerGroup, false));
            sessions.AddRange(GetSessions(null, WorkerSessionStatus.ClosingMultiply, null, null, machineName, workerGroup, false));
            return FinishAbandonedSessions(sessions);

        }
        /// <summary>
        /// The cleanup call passes true for both "specified" flags, so a null account or group
        /// matches only NULL rows. A leftover open row from an earlier run with the same process
        /// id, module, account, machine and group is finished before the new one is inserted,
        /// leaving one open row.
        /// </summary>
        public static EvraNixWorkerSession CreateNewSessionForCurrentProcess(int? configurationId = null)
        {
            SetWorkerSessionStatus(EvraNixCurrentProcess.ProcessId, EvraNixSettings.ModuleId,
                   EvraNixSettings.AccountId, true, null, Environment.MachineName, WorkerSessionStatus.Finished, null, EvraNixSettings.WorkerGroup, true);
            var session = new EvraNixWorkerSession()
            {
                AccountId = EvraNixSettings.AccountId,
                ModuleId = EvraNixSettings.ModuleId,
                ProcessId = EvraNixCurrentProcess.ProcessId,
                ProcessName = EvraNixCurrentProcess.ProcessName,
                StartDate = DateTime.Now,
                DatbaseId = EvraNixSettings.DatabseId,
                MachineName = Environment.MachineName,
                ConfigurationId = configurationId,
                WorkerGroup = EvraNixSettings.WorkerGroup
            };
            CreateNewSession(session);
            return session;

        }

        /// <summary>
        /// Outside legacy mode, creates the current session, stores it in
        /// EvraNixSettings.WorkerSession and starts a notifier. Legacy mode returns null, so
        /// callers must accept a null notifier.
        /// </summary>
        public static EvraNixSessionStateNotifier ConfigureAndStartWorkerSession(int? configurationId = null)
        {
            if (EvraNixSettings.UseLegacyMode == false)
            {
                EvraNixSettings.WorkerSession = EvraNixWorkerSessionService.CreateNewSessionForCurrentProcess(configurationId);
                var timeout = EvraNix.Service.EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFCheckSessionStateIntervalMS");

                // Used when the WelbelioWFCheckSessionStateIntervalMS configuration value is
                // absent.
                int timeoutMS = 4000;
                if (timeout != null)
                    timeoutMS = timeout.Value;
                var n = new EvraNixSessionStateNotifier(timeoutMS);
                n.Start();
                return n;
            }
            return null;
        }


        /// <summary>
        /// Uses exactly the same filters as the cleanup in CreateNewSessionForCurrentProcess, so it
        /// closes the row that method opened.
        /// </summary>
        public static void FinishSessionForCurrentProcess()
        {
            SetWorkerSessionStatus(EvraNixCurrentProcess.ProcessId, EvraNixSettings.ModuleId,
                   EvraNixSettings.AccountId, true, null, Environment.MachineName, WorkerSessionStatus.Finished, null, EvraNixSettings.WorkerGroup, true);

        }

        /// <summary>
        /// Kills processes behind every non-ended session with a heartbeat timeout. It then
        /// force-kills timed-out processes from statuses that have no such session. statuses is
        /// enumerated directly, so it must not be null.
        /// </summary>
        public static void FinishCorruptedWorkers(ICollection<EvraNixWorkerStatus> statuses, List<EvraNixDatbaseInfo> databases, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction, string machineName, string workerGroup)
        {
            var sessions = GetSessions(null, null, EvraNixEnums.GetEndedSessionStatus(), statuses, machineName, workerGroup, false);
            FinishSession(sessions, databases, notificationAction);

            // Session process ids are checked against the heartbeat statuses so that no process is
            // killed twice in one call.
            List<int> processWithSession = sessions.Select(s => s.ProcessId).ToList();
            foreach (var s in statuses.Where(s => processWithSession.Contains(s.ProcessId) == false))
            {
                if (s.HeartbeatTimeout == true)
                {
                    // No database is passed, so the notification falls back to the status's own
                    // DatabaseName or to "[UNKNOWN]".
                    ForceKillProcess(s.ProcessId, s.SessionId, s, null, notificationAction);
                }
            }
        }

        /// <summary>
        /// Variant for sessions the caller has already loaded; no machine or group filtering is
        /// applied.
        /// </summary>
        public static void FinishCorruptedWorkers(IEnumerable<EvraNixWorkerSession> sessionList, List<EvraNixDatbaseInfo> databases, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction)
        {
            FinishSession(sessionList, databases, notificationAction);
        }



        /// <summary>
        /// Wymuszenie zakańczania procesu, nie używać przy normalnym zamykaniu procesu
        /// do zamykania można użyć metody EvraNixSettings.AppCloseRequest.Request()
        /// </summary>
        private static void FinishSession(IEnumerable<EvraNixWorkerSession> sessions, List<EvraNixDatbaseInfo> databases, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction)
        {
            if (sessions == null)
                return;
            //wymuś zamykanie ze statusem Symptoms zawieszone sesje
            foreach (var session in sessions)
            {
                // Only sessions flagged with a heartbeat timeout are killed; all other sessions
                // are left untouched.
                if (session.HeartbeatTimeout == true)
                {
                    // The database is matched by id and may be null, in which case the module name
                    // lookup is skipped.
                    var database = databases.FirstOrDefault(d => d.DatabseId == session.DatbaseId);
                    // Gives a session with no heartbeat record a status object, so the kill result
                    // and its notification still carry process and session ids.
                    if (session.HeartbeatStatus == null)
                    {
                        session.HeartbeatStatus = new EvraNixWorkerStatus()
                        {
                            ProcessId = session.ProcessId,
                            SessionId = session.Id,
                            DatabaseName = database?.DatabaseName
                        };
                    }
                    SetModuleNameBySession(session, database);
                    ForceKillProcess(session.ProcessId, session.Id, session.HeartbeatStatus, database, notificationAction);

                }
            }
        }

        /// <summary>
        /// Pobiera statusy, dla procesów które nie mają sesji, dzięki temu statusy workerow mogą być kompletne
        /// </summary>
        /// <param name="modules"></param>
        /// <param name="currentStatuses"></param>
        /// <returns></returns>
        public static ICollection<EvraNixWorkerStatus> GetOrphanProcessStatus(List<EvraNixModuleWithInstance> modules, ICollection<EvraNixWorkerStatus> currentStatuses)
        {
            // Returns an empty result when either input is empty. With no current statuses nothing
            // is returned, even if matching processes are running.
            ICollection<EvraNixWorkerStatus> result = new List<EvraNixWorkerStatus>();
            if (modules == null || modules.Count == 0 || currentStatuses == null || currentStatuses.Count == 0)
            {
                return result;
            }
            // This projection is lazy and is re-enumerated for each Contains check.
            var statusProcessId = currentStatuses.Select(s => s.ProcessId);
            foreach (var module in modules)
            {
                // Only the local machine is searched, because the machine name is null.
                foreach (var p in GetProcessByName(module.ProcessName, null).Where(p => statusProcessId.Contains(p.Id) == false))
                {
                    // module.DatbaseInfo is dereferenced here, so every module needs database
                    // info.
                    result.Add(new EvraNixWorkerStatus()
                    {
                        DatabaseName = module.DatbaseInfo.DatabaseName,
                        ModuleId = module.ModuleId,
                        ModuleName = module.ModuleName,
                        ProcessId = p.Id,
                        ProcessName = p.ProcessName,
                        ProcessResponding = p.Responding,
                        Terminated = false
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes rows whose status id is 5 or 6. keepLastDays of -1 or -2 deletes them regardless
        /// of age, and values below -2 are rejected. Otherwise rows started at least that many days
        /// ago are deleted. For example, 7 removes rows with StartDate at or before now minus 7
        /// days, and 0 removes rows started up to now.
        /// </summary>
        public static int DeleteSessions(int keepLastDays)
        {
            if (keepLastDays < -2)
                throw new ArgumentException("keepLastDays < -2");
            string sql = @"DELETE
                            FROM
                        WelbelioWF.WorkerSession
                        WHERE
                        (@KeepLastDays IN(-1, -2) OR StartDate <= (SELECT DATEADD (DD , -1 * @KeepLastDays , GETDATE())))
                        AND
                        WorkerSessionStatusId IN (5, 6)";

            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("@KeepLastDays", keepLastDays)
            };
            return EvraNixDatabaseService.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// Attempts to end a local process. It records the outcome on status and sends one
        /// notification, except when the process is not found. Errors are not rethrown; they go
        /// into the notification.
        /// </summary>
        private static void ForceKillProcess(int processId, int? sessionId, EvraNixWorkerStatus status, EvraNixDatbaseInfo database, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction)
        {
            DateTime startDate = DateTime.Now;
            DateTime endDate;
            Process p = null;

            // A status is created when the caller has none, so the outcome can be recorded and
            // serialised.
            if (status == null)
            {
                status = new EvraNixWorkerStatus()
                {
                    ProcessId = processId,
                    SessionId = sessionId
                };
            }
            var sbAction = new StringBuilder();
            sbAction.AppendLine("Próba zkończenia workera.");
            try
            {
                // Looks only on the local machine. A process that is not running yields null.
                p = GetProcessById(processId, null);

                // Returning here skips the notification: a vanished process is just marked
                // Terminated.
                if (p == null)
                {
                    sbAction.AppendLine("Nie znaleziono procesu.");
                    status.Terminated = true;
                    return;
                }

                // A suspended process is resumed and then ended with taskkill instead of Kill. On
                // this path the session row is not updated.
                if (IsProcessSuspended(p) == true)
                {
                    //proces jest suspended, musimy wznowić
                    sbAction.AppendLine("Process wstrzymany. Próba wznowienia i zakończenia");

                    UnsuspendAndKillProcess(p.Id);
                    status.Terminated = true;
                }
                else
                {
                    // The name and responsiveness are captured before the kill, while the process
                    // can still be queried.
                    status.ProcessName = p.ProcessName;

                    status.ProcessResponding = p.Responding;

                    try
                    {
                        p.Kill();
                        // Waits up to KillProcessTimeoutms. Only a confirmed exit marks the
                        // process Terminated and updates the session.
                        if (p.WaitForExit(KillProcessTimeoutms))
                        {
                            status.Terminated = true;
                            if (sessionId.HasValue == true)
                            {
                                // Matches by process id and session id without a machine filter,
                                // and skips rows that have already ended.
                                SetWorkerSessionStatus(processId, null, null, false, sessionId, null, WorkerSessionStatus.Terminated);
                            }
                            sbAction.AppendLine("Zakończono process.");
                        }
                        else
                        {
                            // On a timeout the status stays not terminated and the session row is
                            // unchanged.
                            sbAction.AppendLine(string.Format(@"Process nie zakończył się w czasie {0} [ms].", KillProcessTimeoutms));
                        }
                    }
                    catch (Exception ex)
                    {
                        sbAction.AppendLine("Błąd podczas zakańczania procesu za pomocą procedury Kill():");
                        sbAction.AppendLine(ex.Message);
                        try
                        {
                            // Fallback when Kill throws. Success here neither sets Terminated nor
                            // updates the session.
                            KillProcessByCmd(processId);
                            sbAction.AppendFormat("Zakończono proces za pomocą za pomocą cmd: taskkill /pid [Id] /f", processId);
                            sbAction.AppendLine();
                        }
                        catch
                        {
                            sbAction.AppendLine(string.Format("Błąd podczas zakańczania procesu za pomocą cmd: taskkill /pid [Id] /f", processId));
                            // Rethrowing hands control to the outer catch, which sends the
                            // notification with the exception.
                            throw;
                        }
                    }
                }
                endDate = DateTime.Now;
                SendWorkerKillNotification(sbAction.ToString(), status, database, notificationAction, null, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Every failure, including a failed taskkill fallback or a pssuspend error, ends
                // here and is reported, not thrown.
                sbAction.AppendLine(string.Format("Błąd podczas zakańczania procesu:"));
                endDate = DateTime.Now;
                SendWorkerKillNotification(sbAction.ToString(), status, database, notificationAction, ex, startDate, endDate);

            }




        }

        /// <summary>
        /// Calls the callback first, when there is one, with the database name taken from the
        /// database argument, then from the status, and otherwise "[UNKNOWN]". It then writes the
        /// message plus the status serialised as JSON to the console. An exception thrown by the
        /// callback stops the console write.
        /// </summary>
        private static void SendWorkerKillNotification(string message, EvraNixWorkerStatus status, EvraNixDatbaseInfo databse, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction, Exception ex, DateTime startDate, DateTime endDate)
        {
            if (notificationAction != null)
            {
                notificationAction(status, message, databse?.DatabaseName ?? status.DatabaseName ?? "[UNKNOWN]", ex, startDate, endDate);
            }
            string json = JsonConvert.SerializeObject(status);

            message = message + Environment.NewLine + json;

            if (ex != null)
            {
                WelbelioConsole.WelbelioConsoleExtensions.WriteException(ex, message, true);
            }
            else
            {
                WelbelioConsole.WelbelioConsoleExtensions.WriteMessage(message, "", true);
            }
        }
        /// <summary>
        /// A blank machine name means the local machine. ArgumentException, which is thrown when no
        /// process has that id, becomes null.
        /// </summary>
        private static Process GetProcessById(int processId, string machineName)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(machineName))
                {
                    return Process.GetProcessById(processId);
                }
                else
                {
                    return Process.GetProcessById(processId, machineName);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// A blank machine name searches the local machine.
        /// </summary>
        private static Process[] GetProcessByName(string processName, string machineName)
        {
            if (string.IsNullOrWhiteSpace(machineName))
            {
                return Process.GetProcessesByName(processName);
            }
            else
            {
                return Process.GetProcessesByName(processName, machineName);
            }
        }

        /// <summary>
        /// Wznawianie wstrzymanego / zawieszonego procesu i następnie wymuszone jego zakończenie
        /// Wykorzystuje narzędzie pssuspend.exe z pakietu PSTools dostępnego na witrynie
        /// https://docs.microsoft.com/en-us/sysinternals/downloads/pstools
        /// stosowne pliki musza być umieszczone w podkatalogu PSTools
        /// </summary>
        /// <param name="processId"></param>
        private static void UnsuspendAndKillProcess(int processId)
        {
            // The tool path is built from the executing assembly's directory, not from the current
            // working directory.
            string pstoolsExePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"PSTools", @"pssuspend.exe");

            if (System.IO.File.Exists(pstoolsExePath) == false)
            {
                throw new Exception(string.Format(@"Nie znaleziono narzędzią pssuspend.exe w lokalizacji '{0}'", pstoolsExePath));
            }

            int timeout = KillProcessTimeoutms;
            // -r asks pssuspend to resume the given process id.
            var pssuspendProcessInfo = new ProcessStartInfo(pstoolsExePath, string.Format(@"-r {0}", processId));

            var pssuspendProcess = Process.Start(pssuspendProcessInfo);
            // If the tool is still running after the timeout an exception is thrown. Only exit
            // code -1 counts as failure; any other code proceeds to taskkill.
            pssuspendProcess.WaitForExit(timeout);

            if (!pssuspendProcess.HasExited)
            {
                throw new Exception(string.Format(@"Process pssuspend.exe nie zakończył się w czasie {0}ms", timeout));
            }
            else
            {
                if (pssuspendProcess.ExitCode == -1)
                {
                    throw new Exception(string.Format(@"Błąd podczas wznawiania procesu. ProcessId={0}, ExitCode={1}", processId, pssuspendProcess.ExitCode));
                }
            }

            KillProcessByCmd(processId);

        }

        /// <summary>
        /// Inspects only the first thread in the Threads collection: the process counts as
        /// suspended when that thread is in Wait with reason Suspended. Other threads are ignored.
        /// </summary>
        private static bool IsProcessSuspended(Process process)
        {
            //proces jest wytrzymance jeśli
            // - process.Threads[0].ThreadState = Wait
            // - process.Threads[0].WaitReason = Suspended
            if (process != null && process.Threads != null && process.Threads.Count > 0)
            {
                var thread = process.Threads[0];
                // ThreadState here is System.Diagnostics.ThreadState, the type matching
                // ProcessThread.ThreadState.
                return thread.ThreadState == ThreadState.Wait && thread.WaitReason == ThreadWaitReason.Suspended;
            }
            return false;
        }

        /// <summary>
        /// Runs taskkill with a forced kill; for example, process id 4312 gives " /pid 4312 /f". It
        /// returns only on exit code 0 within the timeout. Any other exit code, or a taskkill that
        /// is still running, throws.
        /// </summary>
        private static void KillProcessByCmd(int processId)
        {
            var killprocess = Process.Start("taskkill", string.Format(" /pid {0} /f", processId));

            killprocess.WaitForExit(KillProcessTimeoutms);
            if (killprocess.HasExited)
            {
                if (killprocess.ExitCode != 0)
                {
                    string exitCodeMsg = null;
                    // Exit code 128 is reported as process not found and 1 as access denied. Other
                    // codes get no hint.
                    if (killprocess.ExitCode == 128)
                    {
                        exitCodeMsg = @"(Nie znaleziono procesu)";
                    }
                    else if (killprocess.ExitCode == 1)
                    {
                        exitCodeMsg = @"(Odmowa dostępu)";
                    }
                    throw new Exception(string.Format(@"Błąd zakończenia procesu. ProcessId={0}, ExitCode={1} {2}", processId, killprocess.ExitCode, exitCodeMsg));
                }
                else
                {
                    return;
                }
            }
            else
            {
                throw new Exception(string.Format(@"Process taskkill.exe nie zakończył się w czasie {0}ms", KillProcessTimeoutms));
            }
        }

        /// <summary>
        /// Fills the heartbeat status's module id and name from the session's own database. It does
        /// nothing without a status or a database, or when the status already has a positive
        /// ModuleId.
        /// </summary>
        private static void SetModuleNameBySession(EvraNixWorkerSession session, EvraNixDatbaseInfo database)
        {
            if (session == null || session.HeartbeatStatus == null || database == null)
            {
                return;
            }
            if (session.HeartbeatStatus.ModuleId > 0)
            {
                return;
            }
            string sql = @"SELECT Name
                            FROM
                            WelbelioWF.ProcessModule
                            WHERE
                            Id = @ModuleId";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ModuleId", session.ModuleId)
            };
            // The query runs against the matched database's connection string, not the default
            // connection.
            var table = EvraNixDatabaseService.GetDataTable(sql, parameters, connectionString: database.ConnectionString, databaseContext: EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
            if (table == null || table.Rows.Count == 0)
                return;

            // Set only when the module row exists, so ModuleId stays unset for an unknown module.
            session.HeartbeatStatus.ModuleId = session.ModuleId;
            session.HeartbeatStatus.ModuleName = table.Rows[0].Field<string>("Name");
        }
    }
}

/*
 * Records external events and runs delayed event tasks against the WelbelioWF database through
 * EvraNixDatabaseService. The AddExternalEvent overloads all forward, directly or through the
 * thirteen-parameter one, to the fifteen-parameter overload, which calls the AddNewExternalEvent
 * procedure. ProcessDelayedEventTask loads or receives an event and waits for its SQL transaction
 * to leave an active state. Unless that transaction was cancelled, it starts process execution. It
 * then stores the final status both in the database and on the event object, and any exception is
 * routed to HandleProcessDelayedEventTask instead. The remaining methods are lookups by id, FGUID
 * or name, plus a get-or-create of an event's FGUID guarded by a named mutex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using WelbelioConsole;
using EvraNix.Extenstions;

namespace EvraNix.Service
{
    /// <summary>
    /// Has no fields and all members are static, so calls share no state apart from the named mutex
    /// used in GetOrCreateFGUIDbyEvent.
    /// </summary>
    public class EvraNixService
    {
        public static void AddExternalEvent(int actionCode,
           int objectId,
           int? objectTypeId,
           int? systemUserId,
           string systemUsername,
           int? eventUserId,
           EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix)
        {
            // Thirteen arguments select the thirteen-parameter overload, because it needs no
            // default values while the full overload would. The second object, connection string,
            // text, FGUID and source are all sent as null.
            AddExternalEvent(actionCode, objectId, objectTypeId, null, null, systemUserId, systemUsername, eventUserId, externalSystem, null, null, null, null);
        }

        public static void AddExternalEvent(int actionCode,
            int objectId,
            int? objectTypeId,
            int? systemUserId,
            string systemUsername,
            int? eventUserId,
            string objectJSON,
            EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix)
        {
            // Fifteen arguments bind straight to the full overload, with objectJSON in its own
            // slot and the second object, connection string, text, FGUID, fUserId and SourceId
            // left null.
            AddExternalEvent(actionCode, objectId, objectTypeId, null, null, systemUserId, systemUsername, eventUserId, externalSystem, null, null, null, objectJSON, null, null);
        }


        public static void AddExternalEvent(int actionCode,
           int objectId,
           int? objectTypeId,
           int? object2Id,
           int? objectType2,
           int? systemUserId,
           string systemUsername,
           int? eventUserId,
           EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix)
        {
            // Keeps the second object's id and type and forwards the rest as null through the
            // thirteen-parameter overload.
            AddExternalEvent(actionCode, objectId, objectTypeId, object2Id, objectType2, systemUserId, systemUsername, eventUserId, externalSystem,null,null, null, null);
        }

        public static void AddExternalEvent(int actionCode,
            int objectId,
            int? objectTypeId,
            int? object2Id,
            int? objectType2,
            int? systemUserId,
            string systemUsername,
            int? eventUserId,
            EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix,
            string connectionString = null)
        {
            // Adds only the connection string; text, FGUID and source stay null.
            AddExternalEvent(actionCode, objectId, objectTypeId, object2Id, objectType2, systemUserId, systemUsername, eventUserId, externalSystem, connectionString,null, null, null);
        }  
        public static void AddExternalEvent(int actionCode,
            int objectId, 
            int? objectTypeId, 
            int? object2Id, 
            int? objectType2,
            int? systemUserId, 
            string systemUsername, 
            int? eventUserId, 
            EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix,
            string connectionString = null,
            string objectText = null)
        {
            // Same chain as above, now also carrying objectText.
            AddExternalEvent(actionCode, objectId, objectTypeId, object2Id, objectType2, systemUserId, systemUsername, eventUserId, externalSystem,connectionString, objectText, null,null);
        }
        public static void AddExternalEvent(int actionCode, 
            int objectId, 
            int? objectTypeId, 
            int? object2Id, 
            int? objectType2,
            int? systemUserId, 
            string systemUsername, 
            int? eventUserId, 
            EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix,
            string connectionString = null,
            string objectText = null,
            string fGUID = null)
        {
            // Same chain, now also carrying fGUID; SourceId is still null.
            AddExternalEvent(actionCode, objectId, objectTypeId, object2Id, objectType2, systemUserId, systemUsername, eventUserId, externalSystem, connectionString,objectText, fGUID,null);

        }

        public static void AddExternalEvent(int actionCode,
          int objectId,
          int? objectTypeId,
          int? object2Id,
          int? objectType2,
          int? systemUserId,
          string systemUsername,
          int? eventUserId,
          EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix,
          string connectionString = null,
          string objectText = null,
          string fGUID = null,
          int? SourceId = null)
        {
             // Inserts null for objectJSON and fUserId between fGUID and SourceId, since this
             // overload chain has no way to set those two fields.
             AddExternalEvent(actionCode, objectId, objectTypeId, object2Id, objectType2, systemUserId, systemUsername, eventUserId, externalSystem,connectionString,
                objectText, fGUID, null, null,SourceId);
        }

        /// <summary>
        /// Full overload that writes the event through [WelbelioWF].[AddNewExternalEvent]. Every
        /// nullable argument is turned into DBNull so the procedure always receives all fourteen
        /// parameters, even when most are empty.
        /// </summary>
        public static void AddExternalEvent(int actionCode,
           int objectId,
           int? objectTypeId,
           int? object2Id,
           int? objectType2,
           int? systemUserId,
           string systemUsername,
           int? eventUserId,
           EvraNixExternalSystem externalSystem = EvraNixExternalSystem.EvraNix,
           string connectionString = null,
           string objectText = null,
           string fGUID = null,
           string objectJSON = null,
           string fUserId = null,
           int? SourceId = null)
        {
              // The enum is sent as its underlying int, and actionCode and objectId can never be
              // null. The other eleven values therefore pass through GetObjectOrDBNull.
              var parameters = new List<SqlParameter>()
                    {
                        new SqlParameter("@ExternalSystemId", (int)externalSystem),
                        new SqlParameter("@ExternalSystemActionCode", actionCode),
                        new SqlParameter("@ObjectId", objectId),
                        new SqlParameter("@ObjectType", objectTypeId.GetObjectOrDBNull()),
                        new SqlParameter("@Object2Id", object2Id.GetObjectOrDBNull()),
                        new SqlParameter("@ObjectType2", objectType2.GetObjectOrDBNull()),
                        new SqlParameter("@SystemUserId", systemUserId.GetObjectOrDBNull()),
                        new SqlParameter("@SystemUsername", systemUsername.GetObjectOrDBNull()),
                        new SqlParameter("@EventUserId", eventUserId.GetObjectOrDBNull()),
                        new SqlParameter("@ObjectText", objectText.GetObjectOrDBNull()),
                        new SqlParameter("@FGUID", fGUID.GetObjectOrDBNull()),
                        new SqlParameter("@ObjectJSON", objectJSON.GetObjectOrDBNull()),
                        new SqlParameter("@FUserId", fUserId.GetObjectOrDBNull()),
                        new SqlParameter("@SourceId", SourceId.GetObjectOrDBNull()),
                    };
            // Only the procedure's side effect is used here; the returned table is discarded.
            EvraNixDatabaseService.GetDataTable("[WelbelioWF].[AddNewExternalEvent]",parameters, null, connectionString, true);
        }
        public static void AddExternalEvent(EvraNixExternalEvent externalEvent, string connectionstring = null )
        {
            // Guards before the .Value reads below, which would otherwise fail with a less
            // specific exception.
            if (externalEvent == null)
            {
                throw new ArgumentNullException(nameof(externalEvent));
            }

            // ActionCode.Value and ObjectId.Value throw InvalidOperationException if either is
            // null, so both must be set. A null ExternalSytem falls back to EvraNix, the same
            // default the other overloads use.
            AddExternalEvent(externalEvent.ActionCode.Value,
                externalEvent.ObjectId.Value,
                externalEvent.ObjectTypeId,
                externalEvent.Object2Id,
                externalEvent.ObjectType2Id,
                externalEvent.SystemUserId,
                externalEvent.SystemUsername,
                externalEvent.EventUserId,
                externalEvent.ExternalSytem.GetValueOrDefault(EvraNixExternalSystem.EvraNix),
                connectionstring,
                externalEvent.ObjectText,
                externalEvent.FGUID,
                externalEvent.ObjectJSON,
                externalEvent.FUserId,
                externalEvent.SourceId);
        }

        /// <summary>
        /// Reports its outcome through responseId, an EvraNixExternalEventExecutionStatus value,
        /// and responseText, which is the last transaction state seen or null when no transaction
        /// was checked.
        /// </summary>
        public static void ProcessDelayedEventTask(EvraNixExternalEvent externalEvent, out int responseId, out string responseText, int transactionWaitTimeoutMS = 2000)
        {
            responseText = null;
            responseId = 0;
            // Captured before any work so the exception handler can pass it on with the execution
            // message.
            var startDate = DateTime.Now;
            var apmService = new EvraNixApmService();
            try
            {
                // Each phase gets its own APM span, and ?.End() tolerates StartSpan returning
                // null.
                var checkTransactionSpan = apmService.StartSpan("ProcessDelayedEventTask_CheckSqlTransaction", "exec");
                bool localTranStateActive = true;
                // Set only when the transaction state is 7 or 8; when set, it suppresses
                // StartProcessExecution below.
                bool committed = false;
                responseId = (int) EvraNixExternalEventExecutionStatus.Completed;
                if (externalEvent.TransactionId != null)
                {
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // Polls about every 300 ms until a terminal state is seen or the budget is
                    // spent. With the default 2000 ms and a transaction that stays active, polls
                    // happen near 0, 300 and on up to 1800 ms, about seven in all, ignoring query
                    // time. Then the timeout status applies.
                    while (localTranStateActive && sw.ElapsedMilliseconds < transactionWaitTimeoutMS)
                    {
                        int? localTranState = EvraNixDatabaseService.GetSqlServerTransactionState(externalEvent.TransactionId.Value);
                        responseText = $"TransactionState: '{(localTranState == null ? "NULL" : localTranState.ToString())}'";
                        // Null, 3, 4 or 6 ends the wait as Completed. Any value other than these
                        // and 7 or 8 keeps the loop polling.
                        if (localTranState == null || (localTranState == 3 || localTranState == 6 || localTranState == 4))
                        {
                            localTranStateActive = false;
                            responseId = (int) EvraNixExternalEventExecutionStatus.Completed;
                        }
                        else if (localTranState == 7 || localTranState == 8)
                        {
                            // States 7 and 8 end the wait as OperationCancelled and mark the event
                            // so that execution is not started.
                            responseId = (int) EvraNixExternalEventExecutionStatus.OperationCancelled;
                            localTranStateActive = false;
                            committed = true;
                        }
                        else
                        {
                            localTranStateActive = true;
                        }

                        // Skips the sleep once the budget is used up, so the loop exits without an
                        // extra wait.
                        if (sw.ElapsedMilliseconds < transactionWaitTimeoutMS)
                        {
                            Thread.Sleep(300);
                        }
                    }

                    sw.Stop();
                    // Still active when time ran out, so the outcome becomes TransactionTimeout.
                    // Execution below still starts, because committed stayed false.
                    if (localTranStateActive == true)
                    {
                        responseId = (int)EvraNixExternalEventExecutionStatus.TransactionTimeout;
                    }
                }
                else
                {
                    // No transaction to wait for: the status is NotRequired and responseText stays
                    // null.
                    responseId = (int)EvraNixExternalEventExecutionStatus.NotRequired;
                    localTranStateActive = false;
                }
                checkTransactionSpan?.End();
                
                var startProcessExecutionSpan = apmService.StartSpan("ProcessDelayedEventTask_StartProcessExecution", "exec");
                if (!committed)
                {
                    // Runs for Completed, NotRequired and TransactionTimeout alike; only a
                    // cancelled transaction skips it.
                    EvraNixDatabaseService.ExecuteNonQuery("[WelbelioWF].[StartProcessExecution]", new List<SqlParameter> {new SqlParameter("@ExternalEventId", externalEvent.Id)});
                }
                startProcessExecutionSpan?.End();
                
                var setEventFinishedSpan = apmService.StartSpan("ProcessDelayedEventTask_SetEventFinished", "exec");
                // The database row is updated first and the in-memory event is set afterwards. If
                // this write throws, the handler sets ExecutionStatus instead.
                EvraNixDatabaseService.SetExternalEventFinished(externalEvent.Id, responseId);
                externalEvent.ExecutionStatus = responseId;
                setEventFinishedSpan?.End();
            }
            catch (Exception ex)
            {
                var handleExceptionSpan = apmService.StartSpan("ProcessDelayedEventTask_HandleException", "exec");
                // Any failure above, including the transaction-state queries inside the polling
                // loop, arrives here. responseId still holds the last status assigned before the
                // failure.
                HandleProcessDelayedEventTask(externalEvent, ex, startDate, ref responseId);
                handleExceptionSpan?.End();
            }
           
        }

        /// <summary>
        /// Classifies the exception into responseId, reports it and marks the event finished. If
        /// any of that fails, the second catch reports the new exception without retrying the
        /// database update.
        /// </summary>
        private static void HandleProcessDelayedEventTask(EvraNixExternalEvent externalEvent, Exception ex, DateTime startDate, ref int responseId)
        {
            try
            {
                ex.WriteException();
                if (ex is SqlException sex) 
                {
                    // 1205 is SQL Server's deadlock-victim error and -2 is SqlClient's timeout;
                    // both are classed as DeadlockError. Any other SqlException, and any non-SQL
                    // exception, becomes CompletedWithError.
                    if (sex.Number == 1205 || sex.Number == -2)
                    {
                        responseId = ((int)EvraNixExternalEventExecutionStatus.DeadlockError);
                    }
                    else
                    {
                        responseId = ((int)EvraNixExternalEventExecutionStatus.CompletedWithError);
                    }
                }
                else
                {
                    responseId = ((int)EvraNixExternalEventExecutionStatus.CompletedWithError);
                }
                externalEvent.ExecutionStatus = responseId;
                // Reporting happens before the database update, so a failing update still leaves a
                // message sent with the original exception.
                EvraNixWorkerCore.SendEventExecutionMessage(externalEvent, startDate,
                    EvraNixSettings.ModuleName, ex);
                EvraNixDatabaseService.SetExternalEventFinished(externalEvent.Id, responseId);
            }
            catch (Exception e)
            {
                e.WriteException();
                // When reporting or SetExternalEventFinished fails, a positive responseId becomes
                // ApplicationError and a zero or negative one is kept. A second message then goes
                // out with the new exception.
                responseId = responseId > 0 ? ( int) EvraNixExternalEventExecutionStatus.ApplicationError : responseId;
                externalEvent.ExecutionStatus = responseId;
                EvraNixWorkerCore.SendEventExecutionMessage(externalEvent, startDate, EvraNixSettings.ModuleName, e);
            }
        }


        public static void ProcessDelayedEventTask(EvraNixTaskDetails task, EvraNixTaskResponse response, int transactionWaitTimeoutMS = 2000)
        {
            // ProcessObjectId is used as the external event id, and .Value throws if it is null.
            // The response gets the same id and text as the out parameters.
            ProcessDelayedEventTask(task.ProcessObjectId.Value, out int responseId, out string responseText, transactionWaitTimeoutMS);
            response.ResponseId = responseId;
            response.ResponseText = responseText;
        }


        public static void ProcessDelayedEventTask(int externalEventId, out int responseId, out string responseText, int transactionWaitTimeoutMS = 2000)
        {
            var externalEvent = EvraNixDatabaseService.GetExternalEventById(externalEventId);
            if (externalEvent == null)
            {
                // Thrown before any status is written, so an unknown id leaves nothing marked
                // finished.
                throw new Exception($"Nie znaleziono wpisu ExternalEvent. Id: '{externalEventId}'");
            }

            ProcessDelayedEventTask(externalEvent, out responseId, out responseText, transactionWaitTimeoutMS);

        }


        public static void ProcessDelayedEventTask(EvraNixExternalEvent externalEvent, int transactionWaitTimeoutMS = 2000)
        {
            // Both outputs are discarded; the result survives only in the database row and on
            // externalEvent.ExecutionStatus.
            ProcessDelayedEventTask(externalEvent, out int respomseId, out string responseText, transactionWaitTimeoutMS);
        }

        /// <summary>
        /// Sprawdza czy Task.Hold = 1
        /// </summary>

        public static bool IsTaskHoldEnabled(int taskId)
        {
            // A missing row and a NULL Hold both become 0, so only an explicit 1 returns true.
            return EvraNixDatabaseService.GetIntNullable("SELECT TOP 1 [Hold] FROM [WelbelioWF].[Task] where [Id] = @taskId",
                new List<SqlParameter>() { new SqlParameter("@taskId", taskId) })
                .GetValueOrDefault(0) == 1;
        }


        public static int? GetExternalEventIdByFGUID(string fguid)
        {
            // Returns a single nullable id; when several events share an FGUID,
            // GetExternalEventIdsByFGUID returns all of them.
            return EvraNixDatabaseService.GetIntNullable("SELECT ID FROM [WelbelioWF].[ExternalEvent] WITH(NOLOCK) WHERE [FGUID] = @fguid",
                new List<SqlParameter>() { new SqlParameter("fguid", fguid) });
        }


        public static List<int> GetExternalEventIdsByFGUID(string fguid)
        {
            // Collects the first column of every matching row as an int, in the order the table
            // returns them.
            return (EvraNixDatabaseService.GetDataTable("SELECT ID FROM [WelbelioWF].[ExternalEvent] WITH(NOLOCK) WHERE [FGUID] = @fguid",
                new List<SqlParameter>() { new SqlParameter("fguid", fguid) })?
                .AsEnumerable())
                .Select(dr => dr.Field<int>(0))
                .ToList();
        }


        /// <summary>
        /// Pobiera Id eventu o zadanym FGUID, ID systemu oraz (opcjonalnie) ActionCode.
        /// </summary>
        public static int? GetExternalEventIdByFGUID(string fguid, int externalSystemId)
        {
            // Unlike the one-argument overload, this reads ExternalEventView and also requires a
            // matching ExternalSystemId. ActionCode is filtered only by the three-argument
            // overload below.
            return EvraNixDatabaseService.GetIntNullable("SELECT ID FROM [WelbelioWF].[ExternalEventView] WITH(NOLOCK) WHERE [FGUID] = @fguid AND ExternalSystemId = @externalSystemId ",
                new List<SqlParameter>() { new SqlParameter("fguid", fguid) , new SqlParameter("externalSystemId", externalSystemId) });
        }

        public static int? GetExternalEventIdByFGUID(string fguid, int externalSystemId, int actionCode)
        {
            // Narrows the previous lookup by ActionCode as well, so events sharing an FGUID and
            // system but differing in action can be told apart.
            return EvraNixDatabaseService.GetIntNullable("SELECT ID FROM [WelbelioWF].[ExternalEventView] WITH(NOLOCK) WHERE [FGUID] = @fguid AND ExternalSystemId = @externalSystemId AND ActionCode = @actionCode ",
                new List<SqlParameter>() { new SqlParameter("fguid", fguid), new SqlParameter("externalSystemId", externalSystemId), new SqlParameter("actionCode", actionCode) });
        }

        public static int? GetProcessModuleIdByName(string moduleName)
        {
            // TOP 1 has no ORDER BY, so if several modules share a name the query does not fix
            // which id comes back.
            return EvraNixDatabaseService.GetIntNullable("SELECT TOP 1 [Id] FROM [WelbelioWF].[ProcessModule] WITH(NOLOCK) WHERE Name  = @moduleName",
                new List<SqlParameter>() { new SqlParameter("moduleName", moduleName) });
        }



        /// <summary>
        /// Pobiera FGUID zdarzenia, jeśli istnieje, lub tworzy nowe FGUID.
        /// </summary>
        public static string GetOrCreateFGUIDbyEvent(EvraNixExternalEvent myEvent, bool addFGUIDIfNotExists)
        {
            // Passes false, so this first call only reads an existing FGUID and never creates one.
            string fGUID = GetOrCreateFGUIDbyEventExecuteNonQuery(myEvent, false);
            // Whether to create is decided by the event's own FGUID property, not by the value
            // just read.
            if (string.IsNullOrWhiteSpace(myEvent.FGUID) 
                & addFGUIDIfNotExists)
            {
                var accessControlAll = new System.Security.AccessControl.MutexSecurity();
                // Grants the World SID modify and synchronize rights, so processes running under
                // other accounts can open and wait on the same named mutex.
                accessControlAll.AddAccessRule(new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.Modify | System.Security.AccessControl.MutexRights.Synchronize, System.Security.AccessControl.AccessControlType.Allow));
                // The name is built from the settings format and ObjectId, so callers for the same
                // object share one mutex and are serialized, while other objects proceed
                // independently.
                var mutexfGuid = new Mutex(false, string.Format(EvraNixSettings.Mutex_GetOrCreateFGUIDbyEvent_Format, myEvent.ObjectId), out bool isMutexCreated, accessControlAll);
                try
                {
                    // Waits with no timeout. An AbandonedMutexException still hands ownership to
                    // this thread, so it is swallowed, the create step proceeds and the release
                    // below remains valid.
                    mutexfGuid.WaitOne();
                }
                catch (AbandonedMutexException) { }
                try
                {
                    // Runs inside the lock with true, so the procedure may create the FGUID
                    // without two callers for one object doing it at once.
                    fGUID = GetOrCreateFGUIDbyEventExecuteNonQuery(myEvent, true);
                }
                finally
                {
                    // Released in finally so a failing procedure call does not leave other waiters
                    // blocked.
                    mutexfGuid.ReleaseMutex();
                }
            }
            return fGUID;
        }

        /// <summary>
        /// Calls WelbelioWF.GetOrCreateFGUIDByDocument and reads the FGUID from its NVARCHAR(50)
        /// output parameter. The result is null if the value is null, and DBNull gives an empty
        /// string.
        /// </summary>
        private static string GetOrCreateFGUIDbyEventExecuteNonQuery(EvraNixExternalEvent myEvent, bool addFGUIDIfNotExists)
        {
            var procName = "WelbelioWF.GetOrCreateFGUIDByDocument";
            // A string output parameter needs an explicit size; 50 caps the length of the FGUID
            // that can come back.
            var fguidOutParam = new SqlParameter("@FGUID", SqlDbType.NVarChar, 50);
            fguidOutParam.Direction = ParameterDirection.Output;
            var parameters = new List<SqlParameter>()
                    {
                        new SqlParameter("@DocumentId",myEvent.ObjectId.GetObjectOrDBNull()),
                        new SqlParameter("@DocumentType", myEvent.ObjectTypeId.GetObjectOrDBNull()),
                        new SqlParameter("@AddIfNotExists", addFGUIDIfNotExists),
                        new SqlParameter("@ExternalEventId", myEvent.Id),
                    };
            parameters.Add(fguidOutParam);
            // The output parameter is filled only after the call returns, so it is read
            // afterwards.
            EvraNixDatabaseService.ExecuteNonQuery(procName, parameters);

            return fguidOutParam.Value?.ToString();
        }
    }
}

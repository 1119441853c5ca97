/*
 * Runs scheduled actions inside a worker process. ExecuteActions picks the actions whose start
 * arguments appear on the command line and runs them in list order, each inside an APM transaction
 * with task bookkeeping. After each action its outcome is written to a configuration row, as a
 * success time or as error text. When task work items exist, the outcome is also reported through
 * RabbitMQ on a connection opened and closed for that action. Outside legacy mode a worker session
 * is opened before the loop and finished afterwards, even when the loop throws.
 */
using WelbelioConsole;
using EvraNix.RabbitMQ;
using EvraNix.Service;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvraNix.Extenstions;

namespace EvraNix
{
    /// <summary>
    /// One schedulable unit: the delegate to run, an optional display name, the command-line
    /// arguments that trigger it, and StopExecution, which ends the loop after a successful run.
    /// </summary>
    public class EvraNixScheduleAction
    {
        public Action Action { get; set; }
        public string ActionName { get; set; }
        public List<string> StartArguments { get; set; }
        public Boolean Active { get; set; }
        public Boolean StopExecution { get; set; }

        /// <summary>
        /// Null or empty args leave StartArguments as an empty list instead of null.
        /// </summary>
        public EvraNixScheduleAction(params string[] args)
        {
            StartArguments = new List<string>();

            if (args != null && args.Length > 0)
            {
                StartArguments.AddRange(args);
            }
        }
    }

    public class EvraNixScheduleActionService
    {
        /// <summary>
        /// RabbitMQInitialize replaces this for every reported action, and RabbitMQClose closes it
        /// again.
        /// </summary>
        private RabbitMQTaskService _rabbitMQTaskService;
        private string _moduleName;
        private string _externalUsername;
        private int? _configurationId;
        /// <summary>
        /// Starts true. Once RabbitMQInitialize reads the setting as 0, nothing in this class sets
        /// it back to true.
        /// </summary>
        private Boolean _sendTaskExecutionInfoToRabbitMQ = true;

        public EvraNixScheduleActionService(string moduleName, string externalUsername, int? configurationId)
        {
            _moduleName = moduleName;
            _externalUsername = externalUsername;
            _configurationId = configurationId;

        }

        /// <summary>
        /// Returns whether this process ran as a schedule worker. It returns false with no
        /// arguments, and true when "--scheduleWorker" is present or any action was started, even
        /// if that action failed.
        /// </summary>
        public Boolean ExecuteActions(List<EvraNixScheduleAction> actions, string[] arguments)
        {
            Boolean executeScheduleInfo = false;

            if (arguments == null || arguments.Length == 0)
            {
                return false;
            }
            // With arguments ["--import"] and one action whose StartArguments is ["--import"],
            // that action runs and the result is true. With ["--other"] and no match, the result
            // stays false.
            executeScheduleInfo = arguments.Contains("--scheduleWorker");
            if (actions == null || actions.Count == 0)
            {
                // With no actions, the method returns before the module lookup, session and APM
                // setup, so nothing else happens.
                return executeScheduleInfo;
            }

            // The module must be active in the database. Its id is stored in
            // EvraNixSettings.ModuleId before any action runs, and otherwise the method throws
            // before any session starts.
            var ModuleId = EvraNixDatabaseService.GetModulIdActive(_moduleName);
            if (ModuleId.HasValue)
            {
                EvraNixSettings.ModuleId = ModuleId.Value;
            }
            else
            {
                throw new Exception($"Nie znaleziono aktywnego modułu: '{_moduleName}'");
            }

            EvraNixSessionStateNotifier sessionNotifier = null;
            if (!EvraNixSettings.UseLegacyMode)
            {
                // Started before the try, so the finally below can finish this session and notify
                // about it.
                sessionNotifier = EvraNixWorkerSessionService.ConfigureAndStartWorkerSession(_configurationId);
            }


            // APM is enabled for everything unless a custom selection was made beforehand.
            if (!EvraNixApmService.CustomUsing)
            {
                EvraNixApmService.SetUsingAll = true;
            }
            EvraNixApmService.Setup();

            try
            {
                foreach (var action in actions)
                {
                    if (arguments.ContainsAny(action.StartArguments))
                    {
                        // Without an ActionName, the delegate's method name is used for logging
                        // and the APM transaction name.
                        string sched_act_name = string.IsNullOrWhiteSpace(action.ActionName) ? action.Action.Method.Name : action.ActionName;
                        var welbelioWfApmService = new EvraNixApmService();
                        welbelioWfApmService.Start(true, EvraNixSettings.Apm.TransactionName_Schedule(sched_act_name), "exec");


                        EvraNixTaskDetails evraNixTaskDetails = new EvraNixTaskDetails();
                        EvraNixTaskResponse evraNixTaskResponse = new EvraNixTaskResponse();
                        try
                        {

                            RabbitMQTaskService.SetTaskWorkBegin(evraNixTaskDetails,
                            _moduleName, _externalUsername);
                            evraNixTaskDetails.ProcessActionName = sched_act_name;
                            // The task id is the configuration id, or 0 when none was given.
                            evraNixTaskDetails.Id = (_configurationId ?? 0);
                            executeScheduleInfo = true;
                            WelbelioConsoleExtensions.WriteMessage($"Rozpoczęto wykonanie akcji: \"{sched_act_name}\"");
                            action.Action();
                            WelbelioConsoleExtensions.WriteMessage($"Zakończono wykonanie akcji: \"{sched_act_name}\"");

                            // The success time is recorded only after the action returns without
                            // throwing.
                            UpdateExecutionDate();
                            RabbitMQTaskService.SetTaskWorkEnd(evraNixTaskDetails, evraNixTaskResponse, 1, null);


                            // StopExecution takes effect only after a successful run. A failing
                            // action with StopExecution set lets the loop continue.
                            if (action.StopExecution)
                            {
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            welbelioWfApmService.CaptureException(ex);
                            WelbelioConsoleExtensions.WriteException(ex);

                            RabbitMQTaskService.SetTaskWorkEnd(evraNixTaskDetails, evraNixTaskResponse, -1, ex);
                            // Overwrites the configuration's StringValue with the error text. The
                            // time of the last success stays untouched.
                            UpdateErrorExecution(ex);

                            if (!EvraNixSettings.UseLegacyMode)
                            {
                                var welbelioWfEx = ex as EvraNixException;
                                // Only a EvraNixException flagged as a global session error
                                // closes the dependent sessions and stops the remaining actions.
                                // Any other error moves on to the next action.
                                if (welbelioWfEx != null && welbelioWfEx.IsGlobalSessionError)
                                {
                                    EvraNixWorkerSessionService
                                        .SetWorkerSessionStatus(null, null, null, false, null, null, status: EvraNixEnums.WorkerSessionStatus.ClosingMultiply,
                                            moduleListId: EvraNixSettings.Module.GetSessionDependantModules().Cast<int>().ToList(),
                                            workerGroup: EvraNixSettings.WorkerGroup,
                                            workerGroupIsSpecified: true);
                                    break;
                                }
                            }
                        }
                        finally
                        {
                            // A finally block also runs on break, so every started transaction is
                            // ended and reported, including for the action that stops the loop.
                            welbelioWfApmService.End();

                            // RabbitMQ is contacted only when task work items were recorded.
                            // Errors from initialising, sending or closing are only logged and
                            // never stop the remaining actions.
                            if (RabbitMQTaskService.AnyTaskWorkItem(evraNixTaskDetails))
                            {
                                try
                                {
                                    Console.WriteLine("Inicjalizacaja RabbitMQ...");
                                    RabbitMQInitialize();
                                    Console.WriteLine("Inicjalizacaja RabbitMQ - OK");

                                    Console.WriteLine("RabbitMQ_SendTaskExecutionMessage...");
                                    RabbitMQSendTaskExecutionMessage(evraNixTaskDetails, evraNixTaskResponse);
                                    Console.WriteLine("RabbitMQ_SendTaskExecutionMessage - OK");
                                }
                                catch (Exception rabbitMQEx)
                                {
                                    WelbelioConsoleExtensions.WriteException(rabbitMQEx, $"Błąd RabbitMQ.");
                                }
                                finally
                                {
                                    try
                                    {
                                        RabbitMQClose();
                                    }
                                    catch (Exception ex)
                                    {
                                        WelbelioConsoleExtensions.WriteException(ex);
                                    }
                                }

                            }
                        }
                    }
                }
            }
            finally
            {
                if (!EvraNixSettings.UseLegacyMode)
                {
                    // Finishes the session before the terminating notification is sent, and runs
                    // even when the loop threw.
                    EvraNixWorkerSessionService.FinishSessionForCurrentProcess();
                    if(sessionNotifier != null)
                    {
                        sessionNotifier.SendTerminatingNotification();
                        sessionNotifier.Dispose();
                    }                    
                }
            }
            return executeScheduleInfo;
        }

        private void RabbitMQSendTaskExecutionMessage(EvraNixTaskDetails evraNixTaskDetails, EvraNixTaskResponse evraNixTaskResponse)
        {
            // Sends only when the setting allows it and initialisation created the service.
            // ProcessScheduleDate is copied from the response into the details first.
            if (_sendTaskExecutionInfoToRabbitMQ && _rabbitMQTaskService != null)
            {
                evraNixTaskDetails.ProcessScheduleDate = evraNixTaskResponse.ProcessScheduleDate;
                _rabbitMQTaskService.SendTaskExecutionMessage(evraNixTaskDetails, evraNixTaskResponse);
            }
        }

        private void RabbitMQInitialize()
        {
            string RabbitMQConfName = "WelbelioWFSendTaskExecutionInfoToRabbitMQ";
            // Only an IntValue of exactly 0 turns sending off. A missing setting or any other
            // value keeps it on.
            var rabbitmqConf = EvraNixConfigurationService.GetConfigurationValues(RabbitMQConfName, (int?)null, (int?)null, (string)null).FirstOrDefault();
            if (rabbitmqConf != null && rabbitmqConf.IntValue == 0)
            {
                _sendTaskExecutionInfoToRabbitMQ = false;
            }
            // Created even when sending is turned off, so RabbitMQClose always has a service to
            // close after initialisation.
            _rabbitMQTaskService = new RabbitMQTaskService();
        }

        private void RabbitMQClose()
        {
            if (_rabbitMQTaskService != null)
            {
                _rabbitMQTaskService.Close();
            }
        }

        private void UpdateExecutionDate()
        {
            // Without a configuration id there is no row to update, so both status updates do
            // nothing.
            if (!_configurationId.HasValue)
            {
                return;
            }

            // Records the success time in DatetimeValue2 and clears StringValue, removing any
            // error text left by an earlier failed run.
            string query = $@"UPDATE [WelbelioWF].[Configuration] SET [DatetimeValue2] = GETDATE(), [StringValue] = NULL   WHERE Id = @Id";

            var parameters = new List<SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@Id", _configurationId.Value)
            };

            EvraNixDatabaseService.ExecuteNonQuery(query, parameters);
        }

        private void UpdateErrorExecution(Exception ex)
        {
            if (!_configurationId.HasValue)
            {
                return;
            }

            string query = null;

            // Only StringValue changes, so DatetimeValue2 still shows the last successful run.
            query = "UPDATE [WelbelioWF].[Configuration] SET [StringValue] = @Error WHERE Id = @Id";

            // The stored text joins the message, stack trace and local time with spaces, so later
            // reads show when the error happened.
            var parameters = new List<SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@Id", _configurationId.Value),
                new System.Data.SqlClient.SqlParameter("@Error", ex.Message + " " + ex.StackTrace + " " + DateTime.Now.ToString())
            };

            EvraNixDatabaseService.ExecuteNonQuery(query, parameters);
        }
    }
}

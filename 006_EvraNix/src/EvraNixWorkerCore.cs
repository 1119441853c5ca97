/*
 * Runs a worker that takes tasks one at a time for an active module, runs them through the virtual
 * DoTask, records each outcome in the database and publishes it to RabbitMQ. The StarWorking
 * overloads all funnel into the twelve-parameter version. That version sets process-wide settings,
 * picks timer or service-broker notification, then loops: it builds a notifier and blocks on a
 * semaphore until the notifier's IsWork event hands over a task. After the task runs, the result
 * is either released or marked finished. Every loop and the watchdog share the static KeepWorking
 * flag, and a file on disk can block work until an operator removes it. StartWorkingEvents runs
 * the same wait-and-process loop for external events instead of tasks.
 */
using WelbelioConsole;
using EvraNix.Apm;
using EvraNix.Database;
using EvraNix.RabbitMQ;
using EvraNix.Service;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Permissions;
using System.Threading;

namespace EvraNix
{
    /// <summary>
    /// Holds process-wide static state (stop flag, last work time, cached configuration) plus
    /// per-instance module id and RabbitMQ client. A derived class supplies the real work by
    /// overriding DoTask.
    /// </summary>
    public class EvraNixWorkerCore
    {
       

        /// <summary>
        /// Stays null until the first LoadConfiguration call fills it; later calls see a non-null
        /// value and return early, so it is loaded once per process.
        /// </summary>
        public static EvraNixWorkerCoreConfiguration Configuration { get; set; }

        /// <summary>
        /// Set by the static initializer to the time the type is first used; ShutDown measures idle
        /// time from this value.
        /// </summary>
        public static DateTime? LastWorkDate = DateTime.Now;

        /// <summary>
        /// Default number of extra SetTaskFinished attempts after the first failed save.
        /// </summary>
        public const int DefaultSaveTaskErrorReRunTry = 2;
        /// <summary>
        /// Pause in milliseconds after each failed retry of SetTaskFinished.
        /// </summary>
        public const int DefaultSaveTaskErrorReRunDelayms = 200;
        /// <summary>
        /// Used both as the default timer-mode polling interval and as the ShutDown watchdog's
        /// polling period.
        /// </summary>
        public const int DefaultTimerModeIntervalMS = 2000;
        public const bool DefaultExternalUserNameCatchAll = false;
       
        /// <summary>
        /// Static, so one flag is shared by every instance and thread in the process; each worker
        /// loop reads it only at the top of an iteration and right after starting its notifier.
        /// </summary>
        private static bool _keepWorking = true;

        /// <summary>
        /// Demands unrestricted SqlClientPermission. Any failure, whatever its cause, is replaced
        /// by an ApplicationException with a fixed message, so the original exception is not kept.
        /// StarWorking calls this only in service-broker mode.
        /// </summary>
        private void CreatePermission()
        {

            try
            {
                var per = new SqlClientPermission(
                     System.Security.Permissions.PermissionState.Unrestricted);

                per.Demand();
            }
            catch
            {
                throw new ApplicationException("No permission");
            }
        }

        /// <summary>
        /// A loop already blocked in WaitOne keeps waiting: nothing but the notifier's IsWork
        /// handler releases its semaphore. It stops only after that wake-up, at the checks that
        /// follow.
        /// </summary>
        public static void StopWorking()
        {
            KeepWorking = false;
        }

        /// <summary>
        /// The setter logs every assignment, including repeats of the same value, so one stop can
        /// print several lines.
        /// </summary>
        public static bool KeepWorking
        {
            get { return EvraNixWorkerCore._keepWorking; }
            set
            {
                EvraNixWorkerCore._keepWorking = value;
                Console.WriteLine("Set KeepWorking = {0}", KeepWorking);
            }
        }



        /// <summary>
        /// The empty body is the work hook that StarWorking calls for each ordinary task. Because
        /// response is passed by ref, an override may replace the object, and all later saving and
        /// publishing uses whatever it holds. Any exception thrown here is caught by StarWorking
        /// and turned into error fields on the response.
        /// </summary>
        public virtual void DoTask(EvraNix.EvraNixTaskDetails taskDetails, ref EvraNixTaskResponse response)
        {
            

        }

        /// <summary>
        /// Blocking idle watchdog that returns only once KeepWorking is false. Every 2000 ms it
        /// compares the current time with LastWorkDate.
        /// </summary>
        public static void ShutDown(int shutDownSec)
        {
            try
            {
                while (KeepWorking)
                {
                    Thread.Sleep(DefaultTimerModeIntervalMS);

                    if (LastWorkDate.HasValue)
                    {

                        // Example: with shutDownSec 60 and LastWorkDate 61 s ago, 61 > 60 clears
                        // the flag. At exactly 60 s nothing happens, because the comparison is
                        // strictly greater.
                        if ((DateTime.Now - LastWorkDate.Value).TotalSeconds > shutDownSec)
                        {
                            KeepWorking = false;
                            Console.WriteLine("ShutDown: SetFlag KeepWorking = false");

                        }

                    }
                }
            }
            catch (ThreadAbortException)
            {

            }
        }

        /// <summary>
        /// Keeps older callers working by passing true for releaseTaskAtSystemError.
        /// </summary>
        [Obsolete("Use StarWorking(string modulName, string externalUserName, bool releaseTaskAtSystemError)")]
        public void StarWorking(string modulName, string externalUserName)
        {
            StarWorking(modulName, externalUserName, true);
        }

        /// <summary>
        /// Polls every 4 s while the flag file exists, so the calling thread waits as long as an
        /// operator needs. The file's content is printed once, before the wait.
        /// </summary>
        public static void CheckIsUserActionRequierd()
        {
            if (IsUserActionRequired())
            {
                Console.WriteLine("Moduł zablokowany: wymaga akcji operatora");

                Console.WriteLine(GetUserActionRequiredMessage());
                Console.WriteLine("Waiting...");

                do
                {

                    Thread.Sleep(4000);

                } while (IsUserActionRequired());

                Console.WriteLine("OK (IsUserActionRequired = False)");
            }
        }

        /// <summary>
        /// The existence of this file is the only thing that marks the module as blocked; its
        /// content does not matter here.
        /// </summary>
        public static bool IsUserActionRequired()
        {
            return System.IO.File.Exists(EvraNixSettings.GetFullFileName_UserActionRequiredTxt());
        }

        /// <summary>
        /// Call this only while the file exists, because File.ReadAllText throws when it is
        /// missing.
        /// </summary>
        public static string GetUserActionRequiredMessage()
        {
            return System.IO.File.ReadAllText(EvraNixSettings.GetFullFileName_UserActionRequiredTxt());
        }

        public static void DeleteUserActionRequired()
        {

            if (System.IO.File.Exists(EvraNixSettings.GetFullFileName_UserActionRequiredTxt()))
            {
                System.IO.File.Delete(EvraNixSettings.GetFullFileName_UserActionRequiredTxt());
            }

        }

        /// <summary>
        /// AppendAllText creates the file if it is missing, which blocks the task loop at its next
        /// iteration. No separator is added between entries, so line breaks must come from the
        /// message itself.
        /// </summary>
        public static void SetUserActionRequired(string message)
        {

            System.IO.File.AppendAllText(EvraNixSettings.GetFullFileName_UserActionRequiredTxt(), string.Format("{0} {1}", DateTime.Now ,message));

        }

        /// <summary>
        /// Chains to the next overload with externalUserNameIsNull = false.
        /// </summary>
        public void StarWorking(string modulName, string externalUserName, bool releaseTaskAtSystemError)
        {
            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, false);
        }

        /// <summary>
        /// Chains on with no delayEventActionCode and externalEventProcessingMode off.
        /// </summary>
        public void StarWorking(string modulName, string externalUserName, bool releaseTaskAtSystemError, bool externalUserNameIsNull)
        {

            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, externalUserNameIsNull, null, false);
        }

        /// <summary>
        /// Leaves taskIdLImit and the notification mode null, so the mode is later read from module
        /// configuration, and uses the default interval.
        /// </summary>
        public void StarWorking(string modulName, string externalUserName, bool releaseTaskAtSystemError, bool externalUserNameIsNull, int? delayEventActionCode, bool externalEventProcessingMode, int saveTaskErrorReRunTry, int saveTaskErrorReRunDelayms)
        {

            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, externalUserNameIsNull, delayEventActionCode, externalEventProcessingMode, saveTaskErrorReRunTry, saveTaskErrorReRunDelayms, null, null, EvraNixWorkerCore.DefaultTimerModeIntervalMS);
        }

        /// <summary>
        /// Same as the eight-argument overload, with the default retry count and retry delay.
        /// </summary>
        public void StarWorking(string modulName, string externalUserName, bool releaseTaskAtSystemError, bool externalUserNameIsNull, int? delayEventActionCode, bool externalEventProcessingMode)
        {

            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, externalUserNameIsNull, delayEventActionCode, externalEventProcessingMode, EvraNixWorkerCore.DefaultSaveTaskErrorReRunTry, EvraNixWorkerCore.DefaultSaveTaskErrorReRunDelayms, null, null, EvraNixWorkerCore.DefaultTimerModeIntervalMS);
        }

        public int? ModulId;

        private bool sendTaskExecutionInfoToRabbitMQ = true;

        /// <summary>
        /// A call with exactly eleven arguments, like those in the shorter overloads, binds here
        /// rather than to the twelve-parameter overload. C# prefers the candidate that needs no
        /// default value filled in.
        /// </summary>
        public void StarWorking(string modulName, 
            string externalUserName,
            bool releaseTaskAtSystemError, 
            bool externalUserNameIsNull, 
            int? delayEventActionCode, 
            bool externalEventProcessingMode, 
            int saveTaskErrorReRunTry = EvraNixWorkerCore.DefaultSaveTaskErrorReRunTry, 
            int saveTaskErrorReRunDelayms = EvraNixWorkerCore.DefaultSaveTaskErrorReRunDelayms, 
            int? taskIdLImit = null, 
            bool? timerModeNotification = null, 
            int timerModeIntervalMS=EvraNixWorkerCore.DefaultTimerModeIntervalMS)
        {
            // This overload sets externalUserNameCatchAll to false.
            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, externalUserNameIsNull, delayEventActionCode, externalEventProcessingMode, saveTaskErrorReRunTry, saveTaskErrorReRunDelayms, taskIdLImit, timerModeNotification, timerModeIntervalMS, false);
        }

        public void StarWorking(string modulName, 
            string externalUserName,
            bool releaseTaskAtSystemError, bool externalUserNameIsNull, 
            int? delayEventActionCode, bool externalEventProcessingMode, int? taskIdLImit)
        {

            // Adds a task id limit, takes the notification mode from configuration and uses the
            // default retry and interval values.
            StarWorking(modulName, externalUserName, releaseTaskAtSystemError, externalUserNameIsNull,
                delayEventActionCode, externalEventProcessingMode, 
                EvraNixWorkerCore.DefaultSaveTaskErrorReRunTry, EvraNixWorkerCore.DefaultSaveTaskErrorReRunDelayms, taskIdLImit,null, EvraNixWorkerCore.DefaultTimerModeIntervalMS);
        }

        public void StarWorking(string modulName,
            string externalUserName,
            bool releaseTaskAtSystemError,
            bool externalUserNameIsNull,
            int? delayEventActionCode,
            bool externalEventProcessingMode,
            int saveTaskErrorReRunTry = EvraNixWorkerCore.DefaultSaveTaskErrorReRunTry,
            int saveTaskErrorReRunDelayms = EvraNixWorkerCore.DefaultSaveTaskErrorReRunDelayms,
            int? taskIdLImit = null,
            bool? timerModeNotification = null,
            int timerModeIntervalMS = EvraNixWorkerCore.DefaultTimerModeIntervalMS,
            bool externalUserNameCatchAll= EvraNixWorkerCore.DefaultExternalUserNameCatchAll)
        {
            // Assigned only once the worker session starts; the outer finally sends its
            // terminating notification and disposes it.
            EvraNixSessionStateNotifier evraNixSessionStateNotifier = null;

            // A RabbitMQ startup failure is logged and ignored. If it happens, rabbitMQTaskService
            // may stay null and RabbitMQ_SendTaskExecutionMessage then skips sending.
            try
            {
                Console.WriteLine("Inicjalizacaja RabbitMQ...");

                RabbitMQ_Initialize();

                Console.WriteLine("Inicjalizacaja RabbitMQ - OK");
            }
            catch(Exception ex)
            {
                Console.WriteLine("Błąd inicjowania klienta RabbitMQ. " + ex.Message);
            }

            // The module must be active; a null id stops startup with an exception before any task
            // is taken.
            ModulId = EvraNixDatabaseService.GetModulIdActive(modulName);

            if (!ModulId.HasValue)
            {
                throw new Exception(string.Format("Brak aktywnego modułu '{0}'", modulName));
            }

            // These settings are static, so a second worker in the same process would overwrite
            // them.
            EvraNixSettings.ModuleName = modulName;
            EvraNixSettings.ModuleId = ModulId.Value;
            EvraNixSettings.ExternalUsername = externalUserName;


            // SetUsingAll is switched on only when CustomUsing is not set, so a custom APM
            // selection made before this call is kept.
            if(!EvraNixApmService.CustomUsing)
              EvraNixApmService.SetUsingAll = true;

            EvraNixApmService.Setup();

            // An explicit argument wins; otherwise the mode comes from module configuration. The
            // interval key is read only when the mode key returned at least one row. Example: mode
            // key absent and interval key 5000 gives timer off and the interval stays at 2000.
            if (!timerModeNotification.HasValue)
            {
                List<EvraNixConfiguration> conf1 = EvraNixConfigurationService.GetConfigurationValues("WelbelioWFTimerModeNotification", this.ModulId);
                if ( conf1 != null && conf1.Count > 0)
                {
                    var evraNixConfiguration = conf1.FirstOrDefault();

                    if (evraNixConfiguration != null && evraNixConfiguration.BooleanValue.HasValue)
                    {
                        timerModeNotification = evraNixConfiguration.BooleanValue;
                    }

                    conf1 = EvraNixConfigurationService.GetConfigurationValues("WelbelioWFTimerModeIntervalMS", this.ModulId);
                    if (conf1 != null && conf1.Count > 0)
                    {
                        evraNixConfiguration = conf1.FirstOrDefault();

                        if (evraNixConfiguration != null && evraNixConfiguration.IntValue.HasValue)
                        {
                            timerModeIntervalMS = evraNixConfiguration.IntValue.Value;
                        }
                    }
                }
            }

            // With no argument and no usable configuration value, the worker falls back to
            // service-broker notification.
            if(!timerModeNotification.HasValue)
            {
                timerModeNotification = false;
            }

            Console.WriteLine("Task Notification Mode: {0}", timerModeNotification.Value ? string.Format("TIMER {0}[ms]", timerModeIntervalMS) : "SERVICE BROKER");

            // The permission check applies only to the service-broker mode; timer mode skips it.
            if (!timerModeNotification.Value)
            {
                CreatePermission();
            }


            // LoadConfiguration is static and runs once per process, while LoadModuleConfiguration
            // reloads the module list on each StarWorking call.
            LoadConfiguration();

            LoadModuleConfiguration();

            evraNixSessionStateNotifier = EvraNixWorkerSessionService.ConfigureAndStartWorkerSession(null);

            // Declared outside the loop so the IsWork lambda can write to it; it is reset to null
            // at the start of each iteration.
            EvraNixTaskDetails myTask = null;

            try
            {
                while (EvraNixWorkerCore.KeepWorking)
                {
                    // Unlike CheckIsUserActionRequierd, which waits, a present flag file throws
                    // here. The exception leaves the loop through the outer finally, which closes
                    // RabbitMQ and ends the session.
                    if (EvraNixWorkerCore.IsUserActionRequired())
                    {
                        throw new Exception("IsUserActionRequired");
                    }

                    // Initial count 0 makes WaitOne block until the handler releases it; maximum 1
                    // allows a single hand-off for each notifier.
                    Semaphore sem = new Semaphore(0, 1);
                    // A fresh notifier is built for every task, with the same arguments each time,
                    // and disposed right after its single hand-off.
                    EvraNixSQLNotifierWorker sSP = new EvraNixSQLNotifierWorker(this.ModulId.Value, externalUserName, externalUserNameIsNull, delayEventActionCode, externalEventProcessingMode, taskIdLImit, timerModeNotification.Value, timerModeIntervalMS, externalUserNameCatchAll);

                    myTask = null;

                    try
                    {

                        // Stores the delivered task and wakes the waiting loop, which may run on a
                        // different thread from the notifier's event.
                        sSP.IsWork += new EvraNixSQLNotifierWorker.IsWorkHandler((EvraNixTaskDetails task)
                           =>
                        {
                            myTask = task;

                            sem.Release();
                        });

                        sSP.Start();

                        // If the flag was cleared while the notifier started, the loop returns.
                        // The inner finally still disposes the notifier and the outer finally
                        // still runs.
                        if (EvraNixWorkerCore.KeepWorking)
                        {
                            sem.WaitOne();
                        }
                        else
                        {
                            return;
                        }
                    }
                    finally
                    {
                        // Disposing here ends the notifier whether the wait completed or the
                        // method returned early.
                        sSP.Dispose();                        
                    }


                    // Set when a system error asks for a process restart, so the loop ends after
                    // the result is saved and published.
                    bool FinishSessionAndExitProcess = false;



                    // A wake-up with no task while stopping ends the method without opening an APM
                    // transaction.
                    if (!EvraNixWorkerCore.KeepWorking && myTask == null)
                    {
                        return;
                    }




                    // One APM transaction per task, named after the task's action and ended in the
                    // finally below even when saving throws.
                    var APMTransaction = new EvraNixApmService();

                    APMTransaction.StartByTask(true, EvraNixSettings.Apm.TransactionName_Task(myTask.ProcessActionName), "exec", myTask);

                    
                    try
                    {
                        EvraNixTaskResponse response = null;

                        // The response starts with ResponseId 0 and the task's parameters; the
                        // catch below treats 0 as "no result set".
                        response = new EvraNixTaskResponse(myTask);

                        response.ResponseId = 0;
                        response.Parameters = myTask.Parameters;

                        EvraNixTaskRelease taskRelease;

                        // Send signal for close process

                        if (myTask.ProcessActionId == -1 || myTask.ProcessActionId == -2)
                        {
                            // These two action ids are stop signals. DoTask is not called, but the
                            // task still goes through SetTaskFinished and RabbitMQ, and the loop
                            // ends afterwards.
                            EvraNixWorkerCore.KeepWorking = false;
                        }
                        else
                        {
                            #region Do process 

                            try
                            {
                                // The start and end times are stamped only around DoTask; if
                                // DoTask throws, WorkerDateEnd is not set.
                                myTask.WorkerDateStart = DateTime.Now;
                                DoTask(myTask, ref response);
                                myTask.WorkerDateEnd = DateTime.Now;

                            }
                            catch (Exception ex)
                            {
                                // Example: an outer message "Timeout" with inner message "Socket
                                // closed" gives "Timeout; IE: Socket closed".
                                response.ResponseErrorMessage = ex.InnerException != null ? string.Format("{0}; IE: {1}", ex.Message, ex.InnerException.Message) : ex.Message;
                                response.ResponseErrorStacktrace = ex.ToString();

                                try
                                {
                                    // HandleSystemError may classify the failure by setting the
                                    // response's system-error fields. If it fails itself, that
                                    // failure is only logged, so handling of the original error
                                    // continues.
                                    EvraNixSystemErrorService.HandleSystemError(ex, response);
                                }
                                catch (Exception exe)
                                {
                                    exe.WriteException("HandleSystemError");
                                }

                                // Without a classification the error counts as an ordinary task
                                // error, not a system error.
                                if (!response.ResponseSystemError.HasValue)
                                {
                                    response.ResponseSystemError = false;
                                }

                                // Example: a DoTask that threw before setting ResponseId leaves 0,
                                // which becomes -1 here so the saved result is marked as failed.
                                if (!response.ResponseId.HasValue || response.ResponseId == 0)
                                {
                                    response.ResponseId = -1;
                                }

                                // A system error that IsSystemErrorTimeout recognises as a timeout
                                // is downgraded, so it is saved with SetTaskFinished instead of
                                // being released.
                                if (response.ResponseSystemError == true)
                                {

                                    if (EvraNix.Service.EvraNixSystemErrorService.IsSystemErrorTimeout(myTask, response, ex))
                                    {
                                        response.ResponseSystemError = false;
                                    }

                                }

                                // A remaining system error that asks for a restart stops the loop
                                // after this task is saved and published.
                                if (response.ResponseSystemError == true)
                                {
                                    Console.WriteLine("Błąd (StarWorking): {0}:", ex.Message);

                                    if (response.ResponseSystemErrorIsRestartingProcess)
                                    {
                                        KeepWorking = false;

                                        FinishSessionAndExitProcess = true;
                                    }
                                }
                            }

                            #endregion

                        }

                        // Stays null unless the task is released, so the RabbitMQ message carries
                        // a release only in that case.
                        taskRelease = null;

                        if (response != null)
                        {

                            // Writes the flag file; the loop throws at its next iteration until an
                            // operator removes the file.
                            if (response.ResponseUserActionRequired == true)
                            {
                                SetUserActionRequired(response.ResponseUserActionRequiredMessagae);
                            }

                            // A task is released only when the caller allowed it, the error is
                            // still a system error, and the timeout check (given no exception) does
                            // not match. Every other outcome, including success,
                            // goes to SetTaskFinished.
                            if (releaseTaskAtSystemError && response.ResponseSystemError == true && !EvraNix.Service.EvraNixSystemErrorService.IsSystemErrorTimeout(myTask, response, null) )
                            {
                                #region Release Task

                                // The release record is built from the response, and its error
                                // message is printed below.
                                taskRelease = new EvraNixTaskRelease(response);

                                try
                                {
                                    // On failure the release is attempted once more straight away.
                                    // A second failure propagates, is captured by APM and ends
                                    // StarWorking.
                                    EvraNixDatabaseService.SetTaskRelease(taskRelease);
                                }
                                catch (Exception ex2)
                                {
                                    //retry
                                    EvraNixDatabaseService.SetTaskRelease(taskRelease);
                                }


                                Console.WriteLine("SetTaskRelease {0}", taskRelease.ReleaseErrorMessage);

                                if (response.ResponseSystemErrorIsRestartingProcess)
                                {
                                    KeepWorking = false;
                                    FinishSessionAndExitProcess = true;
                                }

                                #endregion


                            }
                            else
                            {
                                #region Task Finished

                                try
                                {
                                    // The response is printed before saving, so it shows on the
                                    // console even when every save attempt fails.
                                    this.TaskResponseConsoleOut(response);
                                    EvraNixDatabaseService.SetTaskFinished(response);
                                }
                                catch (Exception ex2)
                                {
                                    // Example: with 2 tries and 200 ms, the first failed save is
                                    // followed by up to two more, each failure sleeping 200 ms.
                                    // That makes three attempts and at most 400 ms asleep. With 0
                                    // tries, no retry runs.
                                    bool finished = false;

                                    for (int i = 0; i < saveTaskErrorReRunTry; i++)
                                    {
                                        //retry

                                        try
                                        {
                                            EvraNixDatabaseService.SetTaskFinished(response);
                                            finished = true;

                                            if (finished)
                                                break;

                                        }
                                        catch (Exception ex3)
                                        {
                                            Console.WriteLine("Nieudana próba zapisu odpowiedzi tasku (Iteracja {0}).", i + 1);

                                            Console.WriteLine(ex3.ToString());

                                            Thread.Sleep(saveTaskErrorReRunDelayms);
                                        }
                                    }

                                    if (!finished)
                                    {
                                        try
                                        {

                                            // A copy of the response with ResponseId null and the
                                            // first save exception's stack trace is published
                                            // instead, so the failed save is recorded before the
                                            // exception is rethrown.
                                            EvraNixTaskResponse newResponse = new EvraNixTaskResponse(response) { ResponseId = null, ResponseErrorMessage = "Błąd podczas zapiu odpowiedzi taska", ResponseErrorStacktrace = ex2.ToString() };

                                            

                                            Console.WriteLine("RabbitMQ_SendTaskExecutionMessage...");

                                            RabbitMQ_SendTaskExecutionMessage(myTask, newResponse, taskRelease);

                                            Console.WriteLine("RabbitMQ_SendTaskExecutionMessage - OK");
                                        }
                                        catch (Exception ex4)
                                        {
                                            ex4.WriteException("Błąd wysyłki informacji o wykonaniu taska do RabbitMQ.");
                                        }

                                        // Rethrowing the first save exception leaves the loop
                                        // through APM capture and the outer finally.
                                        throw ex2;
                                    }

                                }

                                #endregion
                            }


                        }

                        Console.WriteLine("My task: {0} - Completed ResponseId '{1}' '{2}' '{3}' ({4})", myTask.Id, response?.ResponseId, response?.ResponseErrorMessage, response?.ResponseText, response?.ResponseObjectId);

                        try
                        {
                            Console.WriteLine("RabbitMQ_SendTaskExecutionMessage...");

                            // Runs for every path, whether finished, released or stop signal. A
                            // publishing failure is only logged and does not stop the worker.
                            RabbitMQ_SendTaskExecutionMessage(myTask, response, taskRelease);

                            Console.WriteLine("RabbitMQ_SendTaskExecutionMessage - OK");
                        }
                        catch (Exception ex2)
                        {
                            ex2.WriteException("Błąd wysyłki informacji o wykonaniu taska do RabbitMQ.");
                        }


                        // The loop condition is checked again at the top, so the loop ends before
                        // another notifier is built.
                        if (FinishSessionAndExitProcess)
                        {

                            KeepWorking = false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception from saving or releasing is recorded on the transaction
                        // and rethrown, which ends StarWorking.
                        APMTransaction.CaptureException(ex);
                        throw;
                    }
                    finally
                    {
                        APMTransaction.End();
                    }
                }
            }
            finally
            {
                // Runs on every exit from the loop, including the early returns and rethrown
                // exceptions.
                if(rabbitMQTaskService != null)
                {
                    rabbitMQTaskService.Close();
                }

                //UYLANIE KOMUNIKATU O ZAKONCZENIU PRACY

                if (!EvraNixSettings.UseLegacyMode)
                {
                    // The session is finished and the notifier terminated and disposed only
                    // outside legacy mode; in legacy mode neither happens here.
                    EvraNixWorkerSessionService.FinishSessionForCurrentProcess();

                    if (evraNixSessionStateNotifier != null)
                    {
                        evraNixSessionStateNotifier.SendTerminatingNotification();

                        Console.WriteLine("SendTerminatingNotification");

                        evraNixSessionStateNotifier.Dispose();
                    }
                }

              


            }
        }

        /// <summary>
        /// Prints the four result fields before SetTaskFinished, so they appear even when saving
        /// fails.
        /// </summary>
        private void TaskResponseConsoleOut(EvraNixTaskResponse response)
        {
            Console.WriteLine("ResponseId: {0}", response.ResponseId);
            Console.WriteLine("ResponseText: {0}", response.ResponseText);
            Console.WriteLine("ResponseErrorMessage: {0}", response.ResponseErrorMessage);
            Console.WriteLine("ResponseErrorStacktrace: {0}", response.ResponseErrorStacktrace);
        }

        /// <summary>
        /// Created by RabbitMQ_Initialize and closed in StarWorking's outer finally; while it is
        /// null, sending is skipped.
        /// </summary>
        private RabbitMQTaskService rabbitMQTaskService = null;

        /// <summary>
        /// Sending is on by default. Only an IntValue of exactly 0 turns it off: a missing key, a
        /// null value or 1 all leave it on.
        /// </summary>
        public void RabbitMQ_Initialize()
        {
            string keyName = "WelbelioWFSendTaskExecutionInfoToRabbitMQ";
            var evraNixConfiguration = EvraNixConfigurationService.GetConfigurationValues(keyName).FirstOrDefault();

            if (evraNixConfiguration != null)
            {
                if(evraNixConfiguration.IntValue == 0)
                {
                    this.sendTaskExecutionInfoToRabbitMQ = false;
                }
            }

            // The client is created whatever the setting, so it can still be closed cleanly in
            // StarWorking.
            this.rabbitMQTaskService = new RabbitMQTaskService();
        }

        /// <summary>
        /// Sends only when publishing is enabled and the client exists; otherwise the call does
        /// nothing.
        /// </summary>
        public void RabbitMQ_SendTaskExecutionMessage(EvraNixTaskDetails evraNixTaskDetails, EvraNixTaskResponse evraNixTaskResponse, EvraNixTaskRelease taskRelease)
        {
            if (this.sendTaskExecutionInfoToRabbitMQ)
            {

                if (this.rabbitMQTaskService != null)
                {
                    // Copies the schedule date from the response onto the caller's task object
                    // before sending, so the caller's object is changed.
                    evraNixTaskDetails.ProcessScheduleDate = evraNixTaskResponse.ProcessScheduleDate;

                    this.rabbitMQTaskService.SendTaskExecutionMessage(evraNixTaskDetails, evraNixTaskResponse, taskRelease);
                }
            }
        }

        /// <summary>
        /// Mirrors the task loop for external events, using a timer-based notifier that hands over
        /// one event per wake-up. It does not initialise RabbitMQ or keep the session notifier.
        /// FGUIDs are resolved only for events whose action id is in
        /// ListOfIdsForFGUIDImplementation.
        /// </summary>
        public void StartWorkingEvents(string modulName, int timerIntervalMS, bool AddFGUIDIfNotExists, List<int> ListOfIdsForFGUIDImplementation)
        {
            this.ModulId = EvraNixDatabaseService.GetModulIdActive(modulName);

            if (!ModulId.HasValue)
            {
                throw new Exception(string.Format("Brak aktywnego modułu '{0}'", modulName));
            }

            EvraNixSettings.ModuleId = ModulId.Value;
            EvraNixSettings.ModuleName = modulName;
            // The returned session notifier is not kept, so no terminating notification is sent
            // when this loop ends.
            EvraNixWorkerSessionService.ConfigureAndStartWorkerSession(null);

            if (!EvraNixApmService.CustomUsing)
                EvraNixApmService.UsingSqlClient = true;

            EvraNixApmService.Setup();

            try
            {
                while (EvraNixWorkerCore.KeepWorking)
                {


                    // Same one-shot hand-off as in StarWorking: WaitOne blocks until the IsWork
                    // handler releases it.
                    Semaphore sem = new Semaphore(0, 1);
                    EvraNixTimerNotifierExternalEvents SQL_ST = new EvraNixTimerNotifierExternalEvents(timerIntervalMS);

                    EvraNixExternalEvent myEvent = null;

                    try
                    {

                        SQL_ST.IsWork += new EvraNixTimerNotifierExternalEvents.IsWorkHandler((EvraNixExternalEvent externalEvent)
                           =>
                        {
                            myEvent = externalEvent;

                            sem.Release();
                        });

                        SQL_ST.Start();
                        // If the flag was cleared during Start, the method returns; both finally
                        // blocks still run.
                        if (EvraNixWorkerCore.KeepWorking)
                        {
                            sem.WaitOne();
                        }
                        else
                        {
                            return;
                        }
                    }
                    finally
                    {
                        SQL_ST.Dispose();
                    }


                    // A wake-up with no event while stopping ends the method without processing
                    // anything.
                    if (!EvraNixWorkerCore.KeepWorking && myEvent == null)
                    {
                        return;
                    }



                    var APMTransaction = new EvraNixApmService();

                    // One APM transaction per event, named after the external action.
                    APMTransaction.Start(true, EvraNixSettings.Apm.TransactionName_ExternalEventProcessing_Process(myEvent.ExternalSystemActionName), "exec");
                    try
                    {
                        // If the FGUID lookup fails, the failure is recorded on the span and
                        // published, but not rethrown. Processing goes on with whatever FGUID the
                        // event already had.
                        if (ListOfIdsForFGUIDImplementation != null && ListOfIdsForFGUIDImplementation.Contains(myEvent.ExternalSystemActionId))
                        {

                            var apmSpanFGUID = APMTransaction.StartSpan("GetOrCreateFGUIDbyEvent", "exec");

                            DateTime processStart = DateTime.Now;

                            try
                            {
                                myEvent.FGUID = EvraNixService.GetOrCreateFGUIDbyEvent(myEvent, AddFGUIDIfNotExists);
                            }
                            catch (Exception exApm)
                            {
                                apmSpanFGUID?.CaptureException(exApm);


                                SendEventExecutionMessage(myEvent, processStart, modulName, exApm);
                            }
                            finally
                            {
                                apmSpanFGUID?.End();
                            }
                        }

                        APMTransaction.AddFGUID(myEvent.FGUID);

                        // Processes the event and writes its result codes to the console; any
                        // exception goes to the catch below.
                        EvraNixService.ProcessDelayedEventTask(myEvent, out int ResponseId, out string ResponseText, EvraNixWorkerCore.DefaultTimerModeIntervalMS);
                        Console.WriteLine("ResponseId: {0} ResponseText: {1}", ResponseId, ResponseText);
                        Console.WriteLine();
                    }
                    catch (Exception ex)
                    {
                        APMTransaction.CaptureException(ex);

                        var apmSpanSetEventFinishedError = APMTransaction.StartSpan("SetEventFinishedError", "exec");

                        // Only an event whose ExecutionStatus is 1 is marked finished with code
                        // -3; events in any other state are left unchanged.
                        if (myEvent?.ExecutionStatus == 1)
                        {
                            EvraNixDatabaseService.SetExternalEventFinished(myEvent.Id, -3);
                        }

                        apmSpanSetEventFinishedError?.End();

                        // Rethrowing ends the event loop, and the finally below finishes the
                        // session outside legacy mode.
                        throw;
                    }
                    finally
                    {
                        APMTransaction.End();
                    }
                }
            }
            finally
            {
                if (!EvraNixSettings.UseLegacyMode)
                {
                    EvraNixWorkerSessionService.FinishSessionForCurrentProcess();
                }
            }

        }

        /// <summary>
        /// The result is cached. The first call loads the raw rows for four keys once, then maps
        /// each row onto a typed property, defaulting to false or empty when a key is missing. A
        /// key that is present but has a null boolean value makes BooleanValue.Value throw.
        /// </summary>
        public static void LoadConfiguration()
        {
            if (EvraNixWorkerCore.Configuration != null)
                return;

            EvraNixWorkerCore.Configuration = new EvraNixWorkerCoreConfiguration();
            
            EvraNixWorkerCore.Configuration.ConfigurationRawItems.AddRange(EvraNixConfigurationService.GetConfigurationValues("WelbelioWFGetTaskUseCustomWhereCondition"));
            EvraNixWorkerCore.Configuration.ConfigurationRawItems.AddRange(EvraNixConfigurationService.GetConfigurationValues("WelbelioWFGetTaskCustomWhereConditionActive"));
            EvraNixWorkerCore.Configuration.ConfigurationRawItems.AddRange(EvraNixConfigurationService.GetConfigurationValues("WelbelioWFGetTaskCustomWhereConditionContent"));
            EvraNixWorkerCore.Configuration.ConfigurationRawItems.AddRange(EvraNixConfigurationService.GetConfigurationValues("WelbelioWFHolds"));


            // When several rows share a code, the first one returned is used.
            var evraNixConfiguration = EvraNixWorkerCore.Configuration.ConfigurationRawItems.FirstOrDefault(c => c.Code == "WelbelioWFGetTaskUseCustomWhereCondition");

            if(evraNixConfiguration != null)
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskUseCustomWhereCondition = evraNixConfiguration.BooleanValue.Value;
            }else
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskUseCustomWhereCondition = false;
            }

            evraNixConfiguration = EvraNixWorkerCore.Configuration.ConfigurationRawItems.FirstOrDefault(c => c.Code == "WelbelioWFGetTaskCustomWhereConditionActive");

            if (evraNixConfiguration != null)
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionActive = evraNixConfiguration.BooleanValue.Value;
            }
            else
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionActive = false;
            }


            evraNixConfiguration = EvraNixWorkerCore.Configuration.ConfigurationRawItems.FirstOrDefault(c => c.Code == "WelbelioWFGetTaskCustomWhereConditionContent");

            if (evraNixConfiguration != null)
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionContent = evraNixConfiguration.StringValue;
            }
            else
            {
                EvraNixWorkerCore.Configuration.WelbelioWFGetTaskCustomWhereConditionContent = string.Empty;
            }

            evraNixConfiguration = EvraNixWorkerCore.Configuration.ConfigurationRawItems.FirstOrDefault(c => c.Code == "WelbelioWFHolds");

            if (evraNixConfiguration != null)
            {
                EvraNixWorkerCore.Configuration.WelbelioWFHolds = evraNixConfiguration.BooleanValue.Value;
            }
            else
            {
                EvraNixWorkerCore.Configuration.WelbelioWFHolds = false;
            }


            // STANDARD CONFIG ITEMS


            EvraNixWorkerCore.Configuration.WelbelioWFGetFreeTaskOrderTaskBySql = EvraNixConfigurationService.GetConfigurationValueBooleanNullable("WelbelioWFGetFreeTaskOrderTaskBySql") ?? false;

        }

        /// <summary>
        /// ModulId must already be set, because ModulId.Value throws otherwise. Each call replaces
        /// the whole static list.
        /// </summary>
        public void LoadModuleConfiguration()
        {

            EvraNixWorkerCore.ModuleConfiguration = EvraNixConfigurationService.GetConfigurationValues(null, this.ModulId.Value, null, true, null);

        }

        private static List<EvraNixConfiguration> _moduleConfiguration;

        /// <summary>
        /// Static, so all instances read the list loaded by the most recent LoadModuleConfiguration
        /// call.
        /// </summary>
        public static List<EvraNixConfiguration> ModuleConfiguration
        {
            get { return EvraNixWorkerCore._moduleConfiguration; }
            set { EvraNixWorkerCore._moduleConfiguration = value; }
        }

        /// <summary>
        /// Returns false only when a value exists and is not 1. Examples: 0 or 2 give false, while
        /// a missing value gives true. A null module id from an inactive module is passed on
        /// unchanged.
        /// </summary>
        public static bool IsProcessScheduledTasksActive(string modulName, int? accId)
        {
            var moduleId = EvraNixDatabaseService.GetModulIdActive(modulName);

            var value = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFProcessScheduledTasks", moduleId, accId);

            if (value.HasValue && value.Value != 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Publishes an event outcome through its own short-lived RabbitMQ client, separate from
        /// the instance field, and closes it in the finally. Any failure is logged and swallowed,
        /// so a caller's catch block is not interrupted.
        /// </summary>
        public static void SendEventExecutionMessage(EvraNixExternalEvent myEvent, DateTime startDate, string moduleName, Exception exception)
        {
            RabbitMQTaskService rabbitMQTaskService = null;

            try
            {
                rabbitMQTaskService = new RabbitMQTaskService(true);

                EvraNixTaskDetails evraNixTaskDetails = new EvraNixTaskDetails();
                evraNixTaskDetails.ProcessDate = startDate;
                evraNixTaskDetails.WorkerDateStart = startDate;
                evraNixTaskDetails.WorkerDateEnd = DateTime.Now;
                evraNixTaskDetails.FGUID = myEvent.FGUID;

                evraNixTaskDetails.ProcessActionName = "ProcessDelayedEventTask";
                evraNixTaskDetails.ProcessModuleName = moduleName;
                evraNixTaskDetails.Id = myEvent.Id;

                evraNixTaskDetails.ProcessObjectId = myEvent.ObjectId;
                evraNixTaskDetails.ProcessObject2Id = myEvent.Object2Id;
                evraNixTaskDetails.ProcessObjectTypeId = myEvent.ObjectTypeId;
                evraNixTaskDetails.ProcessObjectType2Id = myEvent.ObjectType2Id;

                evraNixTaskDetails.EventUserId = myEvent.EventUserId;
                evraNixTaskDetails.SystemUserId = myEvent.SystemUserId;

                // The whole event is serialised with Json.NET into the message's ObjectJSON field.
                evraNixTaskDetails.ObjectJSON = Newtonsoft.Json.JsonConvert.SerializeObject(myEvent);


                EvraNixTaskResponse evraNixTaskResponse = new EvraNixTaskResponse();
                evraNixTaskResponse.ResponseDate = evraNixTaskDetails.WorkerDateEnd;

                if (exception != null)
                {
                    evraNixTaskResponse.ResponseErrorMessage = exception.Message;
                    evraNixTaskResponse.ResponseErrorStacktrace = exception.ToString();
                }

                // A null or 0 ExecutionStatus becomes -1; any other status is sent as is. For
                // example, a status of 3 gives ResponseId 3.
                evraNixTaskResponse.ResponseId = myEvent.ExecutionStatus.GetValueOrDefault() == 0 ? -1 : myEvent.ExecutionStatus.Value;

                // The response carries the event id, matching the Id set on the task details.
                evraNixTaskResponse.Id = evraNixTaskDetails.Id;

                rabbitMQTaskService.SendTaskExecutionMessage(evraNixTaskDetails, evraNixTaskResponse);

            }
            catch (Exception exe)
            {
                exe.WriteException("");
            }
            finally
            {
                if (rabbitMQTaskService != null)
                {
                    rabbitMQTaskService.Close();
                }
            }
        }
    }
}

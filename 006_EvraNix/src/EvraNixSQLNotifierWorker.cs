using System;
using System.Data.SqlClient;

namespace EvraNix
{
    public class EvraNixSQLNotifierWorker : IDisposable
    {
        private System.Timers.Timer _timerNotification;
        private bool _timerModeNotification;

        public int ModulId;
        public string ExternalUserName;
        public bool ExternalUserNameIsNull;
        public int? DelayEventActionCode;
        public int? DelayEventActionId { get; set; }
        public bool ExternalEventProcessingMode;
        public bool ExternalUsernameCatchAll;
        public int? TaskIdLimit;
        public delegate void IsWorkHandler(EvraNixTaskDetails task);
        public EvraNixSQLNotifier Notifier { get; set; }
        public EvraNixSQLNotifierExternalEvent NotifierExternalEvent { get; set; }
        public event IsWorkHandler IsWork;

        /// <summary>
        /// In timer mode no task SQL notifier is created, so Notifier stays null in that mode;
        /// NotifierExternalEvent is created there only when external event processing is on.
        /// </summary>
        public EvraNixSQLNotifierWorker(int modulId, string externalUserName, bool externalUserNameIsNull, int? delayEventActionCode, bool externalEventProcessingMode, int? taskIdLimit, bool timerModeNotification, int timerModeIntervalMS, bool externalUsernameCatchAll)
        {
            this.ModulId = modulId;
            this.ExternalUserName = externalUserName;
            this.ExternalUserNameIsNull = externalUserNameIsNull;
            this.DelayEventActionCode = delayEventActionCode;
            this.ExternalEventProcessingMode = externalEventProcessingMode;
            this.TaskIdLimit = taskIdLimit;
            this.ExternalUsernameCatchAll = externalUsernameCatchAll;

            this._timerModeNotification = timerModeNotification;
            if(_timerModeNotification)
            {
                _timerNotification = new System.Timers.Timer(timerModeIntervalMS);
                // A one-shot timer. OnTimeNotification re-enables it only when no task was found
                // and the worker keeps running, so ticks never overlap.
                _timerNotification.AutoReset = false;
                _timerNotification.Elapsed += OnTimeNotification;
                if (externalEventProcessingMode)
                {
                    NotifierExternalEvent = new EvraNixSQLNotifierExternalEvent(EvraNixSettings.ConnectionString);
                    NotifierExternalEvent.NewMessage += new EventHandler<SqlNotificationEventArgs>(notifier_NewMessageExternalEvent);
                }
            }
            else
            {
                Notifier = new EvraNixSQLNotifier(EvraNixSettings.ConnectionString);
                Notifier.NewMessage += new EventHandler<SqlNotificationEventArgs>(notifier_NewMessage);
                NotifierExternalEvent = new EvraNixSQLNotifierExternalEvent(EvraNixSettings.ConnectionString);
                NotifierExternalEvent.NewMessage += new EventHandler<SqlNotificationEventArgs>(notifier_NewMessageExternalEvent);
            }
        }

        public void Start()
        {
            // The task queue is polled unless this is pure external-event mode. A found task is
            // handed to IsWork and no wait is armed; otherwise the timer or a SQL notification is
            // armed.
            if(!ExternalEventProcessingMode || DelayEventActionCode.HasValue)//Jeżłi w trybie ExternalEvent lub w trybie zadań dodatkowych nie sprawdź czy jest kolejny worker w bazie (task)
                if (!LoadMessage()) //!EvraNixWorkerCore.KeepWorking nie ma workflowWorkera (task) w tabeli (w workerze czekamy na pojawienie się taska) TUTAJ REJESTRACJA ZALEŻNOŚCI DLA TASK
                    if (EvraNixWorkerCore.KeepWorking)
                    {
                        if (_timerModeNotification)
                        {
                            _timerNotification.Start();
                        }
                        else
                        {
                            Notifier.RegisterDependencyWorker(ModulId, ExternalUserName, ExternalUserNameIsNull);
                        }
                    }
            if (ExternalEventProcessingMode)
            {
                if(DelayEventActionCode != null)
                {
                    if(DelayEventActionId == null)
                    {
                        // The action id is looked up once and cached in DelayEventActionId; an
                        // unknown code stops startup with an exception.
                        var processActionId = EvraNixDatabaseService.GetProcessActionId(ModulId, DelayEventActionCode.Value);
                        if (processActionId == null)
                            throw new Exception(string.Format("Nie znaleziono akcji procesu. ModuleId: '{0}', ActionCode: '{1}'", ModulId, DelayEventActionCode.Value));
                        DelayEventActionId = processActionId;
                    }
                    EvraNixDatabaseService.ExecuteDelayedEvents(DelayEventActionId.Value, ExternalUserName); //Normalne zdarzenia zewnętrzne wykonują się "na dotyk" w ExternalEvent
                } else
                    EvraNixDatabaseService.ExecuteDelayedEvents(); //Normalne zdarzenia zewnętrzne wykonują się "na dotyk" w ExternalEvent
                // NotifierExternalEvent is created in every mode when ExternalEventProcessingMode
                // is on.
                if (EvraNixWorkerCore.KeepWorking)
                    NotifierExternalEvent.RegisterDependencyWorker();
            }
        }

        public void Stop()
        {
            if (_timerModeNotification)
            {
                if (_timerNotification != null)
                    _timerNotification.Stop();
            }
        }

        /// <summary>
        /// Returns true only when a task was claimed and handed to IsWork. Any exception stops the
        /// worker through KeepWorking = false and returns false.
        /// </summary>
        private bool LoadMessage()
        {
            try
            {
                int? task;

                task = EvraNixDatabaseService.GetFreeTask(EvraNix.Tools.EvraNixCurrentProcess.ProcessId, EvraNixSettings.SystemUserMode, EvraNixSettings.SystemUserId, ModulId, ExternalUserName, ExternalUserNameIsNull, TaskIdLimit, ExternalUsernameCatchAll);

                if (task != null)
                {
                    Console.Write("My task: {0} ", task);
                    var taskRecord = EvraNixDatabaseService.GetTaskDetails(task.Value);
                    Console.WriteLine("Type: {0}, ObjectId: {1} ObjectTypeId: {2} ", taskRecord.ProcessActionId, taskRecord.ProcessObjectId, taskRecord.ProcessObjectTypeId);

                    if (IsWork != null) 
                        IsWork(taskRecord);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Błąd: {0}", ex.Message);
                Console.WriteLine("ST: {0}", ex.StackTrace);
                EvraNixWorkerCore.KeepWorking = false;
            }
            return false;
        }

        /// <summary>Tylko gdu MODE = ASYNC_NOTIFICATION</summary>
        void notifier_NewMessage(object sender, SqlNotificationEventArgs e)
        {
            try
            {
                // Only an INSERT notification triggers a fetch. Any other info, or an insert that
                // yields no task, falls through to re-register or shut down.
                if (e.Info == SqlNotificationInfo.Insert && LoadMessage()) //Info = "INSERT"
                    return;
                /* Operacja:
                 * OnChange => LoadMessage() => OnChange - klient rejestruje żądanie powiadomienia raz jeszcze. 
                 * Z tego wzgledu, tylko w przypadku błedu operacji i wiadomość nie została załadowana RegisterDependencyWorker 
                 * można wykonać bezpo RegisterDependencyWorker i rejestracja powiadomienia od razu zostaje przywrócona.
                 * */
                if (EvraNixWorkerCore.KeepWorking)
                    Notifier.RegisterDependencyWorker(ModulId, ExternalUserName, ExternalUserNameIsNull);
                else
                    IsWork(null);
                //Serwer W sytuacji, gdy reguła powiadomień nadal istnieje i wykryła ona w między czasie dane, nadmiarowe powiadomienia nadal mogą być wysyłane do klienta. Przyczyną jest sposób implementacji powiadomień oraz czas do żądania ich przywrócenia. Niemniej, kiedy dane zmieniają się ponownie, powiadamianie jest przywracane i prawidłowy stan wracana jest do powiadamiania administracji. 
            }
            catch (Exception ex)
            {
                EvraNixWorkerCore.KeepWorking = false;
                IsWork(null);
                // Rethrown after the stop is signalled, so the notification thread also sees the
                // failure.
                throw;
            }
        }
        void notifier_NewMessageExternalEvent(object sender, SqlNotificationEventArgs e)
        {
            if (e.Info == SqlNotificationInfo.Insert) //Info = "INSERT"
            {
                if (DelayEventActionId != null)
                    EvraNixDatabaseService.ExecuteDelayedEvents(DelayEventActionId.Value, ExternalUserName); //Normalne zdarzenia zewnętrzne wykonują się "na dotyk" w ExternalEvent
                else
                    EvraNixDatabaseService.ExecuteDelayedEvents();//Normalne zdarzenia zewnętrzne wykonują się "na dotyk" w ExternalEvent
            }
            // When DelayEventActionId is set, the dependency is not re-registered here, so only
            // the first external-event notification is handled.
            if (DelayEventActionId == null)
                if (EvraNixWorkerCore.KeepWorking)
                    NotifierExternalEvent.RegisterDependencyWorker();
        }

        #region timer
        private void OnTimeNotification(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // No exception escapes a timer callback. Any failure stops the worker and signals
                // IsWork(null).
                if (LoadMessage()) return;
                else if (EvraNixWorkerCore.KeepWorking)
                    _timerNotification.Enabled = true;
                else
                    IsWork(null);
            }
            catch (Exception ex)
            {
                WelbelioConsole.WelbelioConsoleExtensions.WriteException(ex, "", true, null);
                EvraNixWorkerCore.KeepWorking = false;
                IsWork(null);
            }
        }
        #endregion

        /// <summary>
        /// Only the task notifier is disposed; NotifierExternalEvent is left to its own Dispose.
        /// </summary>
        public void Dispose()
        {
            if (Notifier != null)
                Notifier.Dispose();
            if (_timerModeNotification)
            {
                if (_timerNotification != null)
                    _timerNotification.Stop();
            }
        }
    }
}

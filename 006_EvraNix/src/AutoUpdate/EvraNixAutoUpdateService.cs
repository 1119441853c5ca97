/*
 * Drives self-update of the running program through the static AutoUpdater.
 * SetServiceByProgramName loads the provider's settings, configures AutoUpdater and subscribes the
 * check handler. It then either runs one blocking check or starts a timer that checks inside the
 * provider's time window. The handler downloads a newer version, moves the running executable to
 * an '_update_old' name and stops the worker; on the next start
 * CheckPreviousUpdateAndSendNotification removes that file and reports success. _updatefinished
 * and _updating are shared between the calling thread, timer ticks and the handler.
 */
using WelbelioConsole;
using EvraNix.MessageBoxManager;
using EvraNix.RabbitMQ;
using EvraNix.Service;
using TalderixUpdater;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;

namespace EvraNix.AutoUpdate
{
    public class EvraNixAutoUpdateService
    {
        /// <summary>
        /// Routing key for status messages, copied into the static RabbitMqConfiguration on every
        /// send.
        /// </summary>
        private string _rabitMqRoutingKey = null;

        private string _programName = null;

        /// <summary>
        /// StartNowAndWait sets this to false and polls it. The check handler sets it to true in
        /// its finally block, so if the handler is never raised the wait does not end.
        /// </summary>
        private bool _updatefinished = false;

        public IEvraNixAutoUpdateConfigurationProvider EvraNixAutoUpdateConfigurationProvider;

        /// <summary>
        /// Becomes false when the args contain -userupdate. While true, AutoUpdater error reports
        /// are off and the handler closes message boxes.
        /// </summary>
        public bool SilentMode = true;

        /// <summary>
        /// Set only after a successful download, so later timer ticks stop starting new checks.
        /// </summary>
        private bool _updating = false;

        /// <summary>
        /// Command-line arguments, also handed to the provider through SetArgs.
        /// </summary>
        private string[] _args;

        public EvraNixAutoUpdateService(IEvraNixAutoUpdateConfigurationProvider configurationProvider)
        {
            this.EvraNixAutoUpdateConfigurationProvider = configurationProvider;
        }

        /// <summary>
        /// Returns 0 when both the program name and routing key are blank or updating is disabled.
        /// Returns 1 after starting the timer or after a blocking check forced by DisableTimer, and
        /// 2 after a blocking check asked for by -autoupdate or -userupdate. On failure it returns
        /// -2 when one of those flags is present, otherwise -1.
        /// </summary>
        public int SetServiceByProgramName(string programName, string[] args, string rabitMqRoutingKey)
        {
            int result;
            try
            {
                this._programName = programName;
                this._rabitMqRoutingKey = rabitMqRoutingKey;
                this._args = args;
                if (args != null && args.Contains("-userupdate"))
                {
                    this.SilentMode = false;
                }
                // Only both being blank is rejected; either one alone is enough to continue.
                if (string.IsNullOrWhiteSpace(this._programName) && string.IsNullOrWhiteSpace(rabitMqRoutingKey))
                {
                    WelbelioConsoleExtensions.WriteMessage("Brak wymagaynch parametrów funkcji dla 'SetServiceByProgramName'", "AutoUpdate", true, null, -1);
                    result = 0;
                }
                else
                {
                    // Runs before the configuration is loaded, so a file left by the previous
                    // update is handled and reported first.
                    this.CheckPreviousUpdateAndSendNotification();
                    this.LoadConfigurationFromMainDataBase();
                    this.DoNotification(false, true, 0, "IsConfigurationValid", this.EvraNixAutoUpdateConfigurationProvider.IsConfigurationValid.ToString(), DateTime.Now, DateTime.Now);
                    // An invalid configuration throws, and the catch below turns that into -1 or
                    // -2.
                    if (this.EvraNixAutoUpdateConfigurationProvider.IsConfigurationValid)
                    {
                        this.SetAutoUpdateConfiguration();
                        this.InitAutoUpdate();
                        if (args != null)
                        {
                            // These flags run a check at once and block until the handler
                            // finishes, without consulting IsEnabled or the time window.
                            if (args.Contains("-autoupdate") || args.Contains("-userupdate"))
                            {
                                this.StartNowAndWait();
                                return 2;
                            }
                        }
                        // DisableTimer also replaces scheduling with one blocking check, again
                        // without consulting IsEnabled.
                        if (this.EvraNixAutoUpdateConfigurationProvider.DisableTimer)
                        {
                            this.StartNowAndWait();
                            result = 1;
                        }
                        else
                        {
                            this.DoNotification(false, true, 0, "IsEnabled", this.EvraNixAutoUpdateConfigurationProvider.IsEnabled.ToString(), DateTime.Now, DateTime.Now);
                            this.DoNotification(false, true, 0, "CheckIsNewVersionEveryMinute", this.EvraNixAutoUpdateConfigurationProvider.CheckIsNewVersionEveryMinute.ToString(), DateTime.Now, DateTime.Now);
                            if (this.EvraNixAutoUpdateConfigurationProvider.IsEnabled)
                            {
                                this.StartTimer();
                                result = 1;
                            }
                            else
                            {
                                result = 0;
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Nierpawidłowa lub brak konfiugracji autoaktualizacji");
                    }
                }
            }
            catch (Exception ex)
            {
                // Sending the report can itself throw; that exception is swallowed so the caller
                // still gets a return code.
                try
                {
                    this.DoNotification(true, true, -1, "Inicjalizacja", ex.ToString(), DateTime.Now, DateTime.Now);
                }
                catch (Exception)
                {
                }
                if (args != null)
                {
                    if (args.Contains("-autoupdate") || args.Contains("-userupdate"))
                    {
                        result = -2;
                        return result;
                    }
                }
                result = -1;
            }
            return result;
        }

        private void InitAutoUpdate()
        {
            // The event is static, so each call adds one more subscription for every check in the
            // process.
            AutoUpdater.CheckForUpdateEvent += new AutoUpdater.CheckForUpdateEventHandler(this.AutoUpdaterOnCheckForUpdateEvent);
        }

        private void SetAutoUpdateConfiguration()
        {
            // The same credentials are used for reading the manifest and for downloading the
            // package.
            AutoUpdater.BasicAuthXML = (AutoUpdater.BasicAuthDownload = new BasicAuthentication("<update-user>", "<update-password>"));

            // These settings are static and apply process-wide. ReportErrors reads SilentMode, so
            // the args must already have been examined.
            AutoUpdater.AppCastURL = this.EvraNixAutoUpdateConfigurationProvider.GetUpdateAddress();
            AutoUpdater.OpenDownloadPage = false;
            AutoUpdater.LetUserSelectRemindLater = false;
            AutoUpdater.Mandatory = true;
            AutoUpdater.ReportErrors = !this.SilentMode;
            AutoUpdater.DataBaseName = this.EvraNixAutoUpdateConfigurationProvider.GetDatabaseName();
            AutoUpdater.RunUpdateAsAdmin = false;
            AutoUpdater.ShowRemindLaterButton = false;
            AutoUpdater.ShowSkipButton = false;
            AutoUpdater.UpdateMode = Mode.ForcedDownload;
            AutoUpdater.UserInactiveMode = true;
        }

        public string GetUpdateAddress(string updateAddressPatern)
        {
            return updateAddressPatern;
        }

        /// <summary>
        /// Load fills the provider before SetArgs hands it the arguments. The address and isPreview
        /// returned here are not used, and SetAutoUpdateConfiguration asks for the address again.
        /// </summary>
        private void LoadConfigurationFromMainDataBase()
        {
            WelbelioConsoleExtensions.WriteMessage("loading configuration...", "AutoUpdate", false, null, -1);
            this.EvraNixAutoUpdateConfigurationProvider.Load(this._programName);
            this.EvraNixAutoUpdateConfigurationProvider.SetArgs(this._args);
            bool isPreview;
            this.EvraNixAutoUpdateConfigurationProvider.GetUpdateAddress(out isPreview);
            WelbelioConsoleExtensions.WriteMessage("loading configuration... OK", "AutoUpdate", false, null, -1);
        }

        /// <summary>
        /// Converts minutes to milliseconds: 5 minutes gives 5 * 60 * 1000 = 300000 ms. A value of
        /// 0 minutes makes the Timer reject the interval, and the caller's catch reports it. On
        /// each tick, a check starts only when the provider says now is update time and no download
        /// has completed.
        /// </summary>
        public void StartTimer()
        {
            System.Timers.Timer timer = new System.Timers.Timer
            {
                Interval = this.EvraNixAutoUpdateConfigurationProvider.CheckIsNewVersionEveryMinute * 60 * 1000
            };
            timer.Elapsed += delegate (object s, ElapsedEventArgs e)
            {
                bool isTimeToUpdate = this.EvraNixAutoUpdateConfigurationProvider.IsDateTimeToUpdate(DateTime.Now);
                this.DoNotification(false, true, 0, "IsDateTimeToUpdate", isTimeToUpdate.ToString(), DateTime.Now, DateTime.Now);
                if (!this._updating && isTimeToUpdate)
                {
                    this.StartNow();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Relies on SetAutoUpdateConfiguration having already set the static AutoUpdater settings.
        /// </summary>
        public void StartNow()
        {
            AutoUpdater.Start(null);
        }

        /// <summary>
        /// Blocks the calling thread, polling every 500 ms until AutoUpdaterOnCheckForUpdateEvent
        /// sets _updatefinished.
        /// </summary>
        public void StartNowAndWait()
        {
            WelbelioConsoleExtensions.WriteMessage("Szukam nowej wersji...", "AutoUpdate", false, null, -1);
            this._updatefinished = false;
            this.StartNow();
            while (!this._updatefinished)
            {
                Thread.Sleep(500);
            }
            WelbelioConsoleExtensions.WriteMessage("Szukam nowej wersji... OK", "AutoUpdate", false, null, -1);
        }

        /// <summary>
        /// Moves the running executable to its '_update_old' name, which the next start looks for.
        /// AutoUpdater.Exit is called only when the provider's ForceClose is set.
        /// </summary>
        private void AutoUpdater_ApplicationExitEvent()
        {
            WelbelioConsoleExtensions.WriteMessage("AutoUpdater_ApplicationExitEvent...", "AutoUpdate", false, null, -1);
            this.RenameCurrentProcessFileNameToOld();
            if (this.EvraNixAutoUpdateConfigurationProvider.ForceClose)
            {
                AutoUpdater.Exit();
            }
            WelbelioConsoleExtensions.WriteMessage("AutoUpdater_ApplicationExitEvent... OK", "AutoUpdate", false, null, -1);
        }

        private void CheckPreviousUpdateAndSendNotification()
        {
            string currentProcessFileName = this.GetCurrentProcessFileName();
            // Looks for the file left by RenameCurrentProcessFileNameToOld. If deleting it fails,
            // it is renamed to '_update_old_2' instead. If that name already exists, File.Move
            // throws and the exception leaves this method.
            if (!string.IsNullOrWhiteSpace(currentProcessFileName) && File.Exists(currentProcessFileName + "_update_old"))
            {
                try
                {
                    File.Delete(currentProcessFileName + "_update_old");
                }
                catch (Exception)
                {
                    File.Move(currentProcessFileName + "_update_old", currentProcessFileName + "_update_old_2");
                }
                // The version reported is the file version of the executable now running.
                this.SendRabbitNotification(1, "CheckAfterUpdate", string.Format("Program został pomyślnie zaktualizowany {0}", this.GetCurrentProcessVersion()), DateTime.Now, DateTime.Now);
            }
        }

        private void RenameCurrentProcessFileNameToOld()
        {
            string currentProcessFileName = this.GetCurrentProcessFileName();
            if (!string.IsNullOrWhiteSpace(currentProcessFileName))
            {
                WelbelioConsoleExtensions.WriteMessage(string.Format("{0} -> {1}", currentProcessFileName, currentProcessFileName + "_update_old"), "AutoUpdate", false, null, -1);
                File.Move(currentProcessFileName, currentProcessFileName + "_update_old");
            }
        }

        private string GetCurrentProcessVersion()
        {
            // Each null-conditional step yields null instead of throwing when the previous part is
            // null.
            return Process.GetCurrentProcess()?.MainModule?.FileVersionInfo?.FileVersion;
        }

        private string GetCurrentProcessFileName()
        {
            // Both update steps build their '_update_old' names from this full path.
            return Process.GetCurrentProcess().MainModule.FileName;
        }

        private void CloseAllMessageBoxesFromAutoUpdateThread_Fix()
        {
            MessageBoxManager.MessageBoxManager.callEndDialog = true;
            MessageBoxManager.MessageBoxManager.Register();
        }

        /// <summary>
        /// Handles each check result. A null args is reported as a failed check. When a newer
        /// version exists, the handler downloads it; on success it moves the executable aside,
        /// stops the worker and sets _updating. A failed download leaves _updating false, so a
        /// later tick tries again.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            try
            {
                if (this.SilentMode)
                {
                    this.CloseAllMessageBoxesFromAutoUpdateThread_Fix();
                }
                if (args != null)
                {
                    if (args.IsUpdateAvailable)
                    {
                        this.DoNotification(true, true, 2, "CheckForUpdate", string.Format("Jest nowa wersja {0} -> {1}", args.InstalledVersion, args.CurrentVersion), DateTime.Now, DateTime.Now);
                        // Captured before the download so the report carries the download's start
                        // and end times.
                        DateTime now = DateTime.Now;
                        if (AutoUpdater.DownloadUpdate())
                        {
                            this.DoNotification(true, true, 1, "DownloadUpdate", string.Format("Nowa wersja pobrana na dysk {0} -> {1}", args.InstalledVersion, args.CurrentVersion), now, DateTime.Now);
                            this.AutoUpdater_ApplicationExitEvent();
                            EvraNixWorkerCore.StopWorking();
                            this._updating = true;
                        }
                        else
                        {
                            this.DoNotification(true, true, -1, "DownloadUpdate", "Nie udało się pobrać nowej wersji", now, DateTime.Now);
                        }
                    }
                    else
                    {
                        this.DoNotification(true, true, 1, "CheckForUpdate", string.Format("Bieżąca wersja jest aktualna {0}", args.InstalledVersion), DateTime.Now, DateTime.Now);
                    }
                }
                else
                {
                    this.DoNotification(true, true, -1, "CheckForUpdate", "Nie udalo sie sprawdzic czy istnieje aktualizacja", DateTime.Now, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                WelbelioConsoleExtensions.WriteException(ex, "", true, null, -1);
                this.DoNotification(true, true, -1, "CheckForUpdate", ex.Message, DateTime.Now, DateTime.Now);
            }
            finally
            {
                // Set on every path, including exceptions, so StartNowAndWait can return.
                this._updatefinished = true;
            }
        }

        /// <summary>
        /// The console line is written first. When rabbit is true a send failure can then throw out
        /// of this method.
        /// </summary>
        private void DoNotification(bool rabbit, bool console, int responseId, string actionName, string message, DateTime startDate, DateTime endDate)
        {
            if (console)
            {
                WelbelioConsoleExtensions.WriteMessage(string.Format("{0} - {1}", actionName, message), "AutoUpdate", false, null, -1);
            }
            if (rabbit)
            {
                this.SendRabbitNotification(responseId, actionName, message, startDate, endDate);
            }
        }

        /// <summary>
        /// Creates a new RabbitMQTaskService for each message and closes it in finally, even when
        /// sending fails. Exceptions are not caught here and pass to the caller.
        /// </summary>
        private void SendRabbitNotification(int responseId, string actionName, string message, DateTime startDate, DateTime endDate)
        {
            RabbitMQTaskService rabbitMQTaskService = null;
            try
            {
                // ModuleName falls back to the program name when the setting is null. ProcessId is
                // 0, and GetValueOrDefault below turns an unset SessionId into task Id 0.
                EvraNixWorkerStatus evraNixWorkerStatus = new EvraNixWorkerStatus
                {
                    ModuleName = (EvraNixSettings.ModuleName ?? this._programName),
                    ProcessId = 0
                };
                string databaseName = this.EvraNixAutoUpdateConfigurationProvider.GetDatabaseName();
                if (rabbitMQTaskService == null)
                {
                    rabbitMQTaskService = new RabbitMQTaskService(false, null);
                    RabbitMqConfiguration.Exchange = "talderix.workers.status.info";
                    RabbitMqConfiguration.Port = 5672;
                    RabbitMqConfiguration.RoutingKey = this._rabitMqRoutingKey;
                    RabbitMqConfiguration.UserName = "<rabbitmq-user>";
                    RabbitMqConfiguration.Password = "<rabbitmq-password>";
                }
                EvraNixTaskDetails taskDetails = new EvraNixTaskDetails
                {
                    ProcessDate = startDate,
                    WorkerDateStart = startDate,
                    WorkerDateEnd = endDate,
                    ProcessActionName = $"AutoUpdate - {actionName}",
                    ProcessModuleName = evraNixWorkerStatus.ModuleName,
                    ExternalUsername = evraNixWorkerStatus.ExternalUsername,
                    Id = evraNixWorkerStatus.SessionId.GetValueOrDefault(),
                    ProcessObjectId = evraNixWorkerStatus.ProcessId,
                    ObjectJSON = JsonConvert.SerializeObject(evraNixWorkerStatus)
                };
                EvraNixTaskResponse response = new EvraNixTaskResponse
                {
                    ResponseDate = endDate,
                    ResponseText = message
                };
                // A responseId of 0 or less marks an error, so the message also goes into
                // ResponseErrorMessage. ResponseText holds the message in both cases.
                if (responseId <= 0)
                {
                    response.ResponseErrorMessage = message;
                }
                else
                {
                    response.ResponseText = message;
                }
                response.ResponseId = responseId;
                response.Id = taskDetails.Id;
                rabbitMQTaskService.SendTaskExecutionMessage(taskDetails, response, null, databaseName, null);
            }
            finally
            {
                if (rabbitMQTaskService != null)
                {
                    rabbitMQTaskService.Close();
                    rabbitMQTaskService = null;
                }
            }
        }
    }
}

/*
 * Manages one installed web service instance folder: reads its settings, and updates it by copying
 * the base installation over it. Settings such as the instance name, server and database are read
 * on first use from the instance's config file through the static SettingsManager and cached in
 * nullable fields. Update runs a fixed sequence: back up the folder, stop and disable the
 * instance's two scheduler tasks, kill its web service and loader processes, copy the new files
 * with retries, rewrite assembly binding redirects in the config files, then enable and start the
 * tasks again. Every failure along the way is logged and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using MilaTo.Interfaces;
using TalderixSettingsManager;
using TalderixUpdater.Services;
using log4net;
using Microsoft.Win32.TaskScheduler;

namespace MilaTo.ServiceBase {
    public class Instance {
        #region variables

        private IServiceLocator _serviceLocator;
        private IWebserviceERPInstanceSettings _webserviceInstanceSettings;

        private string _instanceName;
        private string _path;
        private Version _version;
        private bool? _autoupdateEnabled;
        private bool? _previewEnabled;
        private string _company;
        private string _server;
        private string _dataBase;
        private string _optimaLogin;
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion variables

        public string path {
            get => _path;
            set => _path = value;
        }

        /// <summary>
        /// Reads the file version of the SearchProgram executable inside the instance folder on
        /// first access and caches it; the Version constructor throws if that file carries no
        /// parsable version string.
        /// </summary>
        public Version Version {
            get {
                if (_version == null) {
                    var datas = FileVersionInfo.GetVersionInfo(Path.Combine(_path,
                        _webserviceInstanceSettings.SearchProgram));
                    _version = new Version(datas.FileVersion);
                }

                return _version;
            }
        }

        public bool AutoupdateEnabled {
            get {
                if (_autoupdateEnabled == null) {
                    // SettingsManager is shared static state, and ErpOptimaService points it at
                    // other files, so each getter re-initializes it with this instance's config
                    // before reading its key.
                    SettingsManager.initialize(this._webserviceInstanceSettings.SettingsFileName, path);
                    _autoupdateEnabled = SettingsManager.getConfigValueBool("AutoupdateEnabled");
                }

                return (bool) _autoupdateEnabled;
            }
        }

        public bool PreviewEnabled {
            get {
                if (_previewEnabled == null) {
                    SettingsManager.initialize(this._webserviceInstanceSettings.SettingsFileName, path);
                    _previewEnabled = SettingsManager.getConfigValueBool("PreviewEnabled");
                }

                return (bool) _previewEnabled;
            }
        }

        public string InstanceName {
            get {
                // A null result is not cached, so a missing key is looked up again on every read;
                // an empty string is cached like any other value.
                if (_instanceName == null) {
                    SettingsManager.initialize(_webserviceInstanceSettings.SettingsFileName, path);
                    _instanceName = SettingsManager.getConfigValueString("InstanceName");
                }

                return _instanceName;
            }
        }

        public string Company {
            get {
                if (_company == null) {
                    SettingsManager.initialize(_webserviceInstanceSettings.SettingsFileName, path);
                    _company = SettingsManager.getConfigValueString("OptimaDatabase");
                }

                return _company;
            }
        }

        public string Server {
            get {
                if (_server == null) {
                    SettingsManager.initialize(_webserviceInstanceSettings.SettingsFileName, path);
                    _server = SettingsManager.getConfigValueString("SQLServerName");
                }

                return _server;
            }
        }

        public string DataBase {
            get {
                if (_dataBase == null) {
                    SettingsManager.initialize(_webserviceInstanceSettings.SettingsFileName, path);
                    _dataBase = SettingsManager.getConfigValueString("SQLDatabase");
                }

                return _dataBase;
            }
        }

        public string OptimaLogin {
            get {
                if (_optimaLogin == null) {
                    SettingsManager.initialize(_webserviceInstanceSettings.SettingsFileName, path);
                    _optimaLogin = SettingsManager.getConfigValueString("OptimaLogin");
                }

                return _optimaLogin;
            }
        }


        /// <summary>
        /// Nothing is read from disk here; the path is only used when a property or operation first
        /// needs it.
        /// </summary>
        public Instance(string path) {
            _path = path;
            _serviceLocator = new ServiceLocator();
            _webserviceInstanceSettings = _serviceLocator.GetService<IWebserviceERPInstanceSettings>();
        }

        public void Update() {
            // The instance name is required because both scheduler task names and the process
            // filter are built from it.
            if (string.IsNullOrEmpty(InstanceName)) {
                logger.Error(string.Format("Instancja w lokalizacji {0} nie posiada zdefiniowanej nazwy.", _path));
                throw new Exception("Nazwa instancji nie może być pusta");
            } else {
                try {
                    // Sets a log4net global property so later log lines from this process carry
                    // the instance name.
                    log4net.GlobalContext.Properties["InstanceName"] = this.InstanceName;
                    // The backup runs first, before any task or process is stopped, and copies the
                    // current folder including its config files.
                    logger.Info(string.Format("[UPDATE] Updating {0} in progress... ", InstanceName));
                    // Create backup
                    this.Backup();
                    logger.Info(string.Format("[UPDATE] Utworzenie kopii"));
                    Thread.Sleep(2000);

                    // Disable instance tasks in scheduler
                    this.DisableTaskInScheduler(this.GetTaskDefinitionName_WS());
                    logger.Info(string.Format("[UPDATE] Wyłaczenie tasku dla " + InstanceName));
                    // Each disable call stops the running task before turning it off and throws
                    // when the task is absent, so both the web service task and this loader task
                    // must exist or the update stops before any process is killed or any file is
                    // copied.
                    this.DisableTaskInScheduler(this.GetTaskDefinitionName_Loader());
                    logger.Info(string.Format("[UPDATE] Wyłaczenie tasku Loadera dla " + InstanceName));
                    // Stop instance processes
                    this.KillInstance();
                    logger.Info(string.Format("[UPDATE] Zamknięcię  wszystkich istancji"));
                    // Update web service instance files
                    Thread.Sleep(2000);
                    this.KillInstanceLoader();
                    Thread.Sleep(2000);
                    try {
                        // Copying is tried up to four times with five-second waits between tries;
                        // a fourth failure reaches the outer catch, which logs and rethrows with
                        // both scheduler tasks still disabled.
                        this.CopyAppFiles(_webserviceInstanceSettings.BaseInstancePath, _path);
                    } catch (Exception ex) {
                        logger.Error("[UPDATE] " + InstanceName + " update error.", ex);
                        Thread.Sleep(5000);
                        
                        try {
                            this.CopyAppFiles(_webserviceInstanceSettings.BaseInstancePath, _path);
                        } catch (Exception ex2) {
                            logger.Error("[UPDATE] " + InstanceName + " update error.", ex2);
                            Thread.Sleep(5000);
                            
                            try {
                                this.CopyAppFiles(_webserviceInstanceSettings.BaseInstancePath, _path);
                            } catch (Exception ex3) {
                                logger.Error("[UPDATE] " + InstanceName + " update error.", ex3);
                                Thread.Sleep(5000);
                                
                                this.CopyAppFiles(_webserviceInstanceSettings.BaseInstancePath, _path);
                            }
                        }
                    }

                    // Runs on the folder after the copy; configs that already existed were kept by
                    // CopyAppFiles, so their redirects are updated in place rather than replaced.
                    this.UpdateConfigBindingRedirections();
                    logger.Info(string.Format("[UPDATE] aktualizacja UpdateConfigBindingRedirections"));
                    // EnableTaskInScheduler defaults to starting the task right after enabling it,
                    // so each service is running again when Update returns.
                    this.EnableTaskInScheduler(this.GetTaskDefinitionName_WS());
                    logger.Info(string.Format("[UPDATE] Wlączenie tasku dla " + InstanceName));
                    this.EnableTaskInScheduler(this.GetTaskDefinitionName_Loader());
                    logger.Info(string.Format("[UPDATE] Wlączenie tasku Loadera dla " + InstanceName));
                    logger.Info(string.Format("[UPDATE] {0} updated successfully.", InstanceName));
                } catch (Exception ex) {
                    logger.Error("[UPDATE] " + InstanceName + " update error.", ex);
                    throw;
                }
            }
        }

        public bool UpdateIfNewer(Version updateVersion) {
            if (updateVersion > this.Version) {
                this.Update();
                return true;
            }

            return false;
        }

        public void KillInstance() {
            try {
                 
                // Only processes of the web service executable whose main module path contains the
                // instance name are killed, so processes of other instances are left running
                // unless their path contains this name as a substring; each kill is waited on so
                // the process has exited before the copy starts.
                List<Process> processListWS = Process.GetProcessesByName("WelbelioO!AtomStoreSOAP")
                    .Where(x => x.MainModule.FileName.Contains(this.InstanceName)).ToList();
                if (processListWS.Count > 0) {
                    foreach (Process proc in processListWS) {
                        proc.Kill();
                        proc.WaitForExit();
                    }
                }
            } catch (Exception ex) {
                logger.Error("[AUTOUPDATE] Nie mozna zakonczyć procesu dla web servisu.", ex);
                throw;
            }
        }

        public void KillInstanceLoader() {
            try {
               
                // Same filter as KillInstance, applied to the loader executable.
                List<Process> processListLoader = Process.GetProcessesByName("WelbelioO!AtomStoreXmlLoader")
                    .Where(x => x.MainModule.FileName.Contains(this.InstanceName)).ToList();
                if (processListLoader.Count > 0) {
                    foreach (Process proc in processListLoader) {
                        proc.Kill();
                        proc.WaitForExit();
                    }
                }
            } catch (Exception ex) {
                logger.Error("[AUTOUPDATE] Nie można zakonczyć tasku dla Loadera.", ex);
                throw;
            }
        }

        public void Create() {
            try {
                // Unlike Update, this only copies the base files and rewrites redirects, with no
                // backup and no scheduler changes; config files already in the target are kept.
                this.CopyAppFiles(_webserviceInstanceSettings.BaseInstancePath, _path);
                this.UpdateConfigBindingRedirections();
            } catch (Exception ex) {
                logger.Error(ex);
                throw;
            }
        }

        public string GetTaskDefinitionName_WS() {
            string taskName = string.Empty;
            // Without an instance name the empty string is returned; otherwise, for ERPName Optima
            // and instance Shop1, this gives TalderixOptimaWebService_Shop1, and the loader name
            // adds _Loader.
            if (!String.IsNullOrEmpty(this.InstanceName)) {
                taskName = string.Format("Talderix{0}WebService_{1}", this._webserviceInstanceSettings.ERPName,
                    this.InstanceName);
            }

            return taskName;
        }

        public string GetTaskDefinitionName_Loader() {
            string taskNameLoader = string.Empty;
            if (!String.IsNullOrEmpty(this.InstanceName)) {
                taskNameLoader = string.Format("Talderix{0}WebService_{1}_Loader", this._webserviceInstanceSettings.ERPName, this.InstanceName);
            }

            return taskNameLoader;
        }
        public string GetTaskDefinitionName_Autoupdater() {
            string autoupdateTaskName = string.Empty;
            // One autoupdate task per ERP rather than per instance, yet the name is still empty
            // when this instance has no name.
            if (!String.IsNullOrEmpty(this.InstanceName)) {
                autoupdateTaskName = string.Format("Talderix{0}WebService_Autoupdate", this._webserviceInstanceSettings.ERPName);
            }
            return autoupdateTaskName;
        }
        /// <summary>
        /// Searches every scheduler folder for the name. A missing task throws when taskRequired is
        /// set and is otherwise ignored; a found task is stopped first when stopTask is set, then
        /// disabled.
        /// </summary>
        private void DisableTaskInScheduler(string taskName, bool taskRequired = true, bool stopTask = true) {
            using (TaskService ts = new TaskService()) {
                Task foundTask = ts.FindTask(taskName, true);
                if (foundTask == null) {
                    if (taskRequired)
                        throw new Exception(string.Format("Task {0} not found in scheduler", taskName));
                    else
                        return;
                }

                if (stopTask) {
                    foundTask.Stop();
                }

                foundTask.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of DisableTaskInScheduler: enables the task and then starts it when runTask is
        /// set.
        /// </summary>
        private void EnableTaskInScheduler(string taskName, bool taskRequired = true, bool runTask = true) {
            using (TaskService ts = new TaskService()) {
                Task foundTask = ts.FindTask(taskName, true);
                if (foundTask == null) {
                    if (taskRequired)
                        throw new Exception(string.Format("Task {0} not found in scheduler", taskName));
                    else
                        return;
                }

                foundTask.Enabled = true;
                if (runTask) {
                    foundTask.Run();
                }
            }
        }
        public void EnableAutoupdateTaskInScheduler() {
            // Passes not-required and no-run, so a missing autoupdate task is silently ignored and
            // enabling does not start it.
            this.EnableTaskInScheduler(this.GetTaskDefinitionName_Autoupdater(), false, false);
        }

        public void DisableAutoupdateTaskInScheduler() {
            // Likewise tolerates a missing task, and disables it without stopping a run in
            // progress.
            this.DisableTaskInScheduler(this.GetTaskDefinitionName_Autoupdater(), false, false);
        }
        private void Backup() {
            // The folder is named to the minute, so two backups of the same instance within one
            // minute write into the same folder and overwrite its files.
            string backupPath = String.Format(@"{0:yyyy-MM-dd HHmm}", DateTime.Now);
            string targetBackupPath = @"C:\!Talderix_Backup\" + backupPath + @"\" + this.InstanceName + @"\";
            // withoutConfigs is false here, so every config file is copied into the backup.
            this.CopyAppFiles(_path, targetBackupPath, false);
        }

        /// <summary>
        /// Mirrors the source tree into destLoc, mapping each path by replacing the sourceLoc text
        /// with destLoc, and overwrites files that already exist.
        /// </summary>
        private void CopyAppFiles(string sourceLoc, string destLoc, bool withoutConfigs = true) {
            List<string> preservedFiles = new List<string> {
                "log4net.config"
            };

            if (!destLoc.EndsWith(@"\")) {
                destLoc += @"\";
            }

            foreach (string dirPath in Directory.GetDirectories(sourceLoc, "*",
                SearchOption.AllDirectories)) {
                Directory.CreateDirectory(dirPath.Replace(sourceLoc, destLoc));
            }

            if (Directory.Exists(sourceLoc)) {
                logger.Info(string.Format("[UPDATE] Folder dla istancji istnieje " + sourceLoc));
                foreach (var file in Directory.GetFiles(sourceLoc, "*.*",
                    SearchOption.AllDirectories)) {
                    var fileName = Path.GetFileName(file);
                    bool isConfig = Path.GetExtension(fileName)?.ToLower() == ".config";

                    // With withoutConfigs set, a .config file is skipped when a file of the same
                    // name exists directly in destLoc (checked at the root only, not in the
                    // matching subfolder); log4net.config is the exception and is always
                    // overwritten. For example an existing WelbelioO!AtomStoreSOAP.exe.config is
                    // kept while log4net.config is replaced.
                    if (withoutConfigs && isConfig
                                       && File.Exists(Path.Combine(destLoc, fileName))
                                       && !preservedFiles.Contains(fileName,
                                           StringComparer.OrdinalIgnoreCase)) {
                        continue;
                    }

                    var destPath = Path.GetDirectoryName(file.Replace(sourceLoc, destLoc));

                    if (!Directory.Exists(destPath)) {
                        Directory.CreateDirectory(destPath);
                    }

                    File.Copy(file, file.Replace(sourceLoc, destLoc), true);
                }
            } else {
                logger.Info(string.Format("[UPDATE] Nie istnieje  katolog dla " + sourceLoc));
            }
        }

        private void UpdateConfigBindingRedirections() {
            // The main config is always included; loader configs are added only when they exist in
            // the instance folder.
            var filesToUpdate = new List<string>() {
                Path.Combine(_path, _webserviceInstanceSettings.SettingsFileName)
            };
            foreach (var loaderSettings in _webserviceInstanceSettings.LoaderSettingsFileNames) {
                var file = Path.Combine(_path, loaderSettings);
                if (File.Exists(file)) {
                    filesToUpdate.Add(file);
                }
            }

            // Binding Redirection
            foreach (var fileToUpdate in filesToUpdate) {
                // Each file is loaded, has its redirects updated and is saved back in place.
                var BindingRedirectionUpdater = new BindingRedirectionUpdater(fileToUpdate);
                BindingRedirectionUpdater.UpdateRedirections();
                BindingRedirectionUpdater.Save();
            }
        }
    }
}

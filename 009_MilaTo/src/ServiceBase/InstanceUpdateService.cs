/*
 * Finds ERP instances under a search folder and updates them. FindInstances walks the folder tree
 * recursively for files matching the configured program pattern and makes one Instance per match,
 * skipping the base instance folder. UpdateAllInstances updates every found instance
 * unconditionally. UpdateAllAutoupdatingInstances updates only opted-in instances: it pauses the
 * scheduler task, checks each instance's ERP version against the installer's, updates when the
 * base folder's MilaTo.exe is newer, and records the run in an APM transaction. The settings and
 * ERP service are resolved once, in the constructor, and shared by all these methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using log4net;
using MilaTo.Services.APM;
using Elastic.Apm.Api;
using System.IO;
using MilaTo.Interfaces;
using TalderixSettingsManager;
using TalderixUpdater.Services;

namespace MilaTo.ServiceBase
{
    public class InstanceUpdateService
    {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IWebserviceERPInstanceSettings _webserviceInstanceSettings;
        private IErpService _erpService;
        private IServiceLocator _serviceLocator;

        private string _searchPath;
        /// <summary>
        /// The search path is only stored here, and it is checked for existence only by the
        /// autoupdate path.
        /// </summary>
        public InstanceUpdateService(string searchPath)
        {
            _serviceLocator = new ServiceLocator();
            _webserviceInstanceSettings = _serviceLocator.GetService<IWebserviceERPInstanceSettings>();
            _erpService = _serviceLocator.GetService<IErpService>();
            _searchPath = searchPath;

        }

        /// <summary>
        /// The loop stops at the first instance whose Update throws, so the instances after it are
        /// not attempted; the exception is not logged or rethrown.
        /// </summary>
        public void UpdateAllInstances()
        {
            var instances = FindInstances();
            foreach (var instance in instances)
            {
                try
                {
                    instance.Update();
                }
                catch (Exception e)
                {
                    Console.WriteLine($@"Wystąpił błąd podczas aktulizacji instancji: {instance.path}");
                    return;
                }
            }

        }

        public void UpdateAllAutoupdatingInstances()
        {
            // The transaction is begun before the try block so that every exit, including the
            // early returns below, reaches finally and ends it.
            var autoUpdateTransaction = MilaToApmService.BeginTransaction($"AutoUpdate_InstanceManager");
            Instance instanceToEnableUpdateTask = null;
            try
            {
                logger.Info($"[AUTOUPDATE] Rozpoczęto autoaktualizację dla ścieżki '{_searchPath}'.");

                if (!Directory.Exists(_searchPath))
                {
                    logger.Error($"[AUTOUPDATE] Podana ścieżka instancji '{_searchPath}' nie istnieje. Pominięto wyszukiwanie instancji");
                    return;
                }
                var allFoundInstance = FindInstances();

                // A null result and a list with no opted-in instance both lead to the same early
                // return.
                if (true != allFoundInstance?.Exists((i) => i.AutoupdateEnabled))
                {
                    logger.Info("[AUTOUPDATE] Brak instancji do autokatualizacji.");
                    return;
                }
                logger.Info($"[AUTOUPDATE] Znaleziono {allFoundInstance.Count((i) => i.AutoupdateEnabled)} instancji do autoaktualizacji.");

                // The scheduler task is disabled through the first opted-in instance and
                // re-enabled through that same instance in finally, so it is not left disabled if
                // the loop throws.
                instanceToEnableUpdateTask = allFoundInstance.FirstOrDefault(x => x.AutoupdateEnabled);
                instanceToEnableUpdateTask?.DisableAutoupdateTaskInScheduler();
                logger.Info("[AUTOUPDATE] Wyłączono zadanie harmonogramu.");
                // The installer version is read once, and every instance is compared with it.
                var installerVersion = _erpService.GetInstallerErpVersion();
                foreach (var instance in allFoundInstance)
                {
                    if (instance.AutoupdateEnabled)
                    {
                        try
                        {
                            // The version offered to instances is the file version of MilaTo.exe
                            // in the base instance folder, not the version of this running
                            // assembly.
                            var thisVersion = new Version(FileVersionInfo.GetVersionInfo(Path.Combine(_webserviceInstanceSettings.BaseInstancePath, "MilaTo.exe")).FileVersion);
                            autoUpdateTransaction?.SetLabel("InstanceMangerVersion", thisVersion.ToString());

                            var erpVersion = _erpService.GetErpVersion(instance.path);
                            autoUpdateTransaction?.SetLabel("InstanceErpVersion", erpVersion?.ToString());
                            autoUpdateTransaction?.SetLabel("InstanceErpLogin", instance.OptimaLogin);
                            autoUpdateTransaction?.SetLabel("InstanceErpDatabaseName", instance.DataBase);
                            autoUpdateTransaction?.SetLabel("InstanceErpCompanyName", instance.Company);
                            autoUpdateTransaction?.SetLabel("InstanceErpName", _webserviceInstanceSettings.ERPName);

                            // Only an exact version match is updated; for example, installer
                            // 12.5.0 and instance 12.4.0 are unequal, so that instance is skipped,
                            // and an instance whose version cannot be read (null) is also skipped.
                            if (erpVersion == null || installerVersion != erpVersion)
                            {
                                logger.Error($"[AUTOUPDATE] Wersja instalatora ({installerVersion}) różni się od wersji instancji '{instance.InstanceName}' ({erpVersion}). Pominięto aktualizację.");
                                continue;
                            }
                            // A false result means the instance was not updated and this version
                            // is not newer than its own, as the log message states.
                            if (!instance.UpdateIfNewer(thisVersion))
                            {
                                logger.Info($"[AUTOUPDATE] Pominięto autokatualizację instancji '{instance.InstanceName}'. v.{thisVersion} <= v.{instance.Version}");
                                continue;
                            }

                            logger.Error($"[AUTOUPDATE] Zaktualizowano instancję '{instance.InstanceName}'.");
                        }
                        catch (Exception e)
                        {
                            // Catching per instance lets one failure be recorded on the
                            // transaction while the remaining instances are still processed.
                            autoUpdateTransaction?.CaptureException(e);
                            logger.Error($"[AUTOUPDATE] Wystąpił błąd podczas auto-aktulizacji instancji: '{instance.InstanceName}'", e);
                        }
                    }
                    else
                    {
                        logger.Info($"[AUTOUPDATE] Pominięto autokatualizację instancji '{instance.InstanceName}'. Brak włącoznej autoaktualizacji.");
                    }
                }
            }
            catch (Exception ex)
            {
                autoUpdateTransaction?.CaptureException(ex);
                logger.Error("[AUTOUPDATE] Wystąpił błąd podczas auto-aktulizacji", ex);
            }
            finally
            {
                autoUpdateTransaction?.End();
                // This runs only when an opted-in instance was found, since the variable stays
                // null on both early returns.
                instanceToEnableUpdateTask?.EnableAutoupdateTaskInScheduler();
                logger.Info("[AUTOUPDATE] Włączono zadanie harmonogramu.");
                logger.Info("[AUTOUPDATE] Zakończono autoaktualizację.");
            }
        }
        /// <summary>
        /// Matches are compared against the base folder after normalizing both sides, so
        /// differences in case or a trailing separator do not stop the base folder from being
        /// excluded.
        /// </summary>
        public List<Instance> FindInstances()
        {
            var exeFilesPaths = GetFiles(_searchPath, _webserviceInstanceSettings.SearchProgram);

            var instances = new List<Instance>();
            foreach (var exeFilesPath in exeFilesPaths)
            {
                string instaceFolderPath = Path.GetDirectoryName(exeFilesPath);
                string normalizedFounded = NormalizePath(instaceFolderPath);
                string normalizedBaseFolder = NormalizePath(_webserviceInstanceSettings.BaseInstancePath);
                if (!normalizedFounded.Equals(normalizedBaseFolder))
                {
                    instances.Add(new Instance(instaceFolderPath));
                }
            }
            return instances;

        }
        /// <summary>
        /// With no directory pattern, every subdirectory is searched recursively; with a pattern,
        /// only the subdirectories matching it, at each level. Results list the current folder's
        /// files first and then each subfolder's files in turn.
        /// </summary>
        private List<string> GetFiles(string path, string pattern, string directoryPattern = "")
        {
            var files = new List<string>();
            files.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));

            if (!string.IsNullOrWhiteSpace(directoryPattern))
            {
                var directories = Directory.GetDirectories(path, directoryPattern);
                foreach (var directory in directories)
                {
                    files.AddRange(GetFiles(directory, pattern, directoryPattern));
                }
            }
            else
            {
                var directories = Directory.GetDirectories(path);
                foreach (var directory in directories)
                {
                    // The recursive call passes no directory pattern, so the walk continues over
                    // all subdirectories at every depth.
                    files.AddRange(GetFiles(directory, pattern));
                }
            }


            return files;
        }

        /// <summary>
        /// For example, "C:\Inst\Base\" becomes "C:\INST\BASE": the full path keeps its form, the
        /// trailing separator is trimmed, and the text is upper-cased.
        /// </summary>
        public static string NormalizePath(string path)
        {
            return Path.GetFullPath(new Uri(path).LocalPath)
                       .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                       .ToUpperInvariant();
        }
    }
}

/*
 * Reads the version of the Optima ERP's ICDNBase.dll, either from the ERP install that an
 * instance's config points to or from the copy beside the running program. For an instance, the
 * config file path is built from the instance folder and the settings file name; GetOptimaPath
 * loads that file into the shared SettingsManager and joins its OptimaPath value with
 * Interop\ICDNBase.dll, and the dll's file version is read if the file exists. An empty instance
 * path or a missing dll gives an empty string or null instead of an exception.
 */
using MilaTo.Interfaces;
using TalderixSettingsManager;
using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MilaTo.ServiceOptima {
    public class ErpOptimaService : IErpService {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly string FileNameOptimaDll = "ICDNBase.dll";

        private string OptimaFileDllPath {
            get => @"Interop\" + FileNameOptimaDll;
        }

        public string GetErpVersionString(string instancePath) {
            if (!String.IsNullOrEmpty(instancePath)) {
                var instanceSettings = new WebserviceERPInstanceSettings();
                logger.Info("[CHECKUPDATE] Tworzenie serwisu z szablonem danych.");
                var instanceSettingsFile = Path.Combine(instancePath, instanceSettings.SettingsFileName);
                var erpOptimaPathToDll = GetOptimaPath(instanceSettingsFile);

                if (File.Exists(erpOptimaPathToDll)) {
                    logger.Info("[CHECKUPDATE] Katalog istnieje '" + erpOptimaPathToDll + "'.");
                    var version = FileVersionInfo.GetVersionInfo(erpOptimaPathToDll);
                    var versionString = string.Format("{0}.{1}.{2}.{3}",
                        version.FileMajorPart,
                        version.FileMinorPart,
                        version.FileBuildPart,
                        version.FilePrivatePart.ToString("D4")
                    );
                    logger.Info("[CHECKUPDATE] Wersja optimy '" + versionString + "'.");

                    return versionString;
                }
            } else {
                logger.Error("[CHECKUPDATE] Podana sciezka '" + instancePath + "' do ERP nie istnieje.");
            }

            return string.Empty;
        }

        public Version GetErpVersion(string instancePath) {
            if (!String.IsNullOrEmpty(instancePath)) {
                var instanceSettings = new WebserviceERPInstanceSettings();
                logger.Info("[CHECKUPDATE] Tworzenie serwisu z szablonem danych.");
                var instanceSettingsFile = Path.Combine(instancePath, instanceSettings.SettingsFileName);
                var erpOptimaPathToDll = GetOptimaPath(instanceSettingsFile);

                if (File.Exists(erpOptimaPathToDll)) {
                    logger.Info("[CHECKUPDATE] Katalog istnieje '" + erpOptimaPathToDll + "'.");
                    var version = FileVersionInfo.GetVersionInfo(erpOptimaPathToDll);
                    logger.Info("[CHECKUPDATE] Wersja do  optimy '" + version.FileVersion + "'.");

                    // Built from the numeric parts rather than parsed from the FileVersion text,
                    // and the private part is not padded: the same dll gives 20.5.1.12.
                    return new Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart,
                        version.FilePrivatePart);
                }
            } else {
                logger.Error("[CHECKUPDATE] Podana sciezka wersji erp nie istnieje.");
            }

            return null;
        }

        public Version GetInstallerErpVersion() {
            try {
                // Application.StartupPath is the folder of the running executable; a missing dll
                // or an unparsable version is logged and rethrown.
                return new Version(
                    FileVersionInfo
                        .GetVersionInfo(Path.Combine(Application.StartupPath, FileNameOptimaDll)).FileVersion);
            } catch (Exception) {
                logger.Error("[AUTOUPDATE] NIe można pobrac wersji dla " + Application.StartupPath + ".");
                throw;
            }
        }

        private string GetOptimaPath(string path) {
            if (!String.IsNullOrEmpty(path)) {
                // Leaves SettingsManager pointed at this file. Both callers pass a non-empty
                // combined path, and an empty result from here would fail File.Exists, sending
                // them to their empty return.
                SettingsManager.initialize(path);
                logger.Info("[CHECKUPDATE] Pobranie  danych z JSON  z '" + path + "'.");

                return Path.Combine(SettingsManager.getConfigValueString("OptimaPath"),
                    OptimaFileDllPath);
            } else {
                logger.Error("[CHECKUPDATE] Podana  sciezka do ERP jest pusta.");
            }

            return string.Empty;
        }
    }
}

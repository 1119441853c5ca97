/*
 * Runs versioned database update scripts for a chosen workflow system type and records the type
 * the database was last updated as. Every entry point ends in GetUpdaterSettings, which maps the
 * type to script folders, file suffixes and the SQL that reads and inserts version numbers, and
 * hands those settings to a DatabaseVersionService. The console entry points take the type either
 * from the argument after the update_database keyword or from a parameter. The configuration entry
 * point runs only when the AutoupdateDatabse flag is set. After an update, the SystemDatbaseType
 * configuration value is rewritten when it differs from the type just applied.
 */
using WelbelioIntegrationUpdaterCore;
using EvraNix.Service;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace EvraNix.Install
{
    /// <summary>
    /// Holds no state of its own: each call builds new settings and a new service, so nothing
    /// carries over between calls.
    /// </summary>
    public static class EvraNixDatbaseUpdater
    {
        /// <summary>
        /// Builds settings for the type and applies scripts up to versionLimit. It writes nothing
        /// to the console, never prompts and does not touch the stored system type, unlike the
        /// interactive console overload.
        /// </summary>
        public static void UpdateDatbaesVersion(string scriptStartupPath, int? versionLimit, WorkflowSystemType datbaseType)
        {
            IntegrationUpdaterSettings updaterSettings = EvraNixDatbaseUpdater.GetUpdaterSettings(scriptStartupPath, datbaseType);
            DatabaseVersionService databaseVersionService = new DatabaseVersionService(updaterSettings);
            databaseVersionService.UpdateToVersion(false, null, versionLimit);
        }

        /// <summary>
        /// Takes the type as a string. This Enum.TryParse overload is case-sensitive, so
        /// "ComarchXL" parses but "comarchxl" throws. A numeric string such as "3" is also accepted
        /// by TryParse even when no member has that value.
        /// </summary>
        public static void UpdateDatbaesVersion(string scriptStartupPath, int? versionLimit, string datbaseType)
        {
            WorkflowSystemType result;
            if (Enum.TryParse(datbaseType, out result))
            {
                EvraNixDatbaseUpdater.UpdateDatbaesVersion(scriptStartupPath, versionLimit, result);
                return;
            }
            // The message lists every WorkflowSystemType name so the caller sees the spellings
            // that are accepted.
            throw new Exception(string.Format("Nieprawidłow typ bazy danych ('{0}'). Dostępne wartości to: ({1})", datbaseType, string.Join(", ", Enum.GetNames(typeof(WorkflowSystemType)))));
        }

        public static string GetSystemDatabaseType()
        {
            // Reads the value with no module passed, whereas the configuration-driven update reads
            // it for a specific module.
            return EvraNixConfigurationService.GetConfigurationValueString("SystemDatbaseType", null, null, false, null, null);
        }

        public static void SetSystemDatabaseType(string systemDatabaseType)
        {
            // Stores the type name under the same code that GetSystemDatabaseType reads, so the
            // next console run can show the old and the new type.
            EvraNixConfiguration configKey = new EvraNixConfiguration()
            {
                Code = "SystemDatbaseType",
                Description = "SystemDatbaseType",
                StringValue = systemDatabaseType
            };
            EvraNixConfigurationService.UpdateOrAddConfigurationValues(configKey, null);
        }

        /// <summary>
        /// Runs an unattended update only when the module's AutoupdateDatabse value is true and its
        /// SystemDatbaseType parses to a known type. A missing flag (null), a false flag or an
        /// unparsable type does nothing and raises no error.
        /// </summary>
        public static void UpdateDatbaesVersionByConfiguration(string scriptStartupPath, EvraNixProcessModule module)
        {
            bool? configurationValueBooleanNullable = EvraNixConfigurationService.GetConfigurationValueBooleanNullable("AutoupdateDatabse", (int)module, null, false, null, null);
            string systemDatabaseType = EvraNixConfigurationService.GetConfigurationValueString("SystemDatbaseType", (int)module, null, false, null, null);
            WorkflowSystemType result;
            if (configurationValueBooleanNullable.HasValue && configurationValueBooleanNullable.Value && Enum.TryParse(systemDatabaseType, out result))
                EvraNixDatbaseUpdater.UpdateDatbaesVersionConsole(scriptStartupPath, result, false, null);
        }

        /// <summary>
        /// Returns false when the arguments hold no update_database keyword, so the caller can
        /// treat them as another command. A return of true means an update was attempted.
        /// </summary>
        public static bool UpdateDatbaesVersionConsole(string scriptStartupPath, string[] args, bool userInteraction = true)
        {
            return EvraNixDatbaseUpdater.UpdateDatbaesVersion(scriptStartupPath, args, userInteraction);
        }

        /// <summary>
        /// A call with only a path and the args binds here, because this overload needs no default
        /// filled in. Both overloads prompt the user by default.
        /// </summary>
        public static bool UpdateDatbaesVersionConsole(string scriptStartupPath, string[] args)
        {
            return EvraNixDatbaseUpdater.UpdateDatbaesVersion(scriptStartupPath, args, true);
        }

        /// <summary>
        /// Example: args {"update_database", "Wms"} finds the keyword at index 0, parses "Wms" from
        /// index 1 and runs the update. Args {"help"} returns false. An unknown name after the
        /// keyword throws instead of returning false.
        /// </summary>
        private static bool UpdateDatbaesVersion(string scriptStartupPath, string[] args, bool userInteraction)
        {
            if (args == null || args.Length == 0)
                return false;
            // The system type must be the argument right after "update_database"; if that keyword
            // is the last argument, args[updateArgumentIndex + 1] throws IndexOutOfRangeException.
            int updateArgumentIndex = Array.IndexOf<string>(args, "update_database");
            if (updateArgumentIndex == -1)
                return false;
            string systemTypeName = args[updateArgumentIndex + 1];
            WorkflowSystemType result;
            if (Enum.TryParse(systemTypeName, out result))
                EvraNixDatbaseUpdater.UpdateDatbaesVersionConsole(scriptStartupPath, result, userInteraction, null);
            else
                throw new Exception(string.Format("Nieznany typ systemu: {0}", systemTypeName));
            return true;
        }

        /// <summary>
        /// Forwards with no version limit, so all available scripts are applied.
        /// </summary>
        public static void UpdateDatbaesVersionConsole(string scriptStartupPath, WorkflowSystemType datbaseType, bool userInteraction = true)
        {
            EvraNixDatbaseUpdater.UpdateDatbaesVersionConsole(scriptStartupPath, datbaseType, userInteraction, null);
        }

        /// <summary>
        /// Reads the current and the available version and reports both. When userInteraction is
        /// set it asks for T/N, then applies the scripts and updates the stored system type.
        /// </summary>
        public static void UpdateDatbaesVersionConsole(
          string scriptStartupPath,
          WorkflowSystemType datbaseType,
          bool userInteraction = true,
          int? versionLimit = null)
        {
            Console.WriteLine("update_database... START");
            DatabaseVersionService databaseVersionService = new DatabaseVersionService(EvraNixDatbaseUpdater.GetUpdaterSettings(scriptStartupPath, datbaseType));
            int? currentVersion = databaseVersionService.GetCurrentVersion();
            int? availableVersion = databaseVersionService.GetMaxAvailableVersion();
            // The stored type is read only when the current version is above zero. A null version
            // makes the lifted comparison false, so a fresh database shows an empty old type.
            string systemDatabaseType = currentVersion > 0 ? EvraNixDatbaseUpdater.GetSystemDatabaseType() : null;
            // Skips the update only when both versions are known and equal. For example, current
            // 41 and available 45 go on to the update branch, and so does a null on either side.
            if (currentVersion.HasValue && availableVersion.HasValue && currentVersion.Value == availableVersion.Value)
            {
                Console.WriteLine("Baza jest już zaktualizowana do najnowszej wersji ({0})", currentVersion);
            }
            else
            {
                Console.WriteLine("Typ: {0} -> {1}", systemDatabaseType, datbaseType.ToString());
                Console.WriteLine("Obecna wersj bazy ({1}): {0}", currentVersion, datbaseType);
                Console.WriteLine("Dostępna wersj bazy ({1}): {0}", availableVersion, datbaseType);
                if (userInteraction)
                {
                    Console.WriteLine("Czy zaktualizować bazę do najnowszej wersji? (T/N)");
                }

                // The default Key is not T, but it is checked only when userInteraction is true,
                // and by then the loop has already replaced it.
                ConsoleKeyInfo consoleKeyInfo = new ConsoleKeyInfo();
                if (userInteraction)
                {
                    // Any key other than T or N is ignored and read again, so the loop ends only
                    // on one of those two keys.
                    do
                    {
                        consoleKeyInfo = Console.ReadKey();
                        Console.WriteLine();
                    }
                    while (consoleKeyInfo.Key != ConsoleKey.T && consoleKeyInfo.Key != ConsoleKey.N);
                }
                // With userInteraction false, the first operand is false, so the update always
                // runs.
                if (userInteraction && consoleKeyInfo.Key != ConsoleKey.T)
                {
                    Console.WriteLine("Anualowano aktualizację.");
                }
                else
                {
                    // Goes through the non-console overload, which builds its own settings and
                    // service instead of reusing the ones created above for reading the versions.
                    EvraNixDatbaseUpdater.UpdateDatbaesVersion(scriptStartupPath, versionLimit, datbaseType);
                    // A null stored type, as on a fresh database, never equals the name, so the
                    // type is always written after the first update.
                    if (systemDatabaseType != datbaseType.ToString())
                    {
                        EvraNixDatbaseUpdater.SetSystemDatabaseType(datbaseType.ToString());
                    }

                    Console.WriteLine("Pomyślnie zaktualizowano wersję bazy danych");
                }
            }

            Console.WriteLine("update_database... KONIEC");
        }

        public static void PrintHelp()
        {
            // Lists the same enum names that the argument parsers accept.
            Console.WriteLine("update_datbase NAZWA_SYSTEMU - Aktualizuje bazę danych na podstawie skryptów wersji. NAZWA_SYSTEMU  => ({0})", string.Join(", ", Enum.GetNames(typeof(WorkflowSystemType))));
        }

        /// <summary>
        /// Builds the updater settings: common defaults first, then the per-type overrides in the
        /// switch.
        /// </summary>
        public static IntegrationUpdaterSettings GetUpdaterSettings(
          string scriptStartupPath,
          WorkflowSystemType databaseType)
        {
            IntegrationUpdaterSettings integrationUpdaterSettings = new IntegrationUpdaterSettings();
            // The connection string comes from EvraNixDatabaseService whatever the type is, so
            // only the version table and the script selection change between types.
            integrationUpdaterSettings.ConnectionString = EvraNixDatabaseService.ConnectionString;
            // When the path is empty or whitespace, BaseScriptPath keeps whatever default the
            // settings object has.
            if (!string.IsNullOrWhiteSpace(scriptStartupPath))
            {
                // A relative path resolves against the directory of the executing assembly, not
                // the working directory. For example, "Scripts" with the assembly in a bin folder
                // becomes bin\Scripts.
                if (Path.IsPathRooted(scriptStartupPath))
                {
                    integrationUpdaterSettings.BaseScriptPath = scriptStartupPath;
                }
                else
                {
                    string location = Assembly.GetExecutingAssembly().Location;
                    integrationUpdaterSettings.BaseScriptPath = Path.Combine(Path.GetDirectoryName(location), scriptStartupPath);
                }
            }

            // Defaults use the WelbelioWF schema; if the Version table is missing, the query
            // returns NULL, which the updater treats as no current version.
            integrationUpdaterSettings.SqlGetCurrentVersion = "DECLARE @CurrentVersion INT\r\n                                            IF (EXISTS (SELECT * \r\n                                                             FROM INFORMATION_SCHEMA.TABLES \r\n                                                             WHERE TABLE_SCHEMA = 'WelbelioWF' \r\n                                                             AND  TABLE_NAME = 'Version'))\r\n                                            BEGIN\r\n\t                                            select \r\n\t\t                                            @CurrentVersion = MAX(VersionNumber)\r\n\t                                            from\r\n\t                                            WelbelioWF.Version\r\n                                            END\r\n\r\n                                            select @CurrentVersion";
            // The default insert records the number, the server's GetDate() time and the version
            // type in WelbelioWF.Version.
            integrationUpdaterSettings.SqlCommandInsertVersion = "INSERT INTO [WelbelioWF].[Version]\r\n                                               ([VersionNumber]\r\n                                               ,[Created]\r\n                                               ,[VersionType])\r\n                                         VALUES\r\n                                               (@VersionNumber\r\n                                               ,GetDate()\r\n                                               ,@VersionType)";
            integrationUpdaterSettings.FillVersionGaps = true;
            // "WelbelioShipment" scripts apply to every type; the switch below only adds
            // type-specific suffixes.
            integrationUpdaterSettings.VersionFileSufixList = new List<string>()
      {
        "WelbelioShipment"
      };
            // Any type without a case here keeps only the WelbelioShipment suffix and the
            // WelbelioWF statements. Only the Comarch cases set BaseScriptFolders.
            switch (databaseType)
            {
                // Both Comarch XL variants read scripts from the Comarch ERP XL folder. Only this
                // plain XL type also takes the WelbelioShipment-XL and WMS-INTEGRATOR scripts.
                case WorkflowSystemType.ComarchXL:
                    integrationUpdaterSettings.VersionFileSufixList.Add("ERPXL");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WelbelioShipment-XL");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS-INTEGRATOR");
                    integrationUpdaterSettings.BaseScriptFolders = new List<string>()
          {
            "Comarch ERP XL"
          };
                    break;
                case WorkflowSystemType.ComarchXLFenvelin:
                    integrationUpdaterSettings.VersionFileSufixList.Add("ERPXL");
                    integrationUpdaterSettings.VersionFileSufixList.Add("ERPXL_FENVELIN");
                    integrationUpdaterSettings.BaseScriptFolders = new List<string>()
          {
            "Comarch ERP XL"
          };
                    break;
                case WorkflowSystemType.ComarchOptima:
                    integrationUpdaterSettings.VersionFileSufixList.Add("OPTIMA");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WelbelioShipment-OPTIMA");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS-INTEGRATOR");
                    integrationUpdaterSettings.BaseScriptFolders = new List<string>()
          {
            "Comarch ERP Optima"
          };
                    break;
                // Adds only the AXN suffix and swaps in the WelbelioSEI version table.
                case WorkflowSystemType.ShopErpIntegrationxSales:
                    integrationUpdaterSettings.VersionFileSufixList.Add("AXN");
                    // This type uses its own WelbelioSEI version table, and its insert omits
                    // Created.
                    integrationUpdaterSettings.SqlGetCurrentVersion = "DECLARE @CurrentVersion INT\r\n                                            IF (EXISTS (SELECT * \r\n                                                             FROM INFORMATION_SCHEMA.TABLES \r\n                                                             WHERE TABLE_SCHEMA = 'WelbelioSEI' \r\n                                                             AND  TABLE_NAME = 'Version'))\r\n                                            BEGIN\r\n\t                                            select \r\n\t\t                                            @CurrentVersion = MAX(VersionNumber)\r\n\t                                            from\r\n\t                                            [WelbelioSEI].[Version]\r\n                                            END\r\n\r\n                                            select @CurrentVersion";
                    integrationUpdaterSettings.SqlCommandInsertVersion = "INSERT INTO [WelbelioSEI].[Version]\r\n                                               ([VersionNumber]\r\n                                               ,[VersionType])\r\n                                         VALUES\r\n                                               (@VersionNumber\r\n                                               ,@VersionType)";
                    break;
                // Adds five suffixes but keeps the default WelbelioWF version table and sets no
                // script folder.
                case WorkflowSystemType.AlpolxSale:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WelbelioShipment-AXN");
                    integrationUpdaterSettings.VersionFileSufixList.Add("AXS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("AXN");
                    integrationUpdaterSettings.VersionFileSufixList.Add("SEI");
                    integrationUpdaterSettings.VersionFileSufixList.Add("AXN_SEI");
                    break;
                // Each Wms variant adds the shared WMS suffix, and all but the plain type add one
                // suffix of their own.
                case WorkflowSystemType.Wms:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    break;
                case WorkflowSystemType.WmsYes:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS_YES");
                    break;
                case WorkflowSystemType.WmsFenvelin:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS_FENVELIN");
                    break;
                case WorkflowSystemType.WmsGalnevex:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS_GALNEVEX");
                    break;
                case WorkflowSystemType.WmsWelnolix:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS_WELNOLIX");
                    break;
                case WorkflowSystemType.WmsRalrario:
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS_RALRARIO");
                    break;
                case WorkflowSystemType.WmsIntegration:
                    // Both the read and the insert statements use the WelbelioWMSIntegrator schema.
                    integrationUpdaterSettings.SqlGetCurrentVersion = "DECLARE @CurrentVersion INT\r\n                                            IF (EXISTS (SELECT * \r\n                                                             FROM INFORMATION_SCHEMA.TABLES \r\n                                                             WHERE TABLE_SCHEMA = 'WelbelioWMSIntegrator' \r\n                                                             AND  TABLE_NAME = 'Version'))\r\n                                            BEGIN\r\n\t                                            select \r\n\t\t                                            @CurrentVersion = MAX(VersionNumber)\r\n\t                                            from\r\n\t                                            [WelbelioWMSIntegrator].[Version]\r\n                                            END\r\n\r\n                                            select @CurrentVersion";
                    integrationUpdaterSettings.SqlCommandInsertVersion = "INSERT INTO [WelbelioWMSIntegrator].[Version]\r\n                                               ([VersionNumber]\r\n                                               ,[VersionType])\r\n                                         VALUES\r\n                                               (@VersionNumber\r\n                                               ,@VersionType)";
                    break;
                // Adds no suffix, so only WelbelioShipment files match. Versions are tracked in
                // REC.Version, whose insert omits Created.
                case WorkflowSystemType.WelbelioXsaleRec:
                    integrationUpdaterSettings.SqlGetCurrentVersion = "\r\nDECLARE @CurrentVersion INT\r\nIF (EXISTS (SELECT * \r\n                    FROM INFORMATION_SCHEMA.TABLES \r\n                    WHERE TABLE_SCHEMA = 'REC' \r\n                    AND  TABLE_NAME = 'Version'))\r\nBEGIN\r\n\tselect \r\n\t\t@CurrentVersion = MAX(VersionNumber)\r\n\tfrom\r\n\t[REC].[Version]\r\nEND\r\n\r\nselect @CurrentVersion";
                    integrationUpdaterSettings.SqlCommandInsertVersion = "\r\nINSERT INTO [REC].[Version]\r\n    ([VersionNumber]\r\n    ,[VersionType])\r\nVALUES\r\n    (@VersionNumber\r\n    ,@VersionType)\r\n";
                    break;
                // Uses the same folder and suffixes as ComarchOptima, plus OPTIMA_SPAW.
                case WorkflowSystemType.ComarchOptimaSpaw:
                    integrationUpdaterSettings.VersionFileSufixList.Add("OPTIMA");
                    integrationUpdaterSettings.VersionFileSufixList.Add("OPTIMA_SPAW");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WelbelioShipment-OPTIMA");
                    integrationUpdaterSettings.VersionFileSufixList.Add("WMS-INTEGRATOR");
                    integrationUpdaterSettings.BaseScriptFolders = new List<string>()
          {
            "Comarch ERP Optima"
          };
                    break;
            }

            return integrationUpdaterSettings;
        }
    }
}

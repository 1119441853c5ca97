using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using EvraNix.Extenstions;
using NamedPipeWrapper;
using System.IO;

namespace EvraNix.Service
{
    /// <summary>
    /// Keeps each module's worker count at MaxInstance by starting processes or by setting surplus
    /// sessions to Closing; it never kills processes itself.
    /// </summary>
    public static class EvraNixKeeperService
    {
        /// <summary>
        /// Returns statuses only for processes started in this call. Statuses passed in are used
        /// only for counting, so the caller must merge the result into its own list.
        /// </summary>
        public static ICollection<EvraNixWorkerStatus> RunOrKillWorkers(List<EvraNixModuleWithInstance> modules, string machineName, ICollection<EvraNixWorkerStatus> workerStatuses, bool usePipeCommunication, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction)
        {
            Console.WriteLine("RunOrKillWorkers " + modules.Count);
            List<EvraNixWorkerStatus> EvraNixWorkerStatuss = new List<EvraNixWorkerStatus>();

            // Sessions are read once and reused for counting and for both closing passes, so
            // workers started below are not in this list.
            var sessions = EvraNixWorkerSessionService.GetSessions(null, null, EvraNixEnums.GetEndedSessionStatus(), null, machineName, EvraNixSettings.WorkerGroup, false);

            foreach (var module in modules)
            {
                StringBuilder parameters = new StringBuilder();
                parameters.Append(module.Parameter);
                parameters.Append(" ");
                parameters.AppendFormat("--mainDatbaseConnectionString \"{0}\" ", AddAppNameToConnectionString(module.DatbaseInfo.ConnectionString, module));
                parameters.AppendFormat("--sharedDatbaseConnectionString \"{0}\" ", AddAppNameToConnectionString(EvraNixSettings.ConnectionString2, module));
                parameters.AppendFormat("--databaseId {0} ", module.DatbaseId);
                parameters.AppendFormat("--databaseName \"{0}\" ", module.DatbaseInfo.DatabaseName);
                if (module.AccountId.HasValue)
                    parameters.AppendFormat("--accountId {0} --accountName \"{1}\" ", module.AccountId, module.AccountName);
                parameters.Append("--disableLegacyMode ");
                parameters.AppendFormat("--usePipeCommunication{0} ", usePipeCommunication ? "+" : "-");
                if (!string.IsNullOrWhiteSpace(module.WorkerGroup))
                {
                    parameters.AppendFormat("--workerGroup \"{0}\"", module.WorkerGroup);
                }
                // This copy is taken before ExePath is appended: the path goes into the hash but
                // not onto the command line. The hash covers every argument, including the
                // connection strings with their app names, so changing any of them stops earlier
                // statuses from counting.
                var parametersByGenericInstance = parameters.ToString();
                parameters.Append(module.ExePath);
                var instanceHash = parameters.ToString().ToMd5Hash();
                var currentWorkerCount = GetWorkerCount(module.DatbaseId, module, sessions, module.ConfigurationId, instanceHash, workerStatuses);
                // Example: MaxInstance 3 with 1 counted worker starts 2; with 5 counted, 2
                // sessions are set to Closing.
                if (currentWorkerCount < module.MaxInstance)
                {
                    Console.WriteLine("currentWorkerCount < module.MaxInstance");
                    EvraNixWorkerStatuss.AddRange(RunWorker(module, parametersByGenericInstance, module.MaxInstance - currentWorkerCount, instanceHash, notificationAction));
                }
                else if (currentWorkerCount > module.MaxInstance)
                {
                    // Surplus is trimmed only for modules without ConfigurationId; configured
                    // modules above MaxInstance are left as they are.
                    if (!module.ConfigurationId.HasValue)
                    {
                        Console.WriteLine("currentWorkerCount > module.MaxInstance");
                        var workerToTerminate = currentWorkerCount - module.MaxInstance;
                        // Same filter as the unconfigured count in GetWorkerCount. Sessions are
                        // taken in the order GetSessions returned them, whatever their status.
                        foreach (var oldIdleWorker in sessions.Where(s => s.DatbaseId == module.DatbaseId && s.ModuleId == module.ModuleId && s.AccountId == module.AccountId && module.ProcessName == s.ProcessName && !s.ConfigurationId.HasValue).Take(workerToTerminate))
                        {
                            Console.WriteLine("SetWorkerSessionStatus1");
                            EvraNixWorkerSessionService.SetWorkerSessionStatus(null, null, null, false, oldIdleWorker.Id, null, EvraNixEnums.WorkerSessionStatus.Closing);
                        }
                    }
                }
            }
            // Left join. Active, unconfigured sessions that match no module on all five keys are
            // closed, so an empty module list closes all of them. Null equals null here, but a
            // null WorkerGroup does not equal an empty one.
            foreach (var session in from session in sessions
                                    join module in modules
                                        on new { session.AccountId, session.DatbaseId, session.ModuleId, session.ProcessName, session.WorkerGroup }
                                        equals new { module.AccountId, module.DatbaseId, module.ModuleId, module.ProcessName, module.WorkerGroup }
                                        into sessionModules
                                    from sm in sessionModules.DefaultIfEmpty()
                                    where sm == null && session.Status == EvraNixEnums.WorkerSessionStatus.Active && !session.ConfigurationId.HasValue
                                    select session)
            {
                Console.WriteLine("SetWorkerSessionStatus2");
                EvraNixWorkerSessionService.SetWorkerSessionStatus(null, null, null, false, session.Id, null, EvraNixEnums.WorkerSessionStatus.Closing);
            }
            return EvraNixWorkerStatuss;
        }

        /// <summary>
        /// Sessions with a configId match on ConfigurationId and ignore ProcessName; sessions
        /// without one must match ProcessName and have no ConfigurationId.
        /// </summary>
        private static int GetWorkerCount(int databaseId, EvraNixModuleWithInstance module, List<EvraNixWorkerSession> sessions, int? configId, string instanceHash, ICollection<EvraNixWorkerStatus> workerStatuses)
        {
            if (module == null)
                throw new ArgumentNullException("module");
            if (sessions == null)
                throw new ArgumentNullException("sessions");
            int countByDbIdAndmoduleAccountIdAndConfig = 0;
            if (configId.HasValue)
                countByDbIdAndmoduleAccountIdAndConfig += sessions.Where(s => s.DatbaseId == databaseId
                                                                             && s.ModuleId == module.ModuleId
                                                                             && s.AccountId == module.AccountId
                                                                             && s.ConfigurationId == configId.Value).Count();
            else
                countByDbIdAndmoduleAccountIdAndConfig += sessions.Where(s => s.DatbaseId == databaseId
                                                                               && s.ModuleId == module.ModuleId
                                                                               && s.AccountId == module.AccountId
                                                                               && s.ProcessName == module.ProcessName
                                                                               && !s.ConfigurationId.HasValue).Count();

            // Adds processes started earlier that have no session yet but share the hash, so they
            // are not started again. Example: 2 sessions plus 1 such status gives 3.
            if (workerStatuses != null && workerStatuses.Any() && !string.IsNullOrWhiteSpace(instanceHash))
            {
                var countByHash = workerStatuses.Where(s => !sessions.Select(ses => ses.ProcessId).Contains(s.ProcessId) && s.InstanceHash == instanceHash).Count();
                countByDbIdAndmoduleAccountIdAndConfig += countByHash;
                Console.WriteLine("Worker Count2: {0}", countByHash);
            }
            return countByDbIdAndmoduleAccountIdAndConfig;
        }

        
        static void build_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            Console.WriteLine(e.Data);
        }

        /// <summary>
        /// Starts instanceCount processes. If the executable is missing, it notifies and returns an
        /// empty list when notificationAction is set, and throws otherwise.
        /// </summary>
        private static ICollection<EvraNixWorkerStatus> RunWorker(EvraNixModuleWithInstance module, string parameters, int instanceCount, string instanceHash, Action<EvraNixWorkerStatus, string, string, Exception, DateTime, DateTime> notificationAction)
        {
            var executingPath = module.ExePath;
            FileInfo file = new FileInfo(executingPath);
            if (!Path.IsPathRooted(executingPath))
                executingPath = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + executingPath);
            if (string.IsNullOrWhiteSpace(executingPath) || !File.Exists(executingPath))
            {
                if (notificationAction != null)
                {
                    var workerInfo = new EvraNixWorkerStatus
                    {
                        DatabaseName = module.DatbaseInfo.DatabaseName,
                        ModuleName = "PowerKeeper2"
                    };
                    notificationAction(workerInfo, string.Format("Błędna nazwa pliku '{0}' w Konfiguracji modułu.", executingPath), EvraNixSettings.DatabaseName2, new Exception(string.Format("Błędna nazwa pliku '{0}' w Konfiguracji modułu.", executingPath)), DateTime.Now, DateTime.Now);
                    Console.WriteLine(String.Format("Błędna nazwa pliku '{0}' w Konfiguracji modułu.", executingPath));
                    return new List<EvraNixWorkerStatus>();
                }
                else
                    throw new Exception(string.Format("Błędna nazwa pliku '{0}' w Konfiguracji modułu.", executingPath));
            }
            var workerStatusList = new List<EvraNixWorkerStatus>();

            for (int i = 0; i < instanceCount; i++)
            {
                // Disposing releases only the Process object; the started process keeps running.
                using (Process p = new Process())
                {
                    ProcessStartInfo process = null;
                    if (string.IsNullOrWhiteSpace(parameters))
                        process = new ProcessStartInfo(executingPath);
                    else
                        process = new ProcessStartInfo(executingPath, parameters);

                    process.CreateNoWindow = true;
                    process.RedirectStandardError = true;
                    process.UseShellExecute = false;
                    p.StartInfo = process;
                    var EvraNixWorkerStatus = new EvraNixWorkerStatus
                    {
                        LastHearbeat = DateTime.Now.AddSeconds(EvraNixSettings.WorkerHRTimeout * 4),
                        DatabaseName = module.DatbaseInfo.DatabaseName,
                        ModuleId = module.ModuleId,
                        ModuleName = module.ModuleName,
                        Terminated = false,
                        InstanceHash = instanceHash
                    };
                    var apm = new EvraNixApmService();
                    // Only InvalidOperationException is caught, and only when notificationAction
                    // is set; the loop then goes on with the next instance. Any other exception
                    // propagates after apm.End.
                    try
                    {
                        apm.Start(true, "PowerKeeper2_RunProcess", "exec");
                        apm.SetLabelOnTransaction("IsScheduledWorker", module.IsScheduled.ToString());
                        // Parameters carry connection strings, so passwords are masked before they
                        // reach the label.
                        apm.SetLabelOnTransaction("Parameters", RemovePasswordsFromParameters(parameters));
                        apm.SetLabelOnTransaction("DatabaseName", module.DatbaseInfo.DatabaseName);
                        p.Start();
                        EvraNixWorkerStatus.ProcessId = p.Id;
                        // If the process has already exited, ProcessName throws
                        // InvalidOperationException; the catch below handles it and no status is
                        // added.
                        EvraNixWorkerStatus.ProcessName = p.ProcessName;
                        workerStatusList.Add(EvraNixWorkerStatus);
                        Console.WriteLine("DatabaseId: {0} | {1} + (v2)", module.DatbaseId, executingPath);
                    }
                    catch (InvalidOperationException ex)
                    {
                        if (notificationAction != null)
                        {
                            apm.CaptureException(ex);
                            notificationAction(EvraNixWorkerStatus, "Błąd uruchomienia workera", EvraNixSettings.DatabaseName2, ex, DateTime.Now, DateTime.Now);
                        }
                        else
                            throw;
                    }
                    finally
                    {
                        apm.End();
                    }
                }
            }
            return workerStatusList;
        }

        /// <summary>
        /// Gives an ApplicationName of the form
        /// "ProcessName:ModuleId:DatbaseId:DatabaseName:AccountId:ConfigurationId". Null ids leave
        /// empty segments, e.g. "w:5:12:Main::".
        /// </summary>
        private static string AddAppNameToConnectionString(string connectionString, EvraNixModuleWithInstance module)
        {
            return AddAppNameToConnectionString(connectionString, string.Format("{0}:{1}:{2}:{3}:{4}:{5}", module.ProcessName, module.ModuleId, module.DatbaseId, module.DatbaseInfo.DatabaseName, module.AccountId, module.ConfigurationId));
        }

        /// <summary>
        /// Blank input is returned unchanged. Any other input is parsed, which throws on a
        /// malformed string, and comes back in the builder's canonical form rather than the
        /// original text.
        /// </summary>
        public static string AddAppNameToConnectionString(string connectionString, string appName)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                return connectionString;
            var sqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
            sqlBuilder.ApplicationName = appName;
            return sqlBuilder.ToString();
        }

        /// <summary>
        /// Takes a parameter string and replaces password values with ********
        /// </summary>
        /// <param name="parameters">The parameters string to mask</param>
        /// <returns>Parameter string with passwords masked</returns>
        private static string RemovePasswordsFromParameters(string parameters)
        {
            if (parameters == null)
                return parameters;
            // Example: "Server=x;Password=abc;Db=y" becomes "Server=x;Password=********;Db=y"; the
            // mask runs up to the next ';' or to the end.
            return System.Text.RegularExpressions.Regex.Replace(parameters, "Password=[^;]*", "Password=********", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }
}

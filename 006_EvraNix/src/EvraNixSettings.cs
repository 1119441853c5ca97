using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvraNix.Service;
using System.IO;
using System.Reflection;

namespace EvraNix
{
    public static class EvraNixSettings
    {
        /// <summary>
        /// Retention, in days, for finished tasks without errors; tasks that ended in error are
        /// kept longer (30 days below).
        /// </summary>
        public static int DeleteOldTaskNoErrosDays = 2;
        public static int DeleteOldTaskErrosDays = 30;
        /// <summary>
        /// Minutes a worker's last task may wait before the worker counts as a zombie; the
        /// worker-date limit below is one minute longer.
        /// </summary>
        public static int ZombieLastTaskWaitingTooLongMin = 3;
        public static int ZombieWorkerDateMin = 4;

        public static bool UseLegacyMode = true;

        public static string GetFreeExternalEventWhere;

        /// <summary>Plik informujący o błędach (wystąpi potrzeba interwencji użytkownika)</summary>
        private static string FileName_UserActionRequiredTxt = "!UserActionRequired_DeleteThisFileAfterFix.txt";
        /// <summary>
        /// Mutex names shared across processes; the _Format variants take one argument (a suffix or
        /// an object id), so each object gets its own lock.
        /// </summary>
        public static string Mutex_GetFreeTask = "EvraNix_GetFreeTask";
        public static string Mutex_GetFreeTask_Format = "EvraNix_GetFreeTask_{0}";
        public static string Mutex_GetOrCreateFGUIDbyEvent_Format = "EvraNix_GetOrCreateFGUIDbyEvent_ObjectId_{0}";

        /// <summary>
        /// Configuration codes are built with string.Format and one module name, e.g.
        /// "AutoUpdate_{0}_Interval" with "X" gives "AutoUpdate_X_Interval".
        /// </summary>
        public static string ConfigurationCodePatern_AutoUpdate_AddressPatern = "AutoUpdate_{0}_AddressPatern";
        public static string ConfigurationCodePatern_AutoUpdate_Interval = "AutoUpdate_{0}_Interval";
        public static string ConfigurationCodePatern_AutoUpdate_IsEnabled = "AutoUpdate_{0}_IsEnabled";


        public static class Apm
        {
            //Name Pattern: Login
            public const string TransactionName_Login = "Login";
            //Name Pattern: ApiCall_[apiName]_[action]
            public static string TransactionName_ApiCall(string apiName, string apiAction) => "ApiCall_" + apiName + "_" + apiAction;
            //Name Pattern: Logout
            public const string TransactionName_Logout = "Logout";
            //Type: ExternalEvent
            public const string TransactionName_ExternalEventProcessing_Load = "ExternalEventProcessing_Load";
            //Type: ExternalEvent
            public static string TransactionName_ExternalEventProcessing_Process(string systemActionName) => "ExternalEventProcessing_Process_" + systemActionName;
            //Name Pattern: PowerKeeper2_RunProcess
            public const string TransactionName_PowerKeeper2_RunProcess = "PowerKeeper2_RunProcess";
            //Name Pattern: PowerKeeper2_Run_[External Systen | Queue | Server]
            public static string TransactionName_PowerKeeper2_Run(string name) => "PowerKeeper2_Run_" + name;
            //Name Pattern: PowerKeeper2_MainLoop
            public static string TransactionName_PowerKeeper2_MainLoop = "PowerKeeper2_MainLoop";
            //Name Pattern Task_[ProcessActionName]
            public static string TransactionName_Task(string processActionName) => "Task_" + processActionName;
            //Name Pattern Schedule_[ActionName]
            public static string TransactionName_Schedule(string actionName) => "Schedule_" + actionName;
            //Name Pattern WebService_[ActionName]
            public static string TransactionName_WebService(string actionName) => "WebService_" + actionName;
            //Name Pattern DeleteExternalEvents_Start
            public static string TransactionName_DeleteExternalEvents_Start {get => "DeleteExternalEvents_Start"; }
            //Name Pattern DeleteExternalEvents_ScheduleNextDate
            public static string TransactionName_DeleteExternalEvents_ScheduleNextDate { get => "DeleteExternalEvents_ScheduleNextDate"; }
            //Name Pattern DeleteExternalEvents_OnTimerElapsed
            public static string TransactionName_DeleteExternalEvents_OnTimerElapsed { get => "DeleteExternalEvents_OnTimerElapsed"; }
        }

        public static class AttributeCode
        {
            /// <summary>Unikalny kod faktur</summary>
            public const string FGUID = "FGUID";
            /// <summary>Numer listu przewozowego</summary>
            public const string WaybillNumber = "NR LISTU";
            /// <summary>Surowiec/Towar idzie do realizacji (Wliczyć do Towarzyszącego/Powiązowego)</summary>
            public const string DocumentToRealization = "DO REALIZACJI";
            /// <summary>DocumentToRealizationValue TAK</summary>
            public const string DocumentToRealizationValue = "TAK";
        }

        public const string CommunicationPipeNamePattern = "EvraNixPipe_{0}{1}";
        /// <summary>
        /// Derived from ConnectionString2 on every read and throws when it is blank. With catalog
        /// "Db" and WorkerGroup "G" the name is "EvraNixPipe_Db_G"; with no group it is
        /// "EvraNixPipe_Db".
        /// </summary>
        public static string CommunicationPipeName { get
            {
                if(string.IsNullOrWhiteSpace(ConnectionString2))
                {
                    throw new Exception("Ciąg połaczenia nie może być pusty. ConnectionString2");
                }
                var connectionString2SqlBuilder = new SqlConnectionStringBuilder(ConnectionString2);
                // WorkerGroup is never whitespace-only because its setter stores null instead, so
                // the underscore is added only for a real group.
                return string.Format(CommunicationPipeNamePattern, connectionString2SqlBuilder.InitialCatalog, string.IsNullOrWhiteSpace(WorkerGroup) ? string.Empty : "_" + WorkerGroup);
            }
        }

        public static string ConnectionString { get; set; }
        public static string ConnectionString2 { get; set; }
        public static string ConnectionString3 { get; set; }
        public static int DatabseId { get; set; }
        public static int? AccountId { get; set; }
        /// <summary>Analogiczna wartość jak w USERS LOGIN</summary>
        public static string AccountName { get; set; }
        
        /// <summary>Baza danych zaduelego procesu</summary>
        private static string _databaseName;
        /// <summary>Baza danych zduelego procesu na podstawie ConnectionString</summary>
        public static string DatabaseName { get
            {
                // Cached on the first successful read. Changing ConnectionString later does not
                // update the name, and a blank string returns null without caching.
                if(_databaseName == null)
                {
                    if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString))
                        return null;
                    _databaseName = new System.Data.SqlClient.SqlConnectionStringBuilder(EvraNixSettings.ConnectionString).InitialCatalog;
                }
                return _databaseName;
            }
        }
        /// <summary>Baza danych zaduelego procesu</summary>
        private static string _databaseName2;
        /// <summary>Baza danych zaduelego procesu na podstawie ConnectionString2</summary>
        public static string DatabaseName2 { get
            {
                // Same caching rule as DatabaseName, but based on ConnectionString2.
                if (_databaseName2 == null)
                {
                    if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString2))
                        return null;
                    _databaseName2 = new System.Data.SqlClient.SqlConnectionStringBuilder(EvraNixSettings.ConnectionString2).InitialCatalog;
                }
                return _databaseName2;
            }
        }

        public static int ModuleId { get; set; }

        /// <summary>
        /// A plain cast of the int, so an id with no matching enum member still produces a non-null
        /// value.
        /// </summary>
        public static EvraNixProcessModule? Module => (EvraNixProcessModule?)EvraNixSettings.ModuleId;
        public static string ModuleName { get; set; }


        /// <summary>Nazwa użytkownika startującego, wyliczony na podstawie WindowsIdentity.GetCurrent().Name lub WindowsIdentity.GetCurrent().User.Value</summary>
        public static string ExternalUsername { get; set; }
        /// <summary>Parametry workera (Np PC_Name po które będzie filtrowanie i pobierania info o workerze z bazy).</summary>
        public static EvraNixWorkerSession WorkerSession { get; set; }
        /// <summary>Pełna ścieżka na której mogą zostać zapisane wiadomosci o błędach dla użykownika</summary>
        public static string GetFullFileName_UserActionRequiredTxt()
        {
            // Built next to the entry executable. This throws if there is no entry assembly, for
            // example when the code is hosted by unmanaged code.
            return string.Format("{0}\\{1}", Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), FileName_UserActionRequiredTxt);
        }

        /// <summary>Czas [ms] po którym wykonywane jest sprawdzenie czy zadanie nie zawisło</summary>
        public static int WorkerHRTimeout { get; set; }

        /// <summary>
        /// Id akcji Schedul
        /// </summary>
        public static int? ScheduleActionConfigId { get; set; }

        /// <summary>
        /// True - komunikacja za pomocą NamedPipe lub tryb ręczny jeżeli kolejny pakiet był pobierany wcześniej tylko podczas zmiany ProcessActionId.
        /// W trybie NamedPipe wymagane jest aby w HandlerMenage.WorkerCore (RunWorker) ustawić _HM.Processing(_StopWatch.ElapsedMilliseconds, _worker.WStatus);
        /// </summary>
        private static bool _usePipeCommunication = true;
        /// <summary>True - komunikacja za pomocą NamedPipe Lub tryb ręczny jeżeli kolejny pakiet był pobierany wcześniej tylko podczas zmiany ProcessActionId.</summary>
        public static bool UsePipeCommunication { get { return _usePipeCommunication; } set { _usePipeCommunication = value; } }
        private static string _workerGroup;
        /// <summary>
        /// Blank or whitespace input is stored as null, so later checks only need to test for null.
        /// </summary>
        public static string WorkerGroup { get { return _workerGroup; } set { _workerGroup = string.IsNullOrWhiteSpace(value)? null : value; } }

        private static string _workerName;
        public static string WorkerName
        {
            get
            {
                if(_workerName == null)
                {
                    try
                    {
                        var assembly = Assembly.GetEntryAssembly();
                        // Dots are removed from the whole path before the extension is stripped,
                        // so "C:\\a\\Worker.exe" gives "Workerexe". A missing entry assembly gives
                        // null, and null is then retried on the next read.
                        _workerName = Path.GetFileNameWithoutExtension(assembly == null || string.IsNullOrWhiteSpace(assembly.Location) ? null : assembly.Location.Replace(".", ""));
                    }
                    catch(Exception)
                    {
                        // An empty string is cached, so the failure is not retried.
                        _workerName = string.Empty;
                    }
                }
                return _workerName;
            }
            set { _workerName = value; }
        }

        private static string _workerExeFileName;
        public static string WorkerExeFileName
        {
            get
            {
                if (_workerExeFileName == null)
                {
                    try
                    {
                        // The null-conditional operator covers a missing entry assembly, and
                        // Path.GetFileName(null) returns null, so the lookup runs again on the
                        // next read.
                        _workerExeFileName = Path.GetFileName(Assembly.GetEntryAssembly()?.Location);
                    }
                    catch (Exception)
                    {
                        _workerExeFileName = string.Empty;
                    }
                }
                return _workerExeFileName;
            }
            set { _workerExeFileName = value; }
        }

        private static string _workerVersion;
        public static string WorkerVersion
        {
            get
            {
                if (_workerVersion == null)
                {
                    try
                    {
                        _workerVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    }
                    catch (Exception)
                    {
                        // Fallback when there is no entry assembly or no version, and it is
                        // cached.
                        _workerVersion = "0";
                    }
                }
                return _workerVersion;
            }
            set { _workerVersion = value; }
        }

        private static EvraNixEnums.WorkflowEnvironments _workflowEnvironment;
        public static EvraNixEnums.WorkflowEnvironments WorkflowEnvironment {
            get
            {
                // Unset works as the "not computed" marker. If detection fails, the value
                // stays Unset and is detected again on every read.
                if (_workflowEnvironment == EvraNixEnums.WorkflowEnvironments.Unset)
                {
                    try
                    {
                        var mn = Environment.MachineName?.ToUpper();
                        // Specific machine names are matched first. Otherwise substrings decide,
                        // with "TEST" checked before "WELBELIO"/"DEVEL", and everything else
                        // counts as Production.
                        switch (mn)
                        {
                            case "TALDERIX-XS-WR":
                            case @"WELBELIO-XSALE":
                                _workflowEnvironment = EvraNixEnums.WorkflowEnvironments.xProduction; break;
                            case "TALDERIX - TESTER":
                                _workflowEnvironment = EvraNixEnums.WorkflowEnvironments.Tests; break;
                            default:
                                // A null MachineName makes mn null, so this throws into the empty
                                // catch and the value stays Unset.
                                if (mn.IndexOf("TEST") >= 0)
                                    _workflowEnvironment = EvraNixEnums.WorkflowEnvironments.Tests;
                                else
                                    if (mn.IndexOf("WELBELIO") >= 0 || mn.IndexOf("DEVEL") >= 0)
                                    _workflowEnvironment = EvraNixEnums.WorkflowEnvironments.Devel;
                                else
                                    _workflowEnvironment = EvraNixEnums.WorkflowEnvironments.Production;
                                break;
                        }
                    }
                    catch(Exception)
                    {
                    }
                }
                return _workflowEnvironment;
            }
            set { _workflowEnvironment = value; }
        }

        /// <summary>Tryb przetwarzania zadań dodatkowych (DelayEvents, AutoUpdate i Schedul), wcześniej tryby (UserModeProcessing i UserModeExternalEventProcessing) były rozdzielone. Tryb w którym uruchomione mają zostać zadania zależne i ExternalEvent oparte na akcjach ProcessActions i ExternalEvents.</summary>
        public static bool ExternalEventProcessingMode;
        /// <summary>
        /// Decides whether SystemUserId refers to FUSERS or AUSERS (see
        /// EvraNixTaskDetails.SystemUserId).
        /// </summary>
        public static EvraNixDatabaseService.SystemUserModes SystemUserMode;
        public static int? SystemUserId;
        public static bool IsLoggedToxSales = false;
    }
}

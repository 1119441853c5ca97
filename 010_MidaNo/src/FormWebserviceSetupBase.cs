/*
 * Runs a step-by-step setup wizard that collects SQL Server, ERP, instance, web-service,
 * configuration and schedule settings, checks each step and writes them through SettingsManager.
 * Each step is a SetupPage from GetSetupPageList, ordered by Order. The current page is the
 * DataSource of bindingSourceCurrentSetupPage, whose bindings drive the Next/Prev/Search buttons
 * and the OK/error icons. Load resolves the services, builds the pages, reads the settings and
 * starts async refreshes that fill the combo boxes later. PageTesting and LoadSqlAndHaspInstance
 * record IsOK and ErrorMessage on the page. The last page runs RunTesting on a BackgroundWorker,
 * and scheduled tasks are managed through Microsoft.Win32.TaskScheduler under names derived from
 * the instance name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalderixSettingsManager;
using System.Diagnostics;
using MivoZa;
using MidaNo.Interfaces;
using Microsoft.Win32;
using System.IO;
using WelbelioSOAPCore;
using System.Security.Principal;
using System.Security.AccessControl;

namespace MidaNo
{
    public partial class FormWebserviceSetupBase : Form
    {
        /// <summary>
        /// Static, so every form instance shares one list. Load replaces it with GetSetupPageList.
        /// Navigation picks neighbours by Order, not by position in the list.
        /// </summary>
        protected static List<SetupPage> SetupPageList = new List<SetupPage>();

        /// <summary>
        /// Seeded with one placeholder test of type Unset. The base RunTesting turns it into a
        /// warning and reports every other type as an unhandled error. The list is static and
        /// replaceable through the ItemTestingList setter.
        /// </summary>
        private static List<SetupPageItemTesting> _itemTestingList = new List<SetupPageItemTesting>()
        {
            new SetupPageItemTesting()
            {
                TestNo = 0,
                ItemTestingType = ItemTestingTypes.Unset,
                IsEnabled = true,
                Title = "Test bazowy"
            }
        };


        //Services
        protected ISettingsService _settingsService;
        /// <summary>
        /// Used to list the candidate databases for the SQL combos and, on the Configuration test,
        /// to set a connection string and resolve the article group.
        /// </summary>
        protected IDatabaseService databaseService;
        /// <summary>
        /// Each form instance gets its own locator. Load takes the settings, database and ERP-info
        /// services from it. RunTesting builds a separate locator of its own.
        /// </summary>
        IServiceLocator _serviceLocator = new ServiceLocator();
        private IErpInfoService _erpInfoService;
        /// <summary>
        /// Only its RunWorkerCompleted handler is wired. RefreshServerList starts it after the SQL
        /// server enumeration returns a non-empty list, and the completed handler copies
        /// sqlServerList into the server combo.
        /// </summary>
        private BackgroundWorker backgroundWorker2;

        /// <summary>
        /// Static backing for WebServiceUrl. It follows the SOAP address combo through its
        /// TextChanged and SelectedIndexChanged handlers, and ChekWebServiceByUrl reads it.
        /// </summary>
        private static string _webServiceUrl;
        /// <summary>
        /// The form never creates this task. It is only looked up by IsAutoupdateEnabledAndValid
        /// when the AutoupdateEnabled setting is true.
        /// </summary>
        protected readonly string AutoupdateTaskName = "TalderixOptimaWebService_Autoupdate";

        protected static string SendXMLGuidTempTesting;

        /// <summary>
        /// Replaced by RefreshServerList with the result of GetSqlInstance, which is null when no
        /// servers answer.
        /// </summary>
        protected List<string> sqlServerList = new List<string>();

        protected static string wsErrorEmptyData = "WS nie zwrócił wyniku. Błędy login lub hasło?";
        protected static string wsErrorIncorrectResponse =
            "Nieprawidłowa odpowiedź";

        /// <summary>
        /// Only builds the controls. Services, pages and settings are set up later by Load, and the
        /// designer wires the Load event to FormWebserviceSetupBase_Load instead.
        /// </summary>
        public FormWebserviceSetupBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the static test list to the binding source that listBox1 displays, so the tests
        /// are listed as soon as the form is shown.
        /// </summary>
        private void FormWebserviceSetupBase_Load(object sender, EventArgs e)
        {
            bindingSourceTestingItems.DataSource = ItemTestingList;
        }

        /// <summary>
        /// Services must be resolved first, because GetSetupPageList, LoadSettings and the
        /// refreshes below all use them. Errors inside the try only show a message box; the ERP
        /// version, schedule status and async refreshes still run afterwards.
        /// </summary>
        protected virtual void Load()
        {
            _settingsService = _serviceLocator.GetService<ISettingsService>();
            databaseService = _serviceLocator.GetService<IDatabaseService>();
            _erpInfoService = _serviceLocator.GetService<IErpInfoService>();

            try
            {
                // Rebuilding the list gives every page a fresh IsOK and ErrorMessage. A derived
                // form's GetSetupPageList override decides which pages exist.
                SetupPageList = GetSetupPageList();
                CustomizeConfigurationPagesView();
                // On the first call the binding source still holds the designer's Type, not a
                // SetupPage, so this lands on the first page. On a repeat call it still holds a
                // page from the old list, so this moves to the page with the next higher Order.
                SetupMoveNext();

                LoadSettings();
                if (String.IsNullOrWhiteSpace(textBoxHPUser.Text))
                {
                    textBoxHPUser.Text = String.Format("{0}{1}{2}",
                        Environment.UserDomainName,
                        String.IsNullOrWhiteSpace(Environment.UserDomainName) ? "" : "\\", Environment.UserName);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Błąd ładowania konfiguracji '{0}'", ex.Message));
            }

            // Stored in the version label. The ERP test compares the selected ERP folder's version
            // with it, and an empty value accepts any version.
            ConnectErpVersion = _erpInfoService.GetErpVersion();

            // The Task Scheduler library runs only on Windows: elsewhere (Mono on Linux) merely
            // touching it ends the process, so the form opens without the schedule status.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                refreshHPStatus();

            // These are async void, so Load returns before they finish. The ERP path, SQL server
            // and SOAP address combos fill in whenever each awaited call completes.
            RefreshErpDirectoryList();
            RefreshServerList(null, false);
            RefreshDefaultSOAPAddresses(null, false);
            // Recomputes all five folder boxes from the pattern, database and instance name.
            // Folder paths just read from the settings are replaced by the derived ones.
            RefreshFolders();
        }

        /// <summary>
        /// With confirmCreate true every missing folder is created without a prompt, so this
        /// returns true or throws. With false, a Cancel in any prompt stops the check and returns
        /// false before the remaining folders are checked.
        /// </summary>
        protected virtual bool checkDirectories(bool confirmCreate)
        {
            // An empty pattern would make every derived folder a bare relative subfolder name. The
            // error icon is placed and the Advanced tab is shown before throwing, so the user
            // lands on the field to fill.
            if (string.IsNullOrEmpty(textBoxFolderDataFormat.Text))
            {
                errorProvider.SetError(textBoxFolderDataFormat, "Zaawansowane->\"Katalog z danymi - wzorzec\" nie uzupełniony!");
                tabControlConfiguration.SelectedTab = tabPageAdvance;
                throw new Exception("Zaawansowane->\"Katalog z danymi - wzorzec\" nie uzupełniony!");
            }
            else
                errorProvider.Clear();

            // Folders are checked in a fixed order: Bad, Received, Loaded, article packages,
            // customer packages.
            if (!checkDirectory(textBoxRecivedBadFolder.Text, "Błędne", confirmCreate))
                return false;

            if (!checkDirectory(textBoxRecivedFolder.Text, "Otrzymane", confirmCreate))
                return false;

            if (!checkDirectory(textBoxRecivedLoadedFolder.Text, "Wczytane", confirmCreate))
                return false;

            if (!checkDirectory(textBoxArticlePackageTempFolder.Text, "Paczki (temp)", confirmCreate))
                return false;

            if (!checkDirectory(textBoxCustomerPackageTempFolder.Text, "Paczki kontrahenci", confirmCreate))
                return false;

            return true;
        }

        /// <summary>
        /// Blank paths and paths that still contain a '{' are rejected with an exception. A '{'
        /// means GetDirectoryData left a placeholder it does not know unreplaced. A missing folder
        /// is created when confirmCreate is true or the user answers Yes, and Cancel returns false.
        /// </summary>
        public bool checkDirectory(string directory, string name, bool confirmCreate)
        {
            if (string.IsNullOrWhiteSpace(directory))

                throw new Exception(string.Format("Brak katalogu '{0}'", directory));

            if (directory.IndexOf("{") >= 0)
            {
                throw new Exception(string.Format("Nie podano wszystkich wymaganych parametrów dla katalogów '{0}'", directory));
            }

            // Starts as Cancel. It only changes when the directory is missing, so an existing
            // folder skips both branches below.
            DialogResult createDirectory = DialogResult.Cancel;

            if (!Directory.Exists(directory))
            {
                if (confirmCreate)
                    createDirectory = DialogResult.Yes;
                else
                    createDirectory = MessageBox.Show(string.Format("Brak katalogu '{0}'. Czy chcesz go utworzyć?", directory), string.Format("Katalog {0}", name), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // On No the folder is neither created nor reported as refused; the method carries
                // on to the permission step.
                if (createDirectory == DialogResult.Cancel)
                {
                    return false;
                }
                if (createDirectory == DialogResult.Yes)
                {
                    Directory.CreateDirectory(directory);
                }
            }

            // Runs on every check, for folders that existed and for folders just created, so the
            // ACL is rewritten each time.
            SetFullControlPermissionsToEveryone(directory);
            return true;
        }

        /// <summary>
        /// Grants Full Control to the well-known BuiltinUsersSid, the local Users group, on the
        /// folder itself. It then adds an inherit-only Full Control rule that reaches subfolders
        /// and files. Both rules are built on one in-memory ACL and written to disk together at the
        /// end.
        /// </summary>
        private static void SetFullControlPermissionsToEveryone(string path)
        {
            // Concept of a AccessControl list from
            // http://msdn.microsoft.com/en-us/library/ms954712.aspx
            // Set permissions on folder
            var everyoneSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            // No inheritance flags, so this rule covers only the folder itself.
            var folderAccessRule = new FileSystemAccessRule(everyoneSID,
                  FileSystemRights.FullControl,
                  InheritanceFlags.None,
                  PropagationFlags.NoPropagateInherit,
                  AccessControlType.Allow);

            var folderInfo = new DirectoryInfo(path);
            // Only the Access section (the DACL) is read, so SetAccessControl below writes back
            // only the DACL and leaves owner and audit rules alone.
            var folderAccessControl = folderInfo.GetAccessControl(AccessControlSections.Access);


            bool isModified;
            // Set removes any existing Allow rules for the same SID before adding this one.
            // isModified false means the ACL refused the change, which is reported as an
            // exception.
            folderAccessControl.ModifyAccessRule(AccessControlModification.Set, folderAccessRule, out isModified);
            if (!isModified)
            {
                throw new InvalidOperationException("Failed to give full-control permission to all users for path " + path);
            }
            // Set permissions on inherited files and folders for the folder
            var inheritedAccessRule = new FileSystemAccessRule(everyoneSID,
                FileSystemRights.FullControl,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.InheritOnly,
                AccessControlType.Allow);
            bool isModified2;
            // Add keeps the rule just set and appends an inherit-only one. ContainerInherit and
            // ObjectInherit pass it to child folders and files without applying it to the folder
            // twice.
            folderAccessControl.ModifyAccessRule(AccessControlModification.Add, inheritedAccessRule, out isModified2);
            if (!isModified2)
            {
                throw new InvalidOperationException("Failed to give full-control permission inheritance to all users for " + path);
            }
            // Nothing on disk changes until this call applies the edited ACL.
            folderInfo.SetAccessControl(folderAccessControl);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            save();
        }
        /// <summary>
        /// A failure only shows a message box and is never rethrown. PageTesting and
        /// buttonRunTesting_Click therefore carry on as if the save had succeeded.
        /// </summary>
        protected void save()
        {
            try
            {
                SaveSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Błąd zapisywania konfiguracji '{0}'", ex.Message));
            }
        }

        private void buttonReloadSettings_Click(object sender, EventArgs e)
        {
            Load();
        }

        /// <summary>
        /// Derives both task names from the instance name; an instance "ABC" gives the WS name with
        /// suffix "_ABC" and the loader name ending "_ABC_Loader". The read-only boxes are the
        /// source for GetTaskDefinitionName_WS and _Loader, so every create, run, status and delete
        /// follows the current instance name.
        /// </summary>
        protected virtual void RefreshSchedTaskNames()
        {
            textBoxSchedName_Loader.Text = string.Format("TalderixERPWebService_{0}_Loader", comboBoxInstanceName.Text);
            textBoxSchedName_WS.Text = string.Format("TalderixERPWebService_{0}", comboBoxInstanceName.Text);            
        }

        private void buttonSHCreateOrUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                CreateScheduledTasks();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registers two hidden, highest-privilege tasks with no time limit that also run on
        /// battery. The WS task starts the program named after the settings file, and the loader
        /// starts the XML loader from the startup folder. If registering the first task throws, the
        /// loader is not registered and the exception reaches the button handler.
        /// </summary>
        protected virtual void CreateScheduledTasks()
        {
            using (var service = new Microsoft.Win32.TaskScheduler.TaskService())
            {

                Microsoft.Win32.TaskScheduler.TaskDefinition td = service.NewTask();

                td.Principal.RunLevel = Microsoft.Win32.TaskScheduler.TaskRunLevel.Highest;
                td.Principal.LogonType = Microsoft.Win32.TaskScheduler.TaskLogonType.InteractiveToken;

                // A zero TimeSpan tells Task Scheduler to place no execution time limit on the
                // task.
                td.Settings.ExecutionTimeLimit = new TimeSpan(0, 0, 0, 0);
                td.Settings.Hidden = true; // set this property to true to hide the task in the Task Scheduler UI.
                td.Settings.DisallowStartIfOnBatteries = false;
                td.Settings.StopIfGoingOnBatteries = false;

                td.RegistrationInfo.Description = string.Format("{0} - uruchamia webservice dla system ERP", _settingsService.ServiceName);
                td.Settings.Priority = System.Diagnostics.ProcessPriorityClass.Normal;

                Microsoft.Win32.TaskScheduler.DailyTrigger dt = new Microsoft.Win32.TaskScheduler.DailyTrigger();
                dt.DaysInterval = 1;
                dt.StartBoundary = DateTime.Today.AddHours(06);
                // A daily trigger that repeats for a full day covers the whole day. A 10-minute
                // interval gives 144 starts per day, and the boot trigger below adds one at system
                // start.
                dt.Repetition.Duration = TimeSpan.FromDays(1);
                dt.Repetition.Interval = TimeSpan.FromMinutes(10);
                td.Triggers.Add(dt);
                td.Triggers.Add(new Microsoft.Win32.TaskScheduler.BootTrigger());

                // The executable name is the settings file name with ".config" removed, so
                // "Service.exe.config" runs "Service.exe" from the startup folder, which is also
                // the working directory.
                td.Actions.Add(new Microsoft.Win32.TaskScheduler.ExecAction(String.Format("{0}\\{1}", Application.StartupPath, _settingsService.SettingsFileName.Replace(".config", "")), null, null) { WorkingDirectory = Application.StartupPath });


                // The match is exact and case-sensitive: "SYSTEM" registers under the service
                // account, an empty box uses S4U without a password, and any other text is
                // registered with that user and the typed password.
                if (textBoxHPUser.Text == "SYSTEM")
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_WS,
                        td,
                        Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate,
                        "SYSTEM", null, Microsoft.Win32.TaskScheduler.TaskLogonType.ServiceAccount);
                else if (textBoxHPUser.Text.Length == 0)
                {
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_WS,
                        td,
                        Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "", "", Microsoft.Win32.TaskScheduler.TaskLogonType.S4U);
                }
                else
                {
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_WS,
                        td,
                        Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, textBoxHPUser.Text, textBoxHPPassword.Text, Microsoft.Win32.TaskScheduler.TaskLogonType.Password);
                }
            }

            using (var service = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.TaskDefinition td = service.NewTask();

                td.Settings.ExecutionTimeLimit = new TimeSpan(0, 0, 0, 0);
                td.RegistrationInfo.Description = string.Format("{0}_{1}", _settingsService.XmlLoaderWorkerName, comboBoxInstanceName.Text);
                td.Principal.LogonType = Microsoft.Win32.TaskScheduler.TaskLogonType.InteractiveToken;
                td.Principal.RunLevel = Microsoft.Win32.TaskScheduler.TaskRunLevel.Highest;

                td.Settings.Hidden = true; // set this property to true to hide the task in the Task Scheduler UI.
                td.Settings.DisallowStartIfOnBatteries = false;
                td.Settings.StopIfGoingOnBatteries = false;
                td.Settings.Priority = System.Diagnostics.ProcessPriorityClass.Normal;

                //Runs every 5 MINUTE for a duration of 1 Day.
                Microsoft.Win32.TaskScheduler.DailyTrigger dt = new Microsoft.Win32.TaskScheduler.DailyTrigger();
                dt.DaysInterval = 1;
                dt.StartBoundary = DateTime.Today.AddHours(05);
                dt.Repetition.Duration = TimeSpan.FromDays(1);
                dt.Repetition.Interval = TimeSpan.FromMinutes(5);
                td.Triggers.Add(dt);
                td.Actions.Add(new Microsoft.Win32.TaskScheduler.ExecAction(String.Format("{0}\\{1}", Application.StartupPath, _settingsService.XmlLoaderName), null, null) { WorkingDirectory = Application.StartupPath });

                if (textBoxHPUser.Text == "SYSTEM")
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_Loader,
                    td,
                    Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate,
                    "SYSTEM", null, Microsoft.Win32.TaskScheduler.TaskLogonType.ServiceAccount);
                else if (textBoxHPUser.Text.Length == 0)
                {
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_Loader,
                    td,
                    Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "", "", Microsoft.Win32.TaskScheduler.TaskLogonType.S4U);
                }
                else
                {
                    service.RootFolder.RegisterTaskDefinition(GetTaskDefinitionName_Loader,
                    td,
                    Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, textBoxHPUser.Text, textBoxHPPassword.Text, Microsoft.Win32.TaskScheduler.TaskLogonType.Password);
                }
            }

            // Updates the run button and status label for the WS task once both registrations
            // succeed.
            refreshHPStatus();
        }

        /// <summary>
        /// Reads the read-only box filled by RefreshSchedTaskNames, so the name always tracks the
        /// instance name currently typed.
        /// </summary>
        public string GetTaskDefinitionName_Loader
        {
            get
            {
                return textBoxSchedName_Loader.Text;
            }
        }

        public string GetTaskDefinitionName_WS
        {
            get
            {
                return textBoxSchedName_WS.Text;
            }
        }

        /// <summary>
        /// Acts as a toggle for the WS task only. A running task is stopped; otherwise it is
        /// started only while the button reads "Uruchom", the text UpdateUI sets whenever the task
        /// is not running. A missing task does nothing apart from the status refresh.
        /// </summary>
        private void buttonSHRun_Click(object sender, EventArgs e)
        {
            try
            {
                using (Microsoft.Win32.TaskScheduler.TaskService service = new Microsoft.Win32.TaskScheduler.TaskService())
                {
                    Microsoft.Win32.TaskScheduler.Task task = service.FindTask(GetTaskDefinitionName_WS, true);
                    if (task != null)
                    {
                        if (task.State == Microsoft.Win32.TaskScheduler.TaskState.Running)
                        {
                            task.Stop();
                        }
                        else
                        {
                            if (buttonHRun.Text == "Uruchom")
                                task.Run();
                        }
                    }
                }
                refreshHPStatus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonHPStatus_Click(object sender, EventArgs e)
        {
            refreshHPStatus();
        }

        /// <summary>
        /// With no name the WS task is queried; IsAutoupdateEnabledAndValid passes the autoupdate
        /// task name. A missing task returns Unknown, which callers treat as "not created".
        /// UpdateUI runs for whichever task was queried, so the labels show the last one checked.
        /// </summary>
        public Microsoft.Win32.TaskScheduler.TaskState refreshHPStatus(string taskName = null)
        {
            // Processes pending window messages before the Task Scheduler query, so earlier UI
            // changes are painted first.
            Application.DoEvents();

            using (Microsoft.Win32.TaskScheduler.TaskService service = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                // The second argument makes FindTask search every folder, not only the root.
                Microsoft.Win32.TaskScheduler.Task task = string.IsNullOrEmpty(taskName) ? service.FindTask(GetTaskDefinitionName_WS, true) : service.FindTask(taskName, true);
                UpdateUI(task, taskName);

                return task == null ? Microsoft.Win32.TaskScheduler.TaskState.Unknown : task.State;
            }
        }

        /// <summary>
        /// A running task turns the button into a stop button ("Zatrzymaj"), any other state into a
        /// start button. A missing task gets one of two status texts, depending on whether a task
        /// name was passed.
        /// </summary>
        private void UpdateUI(Microsoft.Win32.TaskScheduler.Task task, string taskName)
        {
            if (task != null)
            {
                buttonHRun.Text = task.State == Microsoft.Win32.TaskScheduler.TaskState.Running ? "Zatrzymaj" : "Uruchom";
                labelHPStatus.Text = string.Format("Status: {0}", task.State);
            }
            else
            {
                buttonHRun.Text = "Uruchom";
                labelHPStatus.Text = string.IsNullOrEmpty(taskName) ? $"Status: brak {AutoupdateTaskName} au w harmonogramie" : $"Status: brak zadania w harmonogramie";
            }
}

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://talderix.example/");
        }

        private void buttonSOAPClientTestRUN_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("WelbelioO!AtomStoreSOAPClient.exe");
        }

        private void buttonHPDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteScheduledTasks();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of the two tasks is looked up, stopped if running and then deleted from the root
        /// folder. A task that is not found is skipped without error, so deleting twice is
        /// harmless.
        /// </summary>
        protected virtual void DeleteScheduledTasks()
        {
            using (Microsoft.Win32.TaskScheduler.TaskService service = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.Task task = service.FindTask(GetTaskDefinitionName_WS, true);
                if (task != null)
                {
                    if (task.State == Microsoft.Win32.TaskScheduler.TaskState.Running)
                    {
                        task.Stop();
                    }
                    service.RootFolder.DeleteTask(GetTaskDefinitionName_WS);
                }
            }

            using (Microsoft.Win32.TaskScheduler.TaskService service = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.Task task = service.FindTask(GetTaskDefinitionName_Loader, true);
                if (task != null)
                {
                    if (task.State == Microsoft.Win32.TaskScheduler.TaskState.Running)
                    {
                        task.Stop();
                    }
                    service.RootFolder.DeleteTask(GetTaskDefinitionName_Loader);
                }
            }

            // Without a WS task, the status label switches to its "missing" text.
            refreshHPStatus();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            SetupMoveNext();
        }

        /// <summary>
        /// With no current page the first entry in the list is chosen, without sorting. Otherwise
        /// the page with the lowest Order above the current one is chosen; from Order 3 that is
        /// Order 4. On the last page nothing qualifies, and SetPage ignores the null, so the wizard
        /// stays put.
        /// </summary>
        protected void SetupMoveNext()
        {
            var current = bindingSourceCurrentSetupPage.DataSource as SetupPage;
            if (current == null)
            {
                current = SetupPageList.FirstOrDefault();
            }
            else
            {
                current = SetupPageList.OrderBy(a => a.Order).FirstOrDefault(a => a.Order > current.Order);
            }
            SetPage(current);
        }

        /// <summary>
        /// Used by the full-test button to put the wizard on the Testing page, so its IsOK and
        /// ErrorMessage appear in the wizard box.
        /// </summary>
        private void SetupMoveTesting()
        {
            var current = SetupPageList.FirstOrDefault(a => a.SetupPageType == SetupPageTypes.Testing);
            if (current != null)
            {
                SetPage(current);
            }
        }

        /// <summary>
        /// Null until the first SetPage, because the designer starts the binding source with the
        /// SetupPage type rather than an instance.
        /// </summary>
        protected SetupPage GetCurrentSetupPage
        {
            get
            {
                return bindingSourceCurrentSetupPage.DataSource as SetupPage;
            }
        }

        /// <summary>
        /// Static, so all instances share one URL. The Schedule check copies the combo text into it
        /// just before probing the service.
        /// </summary>
        public static string WebServiceUrl
        {
            get { return _webServiceUrl; }
            set { _webServiceUrl = value; }
        }

        /// <summary>
        /// Kept as the text of the version label, not in a field. Load sets it from the ERP info
        /// service, and the ERP test compares folder versions against it.
        /// </summary>
        public string ConnectErpVersion
        {
            get
            {
                return labelAOCVersionValue.Text;
            }
            set
            {
                labelAOCVersionValue.Text = value;
            }
        }

        /// <summary>
        /// Moves to the page with the highest Order below the current one. On the first page
        /// nothing qualifies and the current page is kept.
        /// </summary>
        private void SetupMovePrev()
        {
            var current = GetCurrentSetupPage;
            if (current == null)
            {
                current = SetupPageList.FirstOrDefault();
            }
            else
            {
                current = SetupPageList.OrderBy(a => a.Order).LastOrDefault(a => a.Order < current.Order);
            }

            if (current != null)
            {
                SetPage(current);
            }
        }

        /// <summary>
        /// Swapping the DataSource lets the bindings re-read CanGoNext, CanGoPrev, CanSearch,
        /// Title, ErrorMessage and the OK/error flags for the new page. A page without a TabPage
        /// keeps the current tab but still updates its description.
        /// </summary>
        private void SetPage(SetupPage setupPage)
        {
            if (setupPage != null)
            {
                bindingSourceCurrentSetupPage.DataSource = setupPage;

                if (setupPage.TabPage != null)
                {
                    tabControlMain.SelectedTab = setupPage.TabPage;
                }

                labelDescription.Text = setupPage.Description;
            }
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            SetupMovePrev();
        }

        /// <summary>
        /// The Erp, SqlServer and Configuration checks run async, so IsOK can still be null when
        /// PageTesting returns. In that case the icons are left to their bindings. A settled result
        /// shows exactly one of the OK and error icons.
        /// </summary>
        private void buttonTesting_Click(object sender, EventArgs e)
        {
            PageTesting();

            var current = GetCurrentSetupPage;
            if (current != null)
            {
                if (current.IsOK.HasValue)
                {
                    pictureBox1.Visible = current.IsOK.GetValueOrDefault();
                    pictureBox2.Visible = !current.IsOK.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Re-applies the current page, clears its previous result and runs the check for its type.
        /// A thrown exception marks the page failed with the message. save() runs only when the
        /// synchronous part succeeds, so for the async pages it runs before their check finishes.
        /// </summary>
        private void PageTesting()
        {
            var current = GetCurrentSetupPage;

            SetPage(current);

            if (current != null)
            {
                try
                {
                    current.IsOK = null;
                    current.ErrorMessage = null;

                    switch (current.SetupPageType)
                    {
                        case SetupPageTypes.Instance:
                            {
                                // The Instance page only needs a non-blank name.
                                current.IsOK = !String.IsNullOrWhiteSpace(comboBoxInstanceName.Text);
                                break;
                            }
                        case (SetupPageTypes.Erp):
                        case (SetupPageTypes.SqlServer):
                        case (SetupPageTypes.Configuration):
                            {
                                // Verification mode. The result is written to the page later, when
                                // the async method finishes.
                                LoadSqlAndHaspInstance(true, current);
                                break;
                            }
                        case (SetupPageTypes.WebService):
                            {
                                if (String.IsNullOrWhiteSpace(this.comboBoxSoapAddress.Text))
                                {
                                    throw new Exception("Brak adresu");
                                }

                                if (this.dataGridViewUsers.Rows.Count == 0)
                                {
                                    throw new Exception("Uzupełnij listę użytkowników");
                                }

                                current.IsOK = true;

                                break;
                            }
                        // The WS task must be running; the autoupdate task must exist and be
                        // enabled when autoupdate is on. Finally the address must answer HTTP 200.
                        // Each failed condition throws with its own message, which lands on the
                        // page.
                        case (SetupPageTypes.Schedule):
                            {
                                Microsoft.Win32.TaskScheduler.TaskState taskState = refreshHPStatus();
                                if (taskState != Microsoft.Win32.TaskScheduler.TaskState.Running)
                                {
                                    throw new Exception(String.Format("Harmonogram status '{0}'", taskState.ToString()));
                                }
                                IsAutoupdateEnabledAndValid();
                                WebServiceUrl = this.comboBoxSoapAddress.Text;
                                if (!ChekWebServiceByUrl())
                                {
                                    throw new Exception("Serwis niedostępny pod wskazanym adresem");
                                }
                                current.IsOK = true;

                                break;
                            }
                        case (SetupPageTypes.Testing):
                            {
                                // Only starts the background run. IsOK for this page is set in
                                // backgroundWorkerTesting_RunWorkerCompleted.
                                RunClientTesting();

                                break;
                            }
                        default:
                            {
                                // Page types without a check keep IsOK null but are still saved.
                                break;
                            }
                    }
                    save();
                }
                catch (Exception ex)
                {
                    current.IsOK = false;
                    current.ErrorMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// Returns false without checking anything when the AutoupdateEnabled setting is false.
        /// When it is true, a missing task (Unknown) and a Disabled task throw, and every other
        /// state returns true. PageTesting ignores the return value and relies only on the
        /// exceptions.
        /// </summary>
        protected bool IsAutoupdateEnabledAndValid()
        {
            if (SettingsManager.getConfigValueBool("AutoupdateEnabled")) // autoupdate jest wlaczony
            {
                var taskState = refreshHPStatus(AutoupdateTaskName);
                switch (taskState)
                {
                    case Microsoft.Win32.TaskScheduler.TaskState.Unknown:
                        throw new Exception("Autoaktualizacja nie została utworzona. Wprowadź hasło użytkownika Windows i kliknij 'Utwórz/aktualizuj'.");
                    case Microsoft.Win32.TaskScheduler.TaskState.Disabled:
                        throw new Exception($"Usługa autoaktualizacji jest wyłączona, stan: '{taskState}'");
                    default:
                        {
                            return true;
                        }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the search mode of LoadSqlAndHaspInstance for the Erp, SqlServer and Configuration
        /// pages. The Instance page and all others do nothing here.
        /// </summary>
        private void buttonPageRefresh_Click(object sender, EventArgs e)
        {
            var current = GetCurrentSetupPage;
            if (current != null)
            {
                try
                {
                    switch (current.SetupPageType)
                    {
                        case (SetupPageTypes.Erp):
                            {
                                LoadSqlAndHaspInstance(false, current);
                                break;
                            }
                        case (SetupPageTypes.Instance):
                            {
                                break;
                            }
                        case (SetupPageTypes.SqlServer):
                            {
                                LoadSqlAndHaspInstance(false, current);
                                break;
                            }
                        case (SetupPageTypes.Configuration):
                            {
                                LoadSqlAndHaspInstance(false, current);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Błąd");
                }
            }
        }

        async void LoadDbComboBox()
        {
            List<string> lists = await GetDbNames(comboBoxSQLServerName.Text, textBoxSQLUserID.Text, textBoxSQLPassword.Text,
                comboBoxSQLDatabaseConfiguration.Text, checkBoxSQLTrustedConnection.Checked);
            
            comboBoxSQLDatabaseConfiguration.Items.Clear();
            this.comboBoxSQLDatabaseConfiguration.Items.AddRange(lists.ToArray());

            comboBoxSQLDatabase.Items.Clear();
            this.comboBoxSQLDatabase.Items.AddRange(lists.ToArray());
        }

        Task<List<string>> GetDbNames(string comboBoxSQLServerNameText, string textBoxSQLUserIDText, string textBoxSQLPasswordText, string comboBoxSQLConfigurationDatabaseText, bool checkBoxSQLTrustedConnectionChecked)
        {
            return Task.Factory.StartNew(() =>
            {
                var names = new List<string>();
                using (var db = new AdtOdbc2())
                {
                    db.connect(comboBoxSQLServerNameText, textBoxSQLUserIDText, textBoxSQLPasswordText,
                        comboBoxSQLConfigurationDatabaseText, checkBoxSQLTrustedConnectionChecked);

                    string sql =
                        "select name from sys.databases with(nolock) where name not in ('master', 'tempdb', 'model', 'msdb')";

                    return db.getDataTable(sql).AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            });
        }
        /// <summary>
        /// Writes to the status strip label. The async loaders clear it with an empty string in
        /// their finally blocks.
        /// </summary>
        protected virtual void SetStatus(string statusInfo)
        {
            toolStripStatusLabelStatus.Text = statusInfo;
        }

        /// <summary>
        /// Asks the database service for the setup items of the current SQL connection and fills
        /// three combos from them. The configuration combo gets every item. The database combo gets
        /// only Company items when there are any, otherwise all items. The ERP login combo gets the
        /// users of the selected company database. Failures go to the page when one is given,
        /// otherwise to a message box.
        /// </summary>
        async void RefreshDatabaseCopanyList(SetupPage setupPage, bool testing)
        {
            toolStripStatusLabelStatus.Text = "Szukam bazy firmowej";
            
            try
            {
                var databaseItem = await databaseService.GetSetupDatabaseItem(
                     comboBoxSQLServerName.Text,
                     textBoxSQLUserID.Text,
                     textBoxSQLPassword.Text, 
                     comboBoxSQLDatabase.Text, 
                     comboBoxSQLDatabaseConfiguration.Text, 
                     checkBoxSQLTrustedConnection.Checked, 
                     testing);
               
                comboBoxSQLDatabaseConfiguration.Items.Clear();
                this.comboBoxSQLDatabaseConfiguration.Items.AddRange(databaseItem.ToArray());

                //baza firmowa
                comboBoxSQLDatabase.Items.Clear();
                if (databaseItem.Any(a => a.SetupDatabaseItemType == SetupDatabaseItemTypes.Company))
                {
                    this.comboBoxSQLDatabase.Items.AddRange(
                        databaseItem.Where(a => a.SetupDatabaseItemType == SetupDatabaseItemTypes.Company)
                            .ToArray());

                    if (String.IsNullOrWhiteSpace(comboBoxSQLDatabase.Text) && comboBoxSQLDatabase.Items.Count > 0)
                    {
                        // Choosing the first company raises SelectedIndexChanged, which copies its
                        // ERP company name into the ERP database box. It also raises TextChanged,
                        // which recomputes the folders.
                        comboBoxSQLDatabase.SelectedItem = comboBoxSQLDatabase.Items[0];
                    }

                    // Only company items with a non-blank ERP company name are listed as ERP
                    // databases.
                    comboBoxERPDatabase.Items.Clear();
                    this.comboBoxERPDatabase.Items.AddRange(databaseItem.Where(a =>
                            a.SetupDatabaseItemType == SetupDatabaseItemTypes.Company &&
                            !string.IsNullOrWhiteSpace(a.CompanyDataBaseName))
                        .Select(a => a.CompanyDataBaseName).ToArray());
                    }
                else
                {
                    // With no Company items, every item goes into the database combo and the ERP
                    // database list keeps its old entries.
                    this.comboBoxSQLDatabase.Items.AddRange(databaseItem.ToArray());
                }

                if (!string.IsNullOrWhiteSpace(comboBoxSQLDatabase.Text))
                {
                    // The match on the SQL database name ignores case, so "firma" finds "FIRMA".
                    var dataItem = databaseItem.FirstOrDefault(a => a.SqlDataBaseName.Equals(comboBoxSQLDatabase.Text, StringComparison.CurrentCultureIgnoreCase));
                    
                    // The login list is replaced only when the matched database has users;
                    // otherwise the previous logins stay.
                    if (dataItem != null && dataItem.CompanyUsers != null && dataItem.CompanyUsers.Count > 0)
                    {
                        comboBoxERPLogin.Items.Clear();
                        this.comboBoxERPLogin.Items.AddRange(dataItem.CompanyUsers.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                if (setupPage != null)
                {
                    setupPage.IsOK = false;
                    setupPage.ErrorMessage = ex.Message;
                }
                else
                {
                    MessageBox.Show(ex.ToString(), "Błąd");
                }
            }
            finally
            {
                SetStatus("");
            }
        }

        /// <summary>
        /// Fills the ERP path combo and auto-selects a single result, which also shows its version
        /// through comboBoxERPPath_SelectedIndexChanged. Any exception is swallowed and the combo
        /// is left as it was.
        /// </summary>
        async void RefreshErpDirectoryList()
        {
            try
            {
                var list = await _erpInfoService.GetSystem(true);
                comboBoxERPPath.Items.Clear();
                this.comboBoxERPPath.Items.AddRange(list.ToArray());
                if (comboBoxERPPath.Items.Count == 1)
                {
                    comboBoxERPPath.SelectedItem = comboBoxERPPath.Items[0];
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The network enumeration runs on a pool thread through GetSqlInstance. A null or empty
        /// result leaves the server combo untouched. If backgroundWorker2 is still busy,
        /// RunWorkerAsync throws InvalidOperationException, which is reported like any other
        /// failure below.
        /// </summary>
        async void RefreshServerList(SetupPage setupPage, bool testing)
        {
            try
            {
                this.SetStatus("Odświeżam listę serwerów...");
                sqlServerList = await GetSqlInstance();
                if (sqlServerList != null && sqlServerList.Count > 0)
                {
                    this.backgroundWorker2.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                if (setupPage != null)
                {
                    setupPage.IsOK = false;
                    setupPage.ErrorMessage = ex.Message;
                }
                else
                {
                    MessageBox.Show(ex.ToString(), "Błąd");
                }
            }
        }

        /// <summary>
        /// Runs after backgroundWorker2 completes and copies the latest server list into the combo.
        /// Any failure here, such as a list reset to null meanwhile, is swallowed.
        /// </summary>
        protected virtual void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                comboBoxSQLServerName.Items.Clear();
                this.comboBoxSQLServerName.Items.AddRange(sqlServerList.ToArray());
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty or null result leaves the combo untouched. A non-blank address, such as one
        /// loaded from the settings, is kept; only a blank one takes the first default. Setting the
        /// text also updates WebServiceUrl through TextChanged.
        /// </summary>
        async void RefreshDefaultSOAPAddresses(SetupPage setupPage, bool testing)
        {
            var addresses = await _erpInfoService.GetDefaultSOAPAddresses();
            if (addresses != null && addresses.Count > 0)
            {
                comboBoxSoapAddress.Items.Clear();
                this.comboBoxSoapAddress.Items.AddRange(addresses.ToArray());


                if (String.IsNullOrWhiteSpace(comboBoxSoapAddress.Text))
                {
                    comboBoxSoapAddress.Text = addresses.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Joins the pattern and the subfolder, then fills the known placeholders. With pattern
        /// "D:\Data\{DataBaseName}", database "FIRMA" and subfolder "RecivedXML" the result is
        /// "D:\Data\FIRMA\RecivedXML". With instance false, "{InstanceName}" becomes empty, and the
        /// doubled backslash it leaves is collapsed to one. Unknown placeholders stay and
        /// checkDirectory rejects them.
        /// </summary>
        protected string GetDirectoryData(string subDirectory, bool instance)
        {
            var directory = Path.Combine(textBoxFolderDataFormat.Text, subDirectory);
            if (directory.Contains("{"))
            {
                return directory
                        .Replace("{DataBaseName}", comboBoxSQLDatabase.Text)
                        .Replace("{ErpDataBaseName}", comboBoxERPDatabase.Text)
                        .Replace("{InstanceName}", instance ?  comboBoxInstanceName.Text : "")
                        .Replace(@"\\", @"\")   ;
            }
            else
            {
                // Without a '{' the combined path is returned as is; an empty pattern yields just
                // the relative subfolder name.
                return directory;
            }
        }

        /// <summary>
        /// Called when the pattern, the SQL database name or the instance name changes, so the
        /// read-only folder boxes always show the current derivation.
        /// </summary>
        protected virtual void RefreshFolders()
        {
            textBoxRecivedBadFolder.Text = GetDirectoryData("RecivedXML\\Bad", true);
            textBoxRecivedFolder.Text = GetDirectoryData("RecivedXML", true);
            textBoxRecivedLoadedFolder.Text = GetDirectoryData("RecivedXML\\Loaded", true);
            textBoxArticlePackageTempFolder.Text = GetDirectoryData("ArticlePackage", true);
            textBoxCustomerPackageTempFolder.Text = GetDirectoryData("CustomerPackage", true);
        }

        /// <summary>
        /// testing false means search mode, which refreshes lists and looks for the ERP folder.
        /// testing true means verification of the given page, setting IsOK true or recording the
        /// failure on it. The status text is cleared in finally, even after the early return for a
        /// null page.
        /// </summary>
        async void LoadSqlAndHaspInstance(bool testing, SetupPage setupPage)
        {
            try
            {
                if (setupPage == null)
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(comboBoxSQLServerName.Text))
                {
                    // Started without await, so the company list refresh runs alongside the steps
                    // below. Its own failures are also written to this page and can arrive after
                    // IsOK is set here.
                    RefreshDatabaseCopanyList(setupPage, testing);
                }

                if (!testing)
                {
                    if (setupPage.SetupPageType == SetupPageTypes.SqlServer ||
                        setupPage.SetupPageType == SetupPageTypes.Configuration)
                    {
                        if (!String.IsNullOrWhiteSpace(comboBoxSQLDatabase.Text))
                        {
                            SetStatus("Pobieram dane z bazy");
                            // Empty in this class; it is the hook for loading further data once a
                            // database is chosen.
                            LoadDBData();
                        }
                    }
                }

                // The ERP folder search only runs when the path combo has no items yet.
                if (!testing && setupPage.SetupPageType == SetupPageTypes.Erp && comboBoxERPPath.Items.Count == 0)
                {
                    bool findErpPath = true;
                    
                    if (!string.IsNullOrWhiteSpace(comboBoxERPPath.Text))
                    {
                        // The text may hold several paths separated by ';', as in "C:\A;D:\B". One
                        // existing path is enough to skip the search.
                        foreach (var p in comboBoxERPPath.Text.Split(';'))
                        {
                            if (Directory.Exists(p))
                            {
                                findErpPath = false;                                
                            }
                        }
                    }
                    if (findErpPath)
                    {
                        SetStatus("Szukam katalogu erp");
                        var list = await _erpInfoService.GetSystem(false);
                        comboBoxERPPath.Items.Clear();
                        this.comboBoxERPPath.Items.AddRange(list.ToArray());
                        if (String.IsNullOrWhiteSpace(comboBoxERPPath.Text) && comboBoxERPPath.Items.Count == 1)
                        {
                            comboBoxERPPath.SelectedItem = comboBoxERPPath.Items[0];
                        }
                    }
                }

                if (testing)
                {
                    if (setupPage.SetupPageType == (SetupPageTypes.Configuration))
                    {
                        // Empty here. An override that throws fails the Configuration page through
                        // the catch below.
                        CheckConfigurationSettings();
                        
                        if (!String.IsNullOrWhiteSpace(comboBoxArticleGroupName.Text))
                        {
                            // The connection string must be set before the group lookup, which
                            // runs against that database.
                            databaseService.SetConnectionString(comboBoxSQLServerName.Text,
                                textBoxSQLUserID.Text,
                                textBoxSQLPassword.Text,
                                comboBoxSQLDatabase.Text, checkBoxSQLTrustedConnection.Checked,
                                comboBoxSQLDatabaseConfiguration.Text);

                            // A group name that does not resolve to a GID in the company database
                            // fails the page.
                            if (!databaseService.GetGroupGidNumerNullable(comboBoxArticleGroupName.Text).HasValue)
                            {
                                throw new Exception("Nieprawidłowa grupa");
                            }
                        }

                        // With confirmCreate true every missing folder is created silently, so
                        // this either passes or throws.
                        if (checkDirectories(true))
                        {
                            setupPage.IsOK = true;
                        }
                    }
                    else if (setupPage.SetupPageType == (SetupPageTypes.SqlServer))
                    {
                        if (!String.IsNullOrWhiteSpace(comboBoxSQLDatabase.Text))
                        {
                            SetStatus("Weryfikacja bazy sql");

                            using (var db = new AdtOdbc2())
                            {
                                db.connect(comboBoxSQLServerName.Text,
                                    textBoxSQLUserID.Text,
                                    textBoxSQLPassword.Text,
                                    comboBoxSQLDatabase.Text, checkBoxSQLTrustedConnection.Checked);

                                // One row is read from cdn.TwrKarty and discarded. The page passes
                                // only if the connection and the query succeed.
                                var sql = "select top 1 * from cdn.TwrKarty WITH(NOLOCK) /*WelbelioOptimaWebservice TESTING*/";
                                db.getDataTable(sql);

                                setupPage.IsOK = true;
                            }
                        }
                        else
                        {
                            throw new Exception("Wybierz bazę firmową");
                        }
                    }
                    else if (setupPage.SetupPageType == (SetupPageTypes.Erp))
                    {
                        SetStatus("Weryfikacja ustawien ERP");

                        bool ErpDirExisted = false;
                        bool minimalVersion = false;
                        // The page passes only if at least one ';'-separated path exists and a
                        // matching version is found. The version comes from the selected combo
                        // item or, for typed text naming one existing folder, from a lookup by
                        // that path. It must equal ConnectErpVersion unless that is empty.
                        foreach (var p in comboBoxERPPath.Text.Split(';'))
                        {
                            if (Directory.Exists(p))
                            {
                                var setupSystemInfo = comboBoxERPPath.SelectedItem as SetupSystemInfo;
                                if (setupSystemInfo == null && Directory.Exists(comboBoxERPPath.Text))
                                {
                                    // ERP path taken not from combo items list
                                    setupSystemInfo = _erpInfoService.GetSetupSystemInfoByPath(comboBoxERPPath.Text);
                                }

                                if (setupSystemInfo != null)
                                {
                                    if (setupSystemInfo.Version == ConnectErpVersion || String.IsNullOrEmpty(ConnectErpVersion))
                                    {
                                        minimalVersion = true;
                                    }
                                }
                                ErpDirExisted = true;
                            }
                        }
                        
                        if (!ErpDirExisted)
                        {
                            throw new Exception("Wskazany katalog nie istnieje");
                        }

                        if (!minimalVersion)
                        {
                            throw new Exception("Wersja erp jest inna niż programu");
                        }

                        // Empty in this class; an override that throws fails the ERP page.
                        CheckModules();

                        // The settings are saved first so the worker started below reads the
                        // values being tested.
                        save();

                        Process myProcess;

                        // The worker is started with the argument "TESTLOGIN" and replies over a
                        // named pipe whose name is built from the configured format and the new
                        // process id.
                        myProcess = Process.Start(_settingsService.XmlLoaderWorkerName, "TESTLOGIN");

                        // A static property, so the 20-second pipe timeout also stays in effect
                        // for later Recive calls made by this process.
                        ProcessCommunication.PipeReciveTimeOutSec = 20;
                        string msg = string.Empty;
                        ProcessCommunication.Recive(string.Format(_settingsService.XmlLoaderWorkerPipeName, myProcess.Id), out msg);

                        // Any reply other than exactly "OK", including an empty one after the
                        // timeout, fails the page and shows the worker's reply.
                        if (msg != "OK")
                        {
                            throw new Exception(string.Format("Błąd workera '{0}'", msg));
                        }


                        setupPage.IsOK = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (setupPage != null)
                {
                    setupPage.IsOK = false;
                    setupPage.ErrorMessage = ex.Message;
                }
                else
                {
                    MessageBox.Show(ex.ToString(), "Błąd");
                }
            }
            finally
            {
                SetStatus("");
            }
        }

        /// <summary>
        /// Empty in this class; it runs during the ERP verification after the folder and version
        /// checks.
        /// </summary>
        protected virtual void CheckModules()
        {

        }

        /// <summary>
        /// Empty in this class; it runs first in the Configuration verification.
        /// </summary>
        protected virtual void CheckConfigurationSettings()
        {
            
        }

        /// <summary>
        /// Runs the SQL Server network enumeration on a pool thread and returns null when nothing
        /// answers. Columns 0 and 1 are server and instance name: "SRV01" with "SQLEXPRESS" gives
        /// "SRV01\SQLEXPRESS", and a blank instance gives just "SRV01".
        /// </summary>
        static Task<List<string>> GetSqlInstance()
        {
            return Task<List<String>>.Factory.StartNew(() =>
            {
                // Retrieve the enumerator instance and then the data.
                DataTable table = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
                if (table == null || table.Rows.Count == 0)
                    return null;

                List<string> result = new List<string>();
                foreach (DataRow r in table.Rows)
                {
                    result.Add(String.Format("{0}{1}", r[0].ToString(),
                        String.IsNullOrWhiteSpace(r[1].ToString()) ? "" : "\\" + r[1].ToString()));
                }

                return result;
            }
               );
        }

        /// <summary>
        /// Windows authentication needs no SQL login, so the user and password boxes are disabled
        /// while it is checked.
        /// </summary>
        private void checkBoxSQLTrustedConnection_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSQLUserID.Enabled = !checkBoxSQLTrustedConnection.Checked;
            textBoxSQLPassword.Enabled = !checkBoxSQLTrustedConnection.Checked;
        }

        /// <summary>
        /// Only a selected SetupDatabaseItem with a non-blank ERP company name changes the ERP
        /// database. Typed text or plain string items leave it unchanged.
        /// </summary>
        private void comboBoxSQLDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = comboBoxSQLDatabase.SelectedItem as SetupDatabaseItem;
            if (item != null)
            {
                if (!string.IsNullOrWhiteSpace(item.CompanyDataBaseName))
                {
                    this.comboBoxERPDatabase.Text = item.CompanyDataBaseName;
                }
            }
        }

        /// <summary>
        /// Saves, then moves both the tab control and the wizard to the Testing page before the run
        /// starts. A run already in progress is not restarted.
        /// </summary>
        private void buttonRunTesting_Click(object sender, EventArgs e)
        {
            save();
            tabControlMain.SelectedTab = tabPageTesting;

            SetupMoveTesting();
            RunClientTesting();
        }

        private void radioButtonIsSandboxNo_CheckedChanged(object sender, EventArgs e)
        {
            CalculateInstanceName();
        }

        private void radioButtonIsSandboxYes_CheckedChanged(object sender, EventArgs e)
        {
            CalculateInstanceName();
        }

        /// <summary>
        /// Fills the instance name only while it is blank, so switching environments later never
        /// renames it. Database "FIRMA" gives "FIRMA_PROD" when production is chosen, "FIRMA_TEST"
        /// for the other option and "FIRMA_" when neither radio is checked.
        /// </summary>
        private void CalculateInstanceName()
        {
            if (string.IsNullOrWhiteSpace(comboBoxInstanceName.Text))
            {
                comboBoxInstanceName.Text = $"{comboBoxSQLDatabase.Text}_{(radioButtonIsSandboxNo.Checked ? "PROD" : radioButtonIsSandboxYes.Checked ? "TEST" : "")}";
            }

        }

        /// <summary>
        /// A different configuration database can give a different set of company databases and
        /// users, so the lists are rebuilt for the current page.
        /// </summary>
        private void comboBoxSQLDatabaseConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDatabaseCopanyList(GetCurrentSetupPage, false);
        }

        /// <summary>
        /// The slow network enumeration only starts when the list is opened while still empty.
        /// </summary>
        private void comboBoxSQLServerName_DropDown(object sender, EventArgs e)
        {
            if (comboBoxSQLServerName.Items.Count == 0)
            {
                RefreshServerList(GetCurrentSetupPage, false);
            }
        }

        private void textBoxFolderDataFormat_TextChanged(object sender, EventArgs e)
        {
            RefreshFolders();
        }
        
        private void comboBoxSQLDatabase_TextChanged(object sender, EventArgs e)
        {
            RefreshFolders();
        }

        /// <summary>
        /// The instance name feeds both the derived folders and the scheduled task names, so both
        /// are recomputed.
        /// </summary>
        private void comboBoxInstanceName_TextChanged(object sender, EventArgs e)
        {
            RefreshFolders();
            RefreshSchedTaskNames();
        }

        private bool ChekWebServiceByUrl()
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(WebServiceUrl))
                {
                    var url = new UriBuilder(WebServiceUrl);
                    if (checkBoxForTestsLocalAddress.Checked)
                    {
                        url.Host = "localhost";
                    }

                    var webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url.Uri);

                    if (checkBoxHTTPSMode.Checked)
                    {
                        var certificatePath = textBoxHTTPSCertificate.Text;
                        // Set on this request only. The server certificate is accepted when the
                        // normal validation reports no errors, or when it is the same certificate
                        // as the configured file.
                        webRequest.ServerCertificateValidationCallback = (s, cert, chain, error) =>
                            ValidateRemoteCertificate(s, cert, chain, error) || MatchesCertificateFile(cert, certificatePath);
                    }
                    if (((System.Net.HttpWebResponse)webRequest.GetResponse()).StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return true;
                    }
                }
            }
            catch (System.Net.WebException)
            {

            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Accepts only certificates for which the framework reported no chain, name or
        /// availability errors.
        /// </summary>
        private static bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Compares the SHA-1 hash strings of the presented certificate and the certificate file,
        /// ignoring case. A missing file or blank path returns false. A file that cannot be opened
        /// without a password throws CryptographicException, which also returns false.
        /// </summary>
        private static bool MatchesCertificateFile(X509Certificate cert, string certificatePath)
        {
            if (cert == null || string.IsNullOrWhiteSpace(certificatePath) || !File.Exists(certificatePath))
            {
                return false;
            }

            try
            {
                using (var expected = new X509Certificate2(certificatePath))
                {
                    return string.Equals(cert.GetCertHashString(), expected.GetCertHashString(), StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the typed address through the shell, so an http or https address opens in the
        /// default browser.
        /// </summary>
        private void buttonWSState_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(comboBoxSoapAddress.Text))
            {
                System.Diagnostics.Process.Start(comboBoxSoapAddress.Text);
            }
        }

        /// <summary>
        /// Together with the SelectedIndexChanged handler, keeps the static URL equal to whatever
        /// the combo shows.
        /// </summary>
        private void textBoxSoapAddress_TextChanged(object sender, EventArgs e)
        {
            WebServiceUrl = comboBoxSoapAddress.Text;
        }

        /// <summary>
        /// Does nothing while a run is still busy. Otherwise the log is cleared before the new run
        /// starts.
        /// </summary>
        private void RunClientTesting()
        {
            if (!backgroundWorkerTesting.IsBusy)
            {
                textBoxTestingLog.Clear();
                backgroundWorkerTesting.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a pool thread. RunTesting must send all UI output through ReportProgress, whose
        /// handler runs on the UI thread.
        /// </summary>
        private void backgroundWorkerTesting_DoWork(object sender, DoWorkEventArgs e)
        {
            RunTesting(this.backgroundWorkerTesting);
        }

        /// <summary>
        /// UserState is either an Exception, logged as an error line, or a string, logged as plain
        /// text. The list box is rebound from null because the plain List does not notify it of
        /// changed items.
        /// </summary>
        private void backgroundWorkerTesting_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var ex = e.UserState as Exception;
            if (ex != null)
            {
                AddTestingLog(ex);
            }

            var text = e.UserState as string;
            if (text != null)
            {
                AddTestingLog(text, false);
            }

            listBox1.DataSource = null;
            listBox1.DataSource = ItemTestingList;
        }

        private void AddTestingLog(Exception ex)
        {
            AddTestingLog(ex.Message, true);
        }
        /// <summary>
        /// Each entry is one line: the current time in the current culture, then " - BŁĄD" for
        /// errors, then " - " and the text. ScrollToCaret keeps the newest line visible.
        /// </summary>
        private void AddTestingLog(string text, bool isError = false)
        {
            textBoxTestingLog.AppendText(DateTime.Now.ToString());
            if (isError)
                textBoxTestingLog.AppendText(" - BŁĄD");

            textBoxTestingLog.AppendText(String.Format(" - {0}", text));
            textBoxTestingLog.AppendText(Environment.NewLine);

            textBoxTestingLog.ScrollToCaret();
        }

        /// <summary>
        /// Counts Error results across every item in the list, enabled or not. Any error fails the
        /// Testing page with the count; none passes it with an empty message.
        /// </summary>
        private void backgroundWorkerTesting_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AddTestingLog("Zakończono", false);

            var setupPage = SetupPageList.FirstOrDefault(a => a.SetupPageType == SetupPageTypes.Testing);
            if (setupPage != null)
            {
                var errorCount = ItemTestingList.Count(a => a.ItemTestingResultType == ItemTestingResultTypes.Error);

                if (errorCount > 0)
                {
                    setupPage.IsOK = false;
                    setupPage.ErrorMessage = String.Format("Liczba błędów: {0}", errorCount);
                }
                else
                {
                    setupPage.IsOK = true;
                    setupPage.ErrorMessage = String.Empty;
                }
            }

            listBox1.DataSource = null;
            listBox1.DataSource = ItemTestingList;
        }

        /// <summary>
        /// The selected test is bound to the response and error text boxes on the details tab. A
        /// null selection keeps the previous item shown.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = listBox1.SelectedItem as SetupPageItemTesting;

            if (item != null)
            {
                bindingSourceTestingItem.DataSource = item;
            }
        }

        private void pictureBox3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://talderix.example/");
        }

        /// <summary>
        /// Only items found by the ERP info service carry a version; a typed path clears the label.
        /// </summary>
        private void comboBoxERPPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            var setupSystemInfo = ((ComboBox)sender).SelectedItem as SetupSystemInfo;
            if (setupSystemInfo != null)
            {
                this.labelFolderErpVersion.Text = setupSystemInfo.Version;
            }
            else
            {
                this.labelFolderErpVersion.Text = string.Empty;
            }
        }

        private void comboBoxSoapAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            WebServiceUrl = comboBoxSoapAddress.Text;
        }

        /// <summary>
        /// The base form loads only the common keys.
        /// </summary>
        protected virtual void LoadSettings()
        {
            LoadSettingsCommon();
        }

        /// <summary>
        /// Reads each key into its control. Setting a control can fire its handlers: the pattern
        /// and instance name recompute folders and task names, and the HTTPS box checks the
        /// certificate file.
        /// </summary>
        protected void LoadSettingsCommon()
        {
            SettingsManager.initialize(_settingsService.SettingsFileName);

            comboBoxSQLServerName.Text = SettingsManager.getConfigValueString("SQLServerName");
            textBoxSQLUserID.Text = SettingsManager.getConfigValueString("SQLUserID");
            comboBoxSQLDatabase.Text = SettingsManager.getConfigValueString("SQLDatabase");
            comboBoxSQLDatabaseConfiguration.Text = SettingsManager.getConfigValueString("SQLDatabaseConfiguration");
            textBoxSQLPassword.Text = SettingsManager.getConfigValueString("SQLPassword");
            checkBoxSQLTrustedConnection.Checked = SettingsManager.getConfigValueBool("SQLTrustedConnection");

            // Stored as "login password" pairs joined by ';'. Entries without a space are skipped,
            // and only the first two space-separated parts are used. Rows are appended to any
            // already in the grid.
            List<String> logins = SettingsManager.getConfigValueSemicolonStringList("LoginAndPass");
            if (logins != null && logins.Count > 0)
            {
                foreach (string login in logins)
                {
                    if (login.Length > 0 && login.Contains(' '))
                    {
                        string[] parts = login.Split(' ');

                        dataGridViewUsers.Rows.Add(parts[0], parts[1]);
                    }
                }
            }

            numericUpDownArticlesXmlMaxItemsCount.Value = SettingsManager.getConfigValueInt("ArticlesXmlMaxItemsCount");
            numericUpDownArticlesQuantityXmlMaxItemsCount.Value =
                SettingsManager.getConfigValueInt("ArticlesQuantityXmlMaxItemsCount");

            comboBoxArticleGroupName.Text = SettingsManager.getConfigValueString("articleGroupName");
            checkBoxArticleSubGroup.Checked = SettingsManager.getConfigValueBool("articleSubGroup");

            checkBoxSaveSqlQuery.Checked = SettingsManager.getConfigValueBool("SaveSqlQuery");

            this.comboBoxSoapAddress.Text = SettingsManager.getConfigValueString("SoapAddress");
            comboBoxInstanceName.Text = SettingsManager.getConfigValueString("InstanceName");
            // A missing IsSandbox setting reads as false, so the production radio ends up checked.
            radioButtonIsSandboxYes.Checked = SettingsManager.getConfigValueBoolNullable("IsSandbox").GetValueOrDefault();
            radioButtonIsSandboxNo.Checked = !this.radioButtonIsSandboxYes.Checked;

            textBoxRecivedFolder.Text = SettingsManager.getConfigValueString("RecivedFolder");
            textBoxRecivedBadFolder.Text = SettingsManager.getConfigValueString("RecivedBadFolder");
            textBoxRecivedLoadedFolder.Text = SettingsManager.getConfigValueString("RecivedLoadedFolder");
            textBoxArticlePackageTempFolder.Text = SettingsManager.getConfigValueString("ArticlePackageTempFolder");
            textBoxFolderDataFormat.Text = SettingsManager.getConfigValueString("FolderDataFormat");

            this.checkBoxForTestsLocalAddress.Checked = SettingsManager.getConfigValueBool("ForTestsLocalAddress");

            comboBoxarticleGroupName_GetCustomerListByNIP.Text = SettingsManager.getConfigValueString("articleGroupName_GetCustomerListByNIP");
            checkBoxCustomerSubGroup.Checked = SettingsManager.getConfigValueBool("CustomerSubGroup");
            textBoxCustomerPackageTempFolder.Text = SettingsManager.getConfigValueString("CustomerPackageTempFolder");

            numericUpDownCustomerXmlMaxItemsCount.Value = SettingsManager.getConfigValueInt("CustomerXmlMaxItemsCount");
            var timeout = SettingsManager.getConfigValueInt("CustomerPackageTimeOutInSec");
            // A stored value below 60, including a missing one read as 0, is shown as 360 seconds.
            // 30 becomes 360, while 600 stays 600.
            numericUpDownCustomerPackageTimeOutInSec.Value = timeout < 60 ? 360 : timeout;

            this.tbExtraWhereCondition.Text = SettingsManager.getConfigValueString("GetSalesOrderList2_ExtraWhereCondition");
            this.textBoxHTTPSCertificate.Text = SettingsManager.getConfigValueString("HTTPSCertificate");
            // Loaded after the certificate path so the CheckedChanged handler tests the loaded
            // file. If that file no longer exists, the handler unchecks HTTPS again.
            this.checkBoxHTTPSMode.Checked = SettingsManager.getConfigValueBool("HTTPSMode");
        }

        /// <summary>
        /// The settings store is initialized on the settings file before any value is written.
        /// </summary>
        protected virtual void SaveSettings()
        {
            SettingsManager.initialize(_settingsService.SettingsFileName);
            SaveSettingsCommon();
            SettingsManager.saveSettings();
        }

        protected void SaveSettingsCommon()
        {
            SettingsManager.setConfigValueString("SQLServerName", comboBoxSQLServerName.Text);
            SettingsManager.setConfigValueString("SQLUserID", textBoxSQLUserID.Text);
            SettingsManager.setConfigValueString("SQLDatabase", comboBoxSQLDatabase.Text);
            SettingsManager.setConfigValueString("SQLDatabaseConfiguration", comboBoxSQLDatabaseConfiguration.Text);
            SettingsManager.setConfigValueString("SQLPassword", textBoxSQLPassword.Text);
            SettingsManager.setConfigValueBool("SQLTrustedConnection", checkBoxSQLTrustedConnection.Checked);

            // Rows whose login cell is null are skipped. The rest become "login password" joined
            // by ';', e.g. "ws1 pass1;ws2 pass2". A null password leaves "login " with a trailing
            // space, which LoadSettingsCommon still splits into the login and an empty password.
            var loginAndHasla = string.Join(";", dataGridViewUsers.Rows.Cast<DataGridViewRow>().Where(kp => kp.Cells[0].Value != null).Select(kp => string.Format("{0} {1}", kp.Cells[0].Value, kp.Cells[1].Value)));
            SettingsManager.setConfigValueString("LoginAndPass", loginAndHasla);

            SettingsManager.setConfigValueBool("articleSubGroup", checkBoxArticleSubGroup.Checked);
            SettingsManager.setConfigValueString("articleGroupName", comboBoxArticleGroupName.Text);

            SettingsManager.setConfigValueString("SoapAddress", comboBoxSoapAddress.Text);
            SettingsManager.setConfigValueString("InstanceName", comboBoxInstanceName.Text);
            SettingsManager.setConfigValueBool("IsSandbox", this.radioButtonIsSandboxYes.Checked);

            SettingsManager.setConfigValueBool("ForTestsLocalAddress", checkBoxForTestsLocalAddress.Checked);
            SettingsManager.setConfigValueString("FolderDataFormat", textBoxFolderDataFormat.Text);

            SettingsManager.setConfigValueString("RecivedFolder", textBoxRecivedFolder.Text);
            SettingsManager.setConfigValueString("RecivedBadFolder", textBoxRecivedBadFolder.Text);
            SettingsManager.setConfigValueString("RecivedLoadedFolder", textBoxRecivedLoadedFolder.Text);
            SettingsManager.setConfigValueString("ArticlePackageTempFolder", textBoxArticlePackageTempFolder.Text);

            SettingsManager.setConfigValueInt("ArticlesXmlMaxItemsCount",
                Convert.ToInt32(numericUpDownArticlesXmlMaxItemsCount.Value));
            SettingsManager.setConfigValueInt("ArticlesQuantityXmlMaxItemsCount",
                Convert.ToInt32(numericUpDownArticlesQuantityXmlMaxItemsCount.Value));

            SettingsManager.setConfigValueBool("SaveSqlQuery", checkBoxSaveSqlQuery.Checked);

            SettingsManager.setConfigValueString("articleGroupName_GetCustomerListByNIP", comboBoxarticleGroupName_GetCustomerListByNIP.Text);
            SettingsManager.setConfigValueBool("CustomerSubGroup", checkBoxCustomerSubGroup.Checked);
            SettingsManager.setConfigValueString("CustomerPackageTempFolder", textBoxCustomerPackageTempFolder.Text);

            SettingsManager.setConfigValueInt("CustomerXmlMaxItemsCount",
                Convert.ToInt32(numericUpDownCustomerXmlMaxItemsCount.Value));
            // The timeout is saved as shown. Clamping values below 60 to 360 happens only when
            // settings are loaded.
            SettingsManager.setConfigValueInt("CustomerPackageTimeOutInSec",
                Convert.ToInt32(numericUpDownCustomerPackageTimeOutInSec.Value));

            SettingsManager.setConfigValueString("GetSalesOrderList2_ExtraWhereCondition", this.tbExtraWhereCondition.Text);

            SettingsManager.setConfigValueString("HTTPSCertificate", textBoxHTTPSCertificate.Text);
            SettingsManager.setConfigValueBool("HTTPSMode", this.checkBoxHTTPSMode.Checked);

            SettingsManager.saveSettings();
        }

        /// <summary>
        /// Empty in this class; search mode calls it for the SqlServer and Configuration pages once
        /// a database is chosen.
        /// </summary>
        protected virtual void LoadDBData()
        {
        }

        #region Taki prototype

        /// <summary>
        /// Seven pages with Order 1 to 7: SQL, ERP, instance, web service, configuration, schedule,
        /// tests. Order alone drives Next and Prev. CanGoPrev false on the first page and CanGoNext
        /// false on the last keep those buttons disabled through their bindings.
        /// </summary>
        public virtual List<SetupPage> GetSetupPageList()
        {
            return new List<SetupPage>()
            {
                new SetupPage()
                {
                    Order = 1,
                    SetupPageType = SetupPageTypes.SqlServer,
                    Title = "SQL Database",
                    Description = "Połączenie do bazy danych",
                    TabPage = tabPageSqlServer,
                    CanGoPrev = false,
                    CanGoNext = null,
                    CanSearch = true
                },

                new SetupPage()
                {
                    Order = 2,
                    SetupPageType = SetupPageTypes.Erp,
                    Title = "ERP",
                    Description = "Połączenie do ERP",
                    TabPage = tabPageErp,
                    CanGoNext = null,
                    CanGoPrev = true,
                    CanSearch = true,
                },

                new SetupPage()
                {
                    Order = 3,
                    SetupPageType = SetupPageTypes.Instance,
                    Title = "Instancja",
                    Description = "Instancja konfiguracji",
                    TabPage = tabPageInstance,
                    CanGoPrev = true,
                    CanGoNext = null,
                    CanSearch = true,
                },

                new SetupPage()
                {
                    Order = 4, SetupPageType = SetupPageTypes.WebService,
                    Title = "WebService",
                    Description = "Dostęp do webservice",
                    TabPage = tabPageWS,
                    CanGoNext = null,
                    CanGoPrev = true,
                },

                new SetupPage()
                {
                    Order = 5,
                    SetupPageType = SetupPageTypes.Configuration,
                    Title = "Ustawienia",
                    Description = "Reguły działania webservice",
                    TabPage = tabPageConfiguration,
                    CanGoNext = null,
                    CanGoPrev = true,
                    CanSearch = true
                },

                new SetupPage()
                {
                    Order = 6,
                    SetupPageType = SetupPageTypes.Schedule,
                    Title = "Harmonogram",
                    Description = "Dodaj WebService do harmonogramu zadań",
                    TabPage = tabPageSched,
                    CanGoNext = null,
                    CanGoPrev = true
                },

                new SetupPage()
                {
                    Order = 7,
                    SetupPageType = SetupPageTypes.Testing,
                    Title = "Testy",
                    Description = "Przetestuj kondycje webservice",
                    TabPage = tabPageTesting,
                    CanGoNext = false,
                    CanGoPrev = true
                },
            };
        }

        /// <summary>
        /// Empty in this class; Load calls it right after the page list is built and before the
        /// first page is shown.
        /// </summary>
        protected virtual void CustomizeConfigurationPagesView() { }

        /// <summary>
        /// Reads and replaces the static list, so a replacement is visible to every form instance
        /// and to the background run.
        /// </summary>
        protected List<SetupPageItemTesting> ItemTestingList
        {
            get
            {
                return _itemTestingList;
            }
            set
            {
                _itemTestingList = value;
            }
        }

        /// <summary>
        /// Runs on the worker thread and loads its own copy of the settings from a new locator's
        /// settings service. Results of enabled items are reset first. For each item, its title is
        /// reported before the test and its ToString() after it, or the exception on failure. Two
        /// reports per item advance the progress counter by 2.
        /// </summary>
        protected virtual void RunTesting(BackgroundWorker backgroundWorkerTesting)
        {
            var settingsService =
                new ServiceLocator().GetService<ISettingsService>();

            SettingsManager.initialize(settingsService.SettingsFileName);
            int progress = 0;

            // ToList takes a snapshot so the ForEach can reset items while filtering.
            ItemTestingList.Where(a => a.IsEnabled).ToList().ForEach(a =>
            {
                a.ItemTestingResultType = ItemTestingResultTypes.Unset;
                a.ErrorMessage = "";
                a.ResponseText = "";
            });

            foreach (var item in ItemTestingList.Where(a => a.IsEnabled))
            {
                try
                {
                    backgroundWorkerTesting.ReportProgress(progress = (progress + 1), item.Title);

                    // The base class only handles Unset, which becomes a warning. Every other type
                    // throws and is recorded as an Error.
                    if (item.ItemTestingType == ItemTestingTypes.Unset)
                    {
                        item.ErrorMessage = "Uruchamiasz niezdefiniowany test z okna bazowego";
                        item.ItemTestingResultType = ItemTestingResultTypes.Warn;
                    }
                    else
                    {
                        throw new Exception(String.Format("Nieobsłużony typ testu '{0}'", item.ItemTestingType.ToString()));
                    }

                    // A test that left its result Unset without throwing counts as OK.
                    if (item.ItemTestingResultType == ItemTestingResultTypes.Unset)
                    {
                        item.ItemTestingResultType = ItemTestingResultTypes.OK;
                    }

                    backgroundWorkerTesting.ReportProgress(progress = (progress + 1), item.ToString());
                }
                catch (Exception ex)
                {
                    item.ItemTestingResultType = ItemTestingResultTypes.Error;
                    item.ErrorMessage = ex.Message;
                    backgroundWorkerTesting.ReportProgress(progress = (progress + 1), ex);
                }
            }
        }

        #endregion Taki prototype

        /// <summary>
        /// Only .pfx files are offered. Cancelling keeps the current path, and the error icon is
        /// cleared either way. Picking a file does not re-check the HTTPS box.
        /// </summary>
        private void buttonHTTPSCertificate_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "WS HTTPS Certificate pfx file dialog";
            ofd.InitialDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase); ;
            ofd.Filter = "*.pfx|*.pfx";
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBoxHTTPSCertificate.Text = ofd.FileName;
            }

            errorProvider.Clear();
        }

        private void checkBoxHTTPSMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHTTPSMode.Checked)
            {
                if (!File.Exists(textBoxHTTPSCertificate.Text))
                {
                    errorProvider.SetError(this.buttonHTTPSCertificate, "Nie znaleziono certyfikatu!");
                    checkBoxHTTPSMode.Checked = false;
                }
                else
                {
                    comboBoxSoapAddress.Text = comboBoxSoapAddress.Text.Replace("http://", "https://");
                    errorProvider.Clear();
                }
            }

            if (!checkBoxHTTPSMode.Checked)
            {
                comboBoxSoapAddress.Text = comboBoxSoapAddress.Text.Replace("https://", "http://");
            }

        }
    }
}

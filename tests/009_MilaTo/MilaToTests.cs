using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using MilaTo.ServiceBase;
using MilaTo.ServiceOptima;
using TalderixSettingsManager;
using TalderixUpdater.Services;
using Xunit;

namespace Tests.MilaTo
{
    // Task Scheduler does not exist here: no test takes a path that reaches it (an update of an instance).
    [CollectionDefinition("MilaTo", DisableParallelization = true)]
    public class MilaToCollection { }

    /// <summary>
    /// Parallel runs are disabled for this collection because Run swaps the process-wide
    /// Console.Out and the tests share static log and settings state.
    /// </summary>
    [Collection("MilaTo")]
    public class MilaToTests : IDisposable
    {
        /// <summary>
        /// File name given to the copied DLL in each instance folder; the instance config is named
        /// Exe plus ".config".
        /// </summary>
        private const string Exe = "WelbelioO!AtomStoreSOAP.exe";
        /// <summary>
        /// Library assemblies with known file versions stand in for installed programs, so no real
        /// install is needed.
        /// </summary>
        private static readonly string Log4netDll = typeof(LogManager).Assembly.Location;            // file version 2.0.12.0
        private static readonly string SchedulerDll = typeof(Microsoft.Win32.TaskScheduler.Task).Assembly.Location; // 2.12.1.0
        /// <summary>
        /// Each test gets its own temp directory, which Dispose deletes along with everything under
        /// it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "milato_" + Guid.NewGuid().ToString("N"));
        private readonly MemoryAppender _log = new MemoryAppender();

        public MilaToTests()
        {
            Directory.CreateDirectory(_dir);
            // Setting ELASTIC_APM_ENABLED to false turns the APM agent off, so running the entry
            // point does not try to report anywhere.
            Environment.SetEnvironmentVariable("ELASTIC_APM_ENABLED", "false");
            // The appender is attached to the repository of the program's own assembly, the one
            // its loggers write to.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Instance).Assembly), _log);
            Run("-h"); // Main registers the services that Instance and InstanceUpdateService take
        }

        public void Dispose()
        {
            _log.Clear();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Calls Main through reflection with the console redirected. The finally block restores
        /// the real console even when Main throws. Exceptions from Main reach the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                typeof(Instance).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        /// <summary>
        /// Renders each captured event as its level followed by its message, one event per line,
        /// for Contains checks.
        /// </summary>
        private string Logged => string.Join("\n", _log.GetEvents().Select(e => e.Level + " " + e.RenderedMessage));

        /// <summary>An instance folder: the web service exe (file version 2.0.12.0), its config, and an ERP folder with the given DLL.</summary>
        private string MakeInstance(string folder, string name, bool autoupdate, string erpDll)
        {
            string path = Path.Combine(_dir, folder);
            // The ERP folder sits beside the instance folder, not inside it, and is named after
            // the instance so that several instances do not collide.
            string optima = Path.Combine(_dir, "optima_" + name);
            Directory.CreateDirectory(path);
            File.Copy(Log4netDll, Path.Combine(path, Exe));
            if (erpDll != null)
            {
                // ERP versions are read from this interop file. When erpDll is null the folder is
                // not created, and the instance has no ERP version.
                string dll = Path.Combine(optima, @"Interop\ICDNBase.dll");
                Directory.CreateDirectory(Path.GetDirectoryName(dll));
                File.Copy(erpDll, dll);
            }
            // The config carries the three settings the updater reads from the
            // WebService.SettingsMain group, all serialized as strings.
            new XDocument(new XElement("configuration", new XElement("applicationSettings", new XElement("WebService.SettingsMain",
                Setting("InstanceName", name), Setting("AutoupdateEnabled", autoupdate.ToString()), Setting("OptimaPath", optima)))))
                .Save(Path.Combine(path, Exe + ".config"));
            return path;
        }

        private static XElement Setting(string name, string value)
        {
            return new XElement("setting", new XAttribute("name", name), new XAttribute("serializeAs", "String"), new XElement("value", value));
        }

        [Fact]
        public void HelpAndUnknownOperation()
        {
            string help = Run("-h");
            Assert.StartsWith("Commands list:", help);
            Assert.Contains("-cu, -checkupdate", help);

            // An unknown switch prints the error line first and then the full help text.
            string unknown = Run("-x", "/tmp");
            Assert.StartsWith("Invalid operation: -x", unknown);
            Assert.Contains("Commands list:", unknown);
        }

        [Fact]
        public void CheckModeNeedsAPathOnlyForUpdate()
        {
            // The second argument is the argument count. Update needs two, the switch and a path,
            // so "-u" with one is unknown, while autoupdate accepts one. The upper-case long form
            // maps too, and a switch without its dash does not.
            Assert.Equal(CmdArgsService.Mode.update, CmdArgsService.CheckMode("-UPDATE", 2));
            Assert.Equal(CmdArgsService.Mode.unknown, CmdArgsService.CheckMode("-u", 1));
            Assert.Equal(CmdArgsService.Mode.autoupdate, CmdArgsService.CheckMode("-au", 1));
            Assert.Equal(CmdArgsService.Mode.checkUpdate, CmdArgsService.CheckMode("-cu", 2));
            Assert.Equal(CmdArgsService.Mode.unknown, CmdArgsService.CheckMode("u", 2));
            Assert.Contains("Invalid operation: -u", Run("-u"));
        }

        [Fact]
        public void UpdateFindsEachInstanceUnderTheSearchPath()
        {
            // One instance is nested two levels deep and one folder is empty, so the search must
            // recurse and skip folders without the exe. The names are sorted because the search
            // order is not relied on.
            MakeInstance("shop1", "Shop1", false, null);
            MakeInstance(Path.Combine("erp", "shop2"), "Shop2", true, null);
            Directory.CreateDirectory(Path.Combine(_dir, "empty"));

            var instances = new InstanceUpdateService(_dir).FindInstances();

            Assert.Equal(new[] { "Shop1", "Shop2" }, instances.Select(i => i.InstanceName).OrderBy(n => n));
            // The instance version is the exe's file version, which here is the copied log4net
            // DLL's.
            Assert.Equal(new Version(2, 0, 12, 0), instances[0].Version);
            // a missing search path is not caught by -u
            var error = Assert.Throws<TargetInvocationException>(() => Run("-u", Path.Combine(_dir, "missing")));
            Assert.IsType<DirectoryNotFoundException>(error.InnerException);
        }

        [Fact]
        public void AutoupdateEndsOnAMissingPathAndLeavesInstancesNotMarked()
        {
            // A missing path under -au is logged as an error rather than thrown, unlike -u below.
            Run("-au", Path.Combine(_dir, "missing"));
            Assert.Contains("ERROR [AUTOUPDATE] Podana ścieżka instancji", Logged);

            _log.Clear();
            // The only instance has autoupdate off, so none qualifies and no scheduler task is
            // disabled. This keeps the test away from Task Scheduler.
            MakeInstance("shop1", "Shop1", false, Log4netDll);
            Run("-au", _dir);
            Assert.Contains("Brak instancji do autokatualizacji", Logged);
            Assert.DoesNotContain("Wyłączono zadanie harmonogramu", Logged);
        }

        [Fact]
        public void CheckUpdatePrintsTheErpVersionOfTheInstance()
        {
            string shop = MakeInstance("shop1", "Shop1", true, Log4netDll);
            // The printed ERP version pads the last part to four digits. Without a path,
            // check-update logs an error naming an empty path instead of throwing.
            Assert.EndsWith("2.0.12.0000" + Environment.NewLine, Run("-cu", shop));
            Run("-cu");
            Assert.Contains("ERROR [CHECKUPDATE] Podana sciezka '' do ERP nie istnieje", Logged);
        }

        [Fact]
        public void AutoupdateVersionRuleReadsTheErpVersionOfEachInstance()
        {
            var erp = new ErpOptimaService();
            // the rule updates an instance only when this equals the installer's ERP version; null is skipped
            Assert.Equal(new Version(2, 0, 12, 0), erp.GetErpVersion(MakeInstance("same", "Same", true, Log4netDll)));
            Assert.Equal(new Version(2, 12, 1, 0), erp.GetErpVersion(MakeInstance("other", "Other", true, SchedulerDll)));
            Assert.Null(erp.GetErpVersion(MakeInstance("none", "None", true, null)));
            // and the instance only when the offered version is newer than its own
            var instance = new Instance(Path.Combine(_dir, "same"));
            Assert.False(instance.UpdateIfNewer(new Version(2, 0, 12, 0)));
            Assert.False(instance.UpdateIfNewer(new Version(1, 0)));
        }

        [Fact]
        public void BindingRedirectsTakeTheVersionsOfTheAssembliesBeside()
        {
            // log4net.dll next to the config is the assembly whose version the redirect should
            // take. "Absent" has no file beside it, so its redirect must stay as written.
            File.Copy(Log4netDll, Path.Combine(_dir, "log4net.dll"));
            XNamespace asm = "urn:schemas-microsoft-com:asm.v1";
            // Builds one dependentAssembly element in the asm.v1 namespace that binding redirects
            // use.
            XElement Redirect(string name, string oldVersion, string newVersion) => new XElement(asm + "dependentAssembly",
                new XElement(asm + "assemblyIdentity", new XAttribute("name", name)),
                new XElement(asm + "bindingRedirect", new XAttribute("oldVersion", oldVersion), new XAttribute("newVersion", newVersion)));
            string config = Path.Combine(_dir, Exe + ".config");
            new XDocument(new XElement("configuration", new XElement("runtime", new XElement(asm + "assemblyBinding",
                Redirect("log4net", "0.0.0.0-1.2.15.0", "1.2.15.0"), Redirect("Absent", "0.0.0.0-3.0.0.0", "3.0.0.0"))))).Save(config);

            var updater = new BindingRedirectionUpdater(config);
            updater.UpdateRedirections();
            updater.Save();

            var redirects = XDocument.Load(config).Descendants(asm + "bindingRedirect").ToList();
            // Both the upper bound of oldVersion and newVersion become the version of the
            // log4net.dll beside the config.
            Assert.Equal("0.0.0.0-2.0.12.0", (string)redirects[0].Attribute("oldVersion"));
            Assert.Equal("2.0.12.0", (string)redirects[0].Attribute("newVersion"));
            Assert.Equal("3.0.0.0", (string)redirects[1].Attribute("newVersion"));
        }

        [Fact]
        public void SettingsManagerWritesBothSectionsAndReadsThemBack()
        {
            // The file starts with one appSettings key and one applicationSettings setting, so the
            // test can see where each write lands.
            string config = Path.Combine(_dir, "app.config");
            new XDocument(new XElement("configuration",
                new XElement("appSettings", new XElement("add", new XAttribute("key", "InstanceName"), new XAttribute("value", "Shop1"))),
                new XElement("applicationSettings", new XElement("WebService.SettingsMain", Setting("Port", "8080"))))).Save(config);

            // Initializing by file name plus folder, and later by full path, reads the same file.
            SettingsManager.initialize("app.config", _dir);
            SettingsManager.setConfigValueString("InstanceName", "Shop2");
            SettingsManager.setConfigValueBool("AutoupdateEnabled", true);
            // An int list is stored as text in round brackets and read back as the list. The
            // dictionary value keeps its inner semicolon intact.
            SettingsManager.setConfigValueIntListInRoundBrackets("PriceLpIn_Retail", new System.Collections.Generic.List<int> { 1, 3 });
            SettingsManager.setConfigValueDictionaryIntString("ArticlePriceListDic", new System.Collections.Generic.Dictionary<int, string> { { 2, "Hurt;B" } });
            SettingsManager.saveSettings();

            SettingsManager.initialize(config);
            Assert.Equal("Shop2", SettingsManager.getConfigValueString("InstanceName"));
            Assert.True(SettingsManager.getConfigValueBool("AutoupdateEnabled"));
            Assert.Equal(8080, SettingsManager.getConfigValueInt("Port"));
            Assert.Equal("(1,3)", SettingsManager.getConfigValueString("PriceLpIn_Retail"));
            Assert.Equal(new[] { 1, 3 }, SettingsManager.getConfigValueIntListInRoundBrackets("PriceLpIn_Retail"));
            Assert.Equal("Hurt;B", SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic")[2]);
            // Missing keys read as an empty string, or as null from the nullable reader.
            Assert.Equal(string.Empty, SettingsManager.getConfigValueString("Missing"));
            Assert.Null(SettingsManager.getConfigValueBoolNullable("Missing"));
            // a key of appSettings stays there, new keys go into the applicationSettings group
            Assert.Single(XDocument.Load(config).Descendants("add"));
            // The existing setting keeps its place, and new settings are appended in the order
            // they were written.
            Assert.Equal(new[] { "Port", "AutoupdateEnabled", "PriceLpIn_Retail", "ArticlePriceListDic" },
                XDocument.Load(config).Descendants("setting").Select(s => (string)s.Attribute("name")));
        }
    }
}

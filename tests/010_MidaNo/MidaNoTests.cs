/*
 * Tests the MidaNo configuration wizard's services: how ServiceLocator picks the XL or Optima
 * implementations, the SettingsManager load, save and reset cycle on an instance config, detection
 * of ERP folders, named-pipe messaging, and the XL testing client against a hosted BraviNia
 * service. The class shares the "RalroZa.Settings" collection, so it runs serially with the
 * RalroZa settings tests.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using MidaNo;
using MidaNo.Interfaces;
using MidaNo.TalderixXLWebserviceTestingClient;
using TalderixSettingsManager;
using WelbelioSOAPCore;
using Xunit;

namespace Tests.MidaNo
{
    [Collection("RalroZa.Settings")]
    public class MidaNoTests
    {
        // The edition follows the first listed program found beside MidaNo.exe; none found means Optima.
        [Theory]
        [InlineData("MidaNo.exe WebserviceXL", typeof(global::MidaNo.ServiceXL.SettingsService), typeof(global::MidaNo.ServiceXL.DatabaseService))]
        [InlineData("NoSuchProgram.exe WebserviceXL", typeof(global::MidaNo.ServiceOptima.SettingsService), typeof(global::MidaNo.ServiceOptima.DatabaseService))]
        public void ServiceLocatorPicksTheEditionByTheProgramBesideIt(string searchList, Type settingsService, Type databaseService)
        {
            // Settings.Default is one shared object, so the search list is saved first and
            // restored in the finally block.
            var settings = global::MidaNo.Properties.Settings.Default;
            string saved = settings.AplicationSearchProgramsAndNames;
            try
            {
                settings.AplicationSearchProgramsAndNames = searchList;
                var locator = new ServiceLocator();
                Assert.IsType(settingsService, locator.GetService<ISettingsService>());
                // Repeated requests for the same interface return the same instance.
                Assert.Same(locator.GetService<ISettingsService>(), locator.GetService<ISettingsService>());
                // Asking for an interface the locator does not provide throws
                // ApplicationException; IServiceLocator is used as that case.
                Assert.Throws<ApplicationException>(() => locator.GetService<IServiceLocator>());
                Assert.IsType(databaseService, locator.GetService<IDatabaseService>());
            }
            finally
            {
                settings.AplicationSearchProgramsAndNames = saved;
            }
        }

        // Configuration page: values come from the instance's config, Save writes them back, Reset
        // (loading again) drops what was not saved.
        [Fact]
        public void ConfigurationLoadsSavesAndResetsTheInstanceSettings()
        {
            // A unique temp folder keeps each run's config apart, and the finally block removes
            // it.
            string dir = Path.Combine(Path.GetTempPath(), "MidaNoTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The file name comes from the XL settings service, the same name the wizard
                // opens.
                string fileName = new global::MidaNo.ServiceXL.SettingsService().SettingsFileName;
                // Four settings in the BraviNia.SettingsMain group, one of them with an empty
                // value, are enough to check reading, in-place changes and an added key.
                File.WriteAllText(Path.Combine(dir, fileName),
                    "<configuration><applicationSettings><BraviNia.SettingsMain>" +
                    "<setting name=\"InstanceName\" serializeAs=\"String\"><value>DEMO</value></setting>" +
                    "<setting name=\"LoginAndPass\" serializeAs=\"String\"><value>shop secret1;b2b secret2</value></setting>" +
                    "<setting name=\"CourierUPS\" serializeAs=\"String\"><value>False</value></setting>" +
                    "<setting name=\"SalesReportXmlPath_Valid\" serializeAs=\"String\"><value></value></setting>" +
                    "</BraviNia.SettingsMain></applicationSettings></configuration>");

                SettingsManager.initialize(fileName, dir);
                Assert.Equal("DEMO", SettingsManager.getConfigValueString("InstanceName"));
                // The semicolon list is split only on ';', so the space inside each entry stays.
                Assert.Equal(new[] { "shop secret1", "b2b secret2" }, SettingsManager.getConfigValueSemicolonStringList("LoginAndPass"));
                SettingsManager.setConfigValueString("InstanceName", "SHOP");
                // IsSandbox is not in the file, so saving must add it.
                SettingsManager.setConfigValueBool("IsSandbox", true);
                SettingsManager.setConfigValueBool("CourierUPS", true);
                SettingsManager.setConfigValueString("SalesReportXmlPath_Valid", "LimeTmpFiles\\xmlValid");
                SettingsManager.saveSettings();

                SettingsManager.initialize(fileName, dir);
                Assert.Equal("SHOP", SettingsManager.getConfigValueString("InstanceName"));
                Assert.True(SettingsManager.getConfigValueBoolNullable("IsSandbox"));
                // BraviNia reads the courier and sales-report settings under these names: they change in place.
                Assert.True(SettingsManager.getConfigValueBool("CourierUPS"));
                Assert.Equal("LimeTmpFiles\\xmlValid", SettingsManager.getConfigValueString("SalesReportXmlPath_Valid"));
                // Existing settings keep their order while their values change in place, and the
                // new IsSandbox setting is appended at the end.
                Assert.Equal(new[] { "InstanceName", "LoginAndPass", "CourierUPS", "SalesReportXmlPath_Valid", "IsSandbox" },
                    System.Xml.Linq.XDocument.Load(Path.Combine(dir, fileName)).Descendants("setting").Select(x => (string)x.Attribute("name")));
                // This is set but not saved, so the next initialize reads the file again and the
                // change is gone, which is what Reset relies on.
                SettingsManager.setConfigValueString("InstanceName", "UNSAVED");

                SettingsManager.initialize(fileName, dir);
                Assert.Equal("SHOP", SettingsManager.getConfigValueString("InstanceName"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // ERP page: a folder found by either program's name is read by the name it holds.
        [Theory]
        [InlineData(typeof(global::MidaNo.ServiceXL.ErpInfoService), "Comarch OPT!MA.exe")]
        [InlineData(typeof(global::MidaNo.ServiceOptima.ErpInfoService), "CDNXL.EXE")]
        public void ErpInfoReadsTheProgramThatTheFolderHolds(Type service, string program)
        {
            string dir = Path.Combine(Path.GetTempPath(), "MidaNoTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Any file can serve as the program, so the test assembly is copied under the
                // program's name. Each service is given the folder of the other edition's program,
                // and MainFolderPath must still name that file.
                File.Copy(typeof(MidaNoTests).Assembly.Location, Path.Combine(dir, program));
                var info = ((IErpInfoService)Activator.CreateInstance(service)).GetSetupSystemInfoByPath(dir);
                Assert.Equal(Path.Combine(dir, program), info.MainFolderPath);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // The ERP page waits on the worker's pipe for its answer; with no answer it gives up.
        [Fact]
        public async System.Threading.Tasks.Task ProcessCommunicationCarriesOneMessageAndTimesOut()
        {
            // XmlLoaderWorkerPipeName is a format string. A random eight-character suffix gives
            // each run its own pipe.
            string pipe = string.Format(new global::MidaNo.ServiceXL.SettingsService().XmlLoaderWorkerPipeName, Guid.NewGuid().ToString("N").Substring(0, 8));
            string msg = null;
            // Recive blocks until a message arrives, so it runs on a pool thread while Send
            // delivers the text, newline included.
            System.Threading.Tasks.Task receive = System.Threading.Tasks.Task.Run(() => ProcessCommunication.Recive(pipe, out msg));
            ProcessCommunication.Send(pipe, "nie podano nazwy bazy\nlinia 2");
            await receive;
            Assert.Equal("nie podano nazwy bazy\nlinia 2", msg);

            // The timeout is static, so it is cut to one second for a pipe nobody sends on and
            // restored afterwards.
            int wait = ProcessCommunication.PipeReciveTimeOutSec;
            ProcessCommunication.PipeReciveTimeOutSec = 1;
            try
            {
                Assert.Throws<TimeoutException>(() => ProcessCommunication.Recive(pipe + "_none", out msg));
            }
            finally
            {
                ProcessCommunication.PipeReciveTimeOutSec = wait;
            }
        }

        // Testing page: the wizard's XL client gets the running service's answers.
        [Fact]
        public void TestingClientGetsTheServiceAnswers()
        {
            // BraviNiaHost runs the web service for the length of the using block, and its client
            // channel supplies the address to call.
            using (var service = new global::Tests.BraviNia.BraviNiaHost())
            {
                var address = ((IClientChannel)service.Client).RemoteAddress;
                // The receive limit is raised above the binding's default of 65536 bytes so that
                // large answers are not rejected.
                var client = new SOAPServiceClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address);
                try
                {
                    // These credentials match the webshop login in the sample config that the
                    // hosted service reads.
                    var ping = client.GetServerTimestamp(new GetServerTimestampRequest { user = "webshop", password = "webshop123" });
                    Assert.True(ping.GetServerTimestampResult.HasValue);

                    // SendXmlText.xml is read from the test output folder, and a successful send
                    // answers with XML holding <ok>1</ok>.
                    byte[] order = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SendXmlText.xml"));
                    var sent = client.SendXML(new SendXMLRequest { user = "webshop", password = "webshop123", message = order });
                    Assert.StartsWith("<", sent.SendXMLResult);
                    Assert.Contains("<ok>1</ok>", sent.SendXMLResult);

                    var count = client.GetArticlePackageCount(new GetArticlePackageCountRequest { user = "webshop", password = "webshop123" });
                    Assert.Equal(-1, count.GetArticlePackageCountResult); // the ERP database is not here
                }
                finally
                {
                    // Abort, unlike Close, does not throw on a faulted channel, so cleanup cannot
                    // hide a failed assertion.
                    client.Abort();
                }
            }
        }
    }
}

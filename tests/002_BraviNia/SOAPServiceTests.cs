/*
 * Calls the service's operations end to end over SOAP against the host fixture, which xUnit
 * creates once for this class and shares among its tests. Each test calls through host.Client and
 * checks either the answer or the files the service leaves in the folders the fixture moved into
 * its temp folder. The fixture is shared, so files written by one test stay for the others. For
 * that reason the tests pick their own files by name pattern or by id instead of counting them.
 * The constructor runs before each test and reloads the process-wide settings from the fixture's
 * config copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BraviNia;
using BraviNia.Services;
using Newtonsoft.Json;
using RalroZa.Custom_Objects;
using Xunit;

namespace Tests.BraviNia
{
    /// <summary>
    /// The web service's operations called over SOAP. RalroZa.Settings is process-wide, so these
    /// run in its collection, one after another.
    /// </summary>
    [Collection("RalroZa.Settings")]
    public class SOAPServiceTests : IClassFixture<BraviNiaHost>
    {
        private readonly BraviNiaHost host;
        private const string User = BraviNiaHost.User;
        private const string Password = BraviNiaHost.Password;

        /// <summary>
        /// The settings are process-wide, so configFileName may have been changed since the fixture
        /// was built; reloading here puts each test back on this fixture's copy.
        /// </summary>
        public SOAPServiceTests(BraviNiaHost host)
        {
            this.host = host;
            global::RalroZa.Settings.configFileName = host.ConfigFile;
            global::RalroZa.Settings.loadSettings();
        }

        /// <summary>
        /// Returns the full paths of inbox files matching a Directory.GetFiles pattern such as
        /// "*.xml".
        /// </summary>
        private string[] Inbox(string pattern)
        {
            return Directory.GetFiles(host.Setting("RecivedFolder"), pattern);
        }

        [Fact]
        public void Hello_GetVersion_AndGetServerTimestamp_Answer()
        {
            Assert.Equal("Hello", host.Client.Hello());
            Assert.Equal(typeof(ISOAPService).Assembly.GetName().Version.ToString(), host.Client.GetVersion(User, Password));
            DateTime? timestamp = host.Client.GetServerTimestamp(User, Password);
            // The service runs in this process and shares its clock, so one minute is enough slack
            // for the call.
            Assert.True(timestamp.HasValue && Math.Abs((DateTime.Now - timestamp.Value).TotalMinutes) < 1);
        }

        [Fact]
        public void AWrongPassword_IsRefused()
        {
            // Comparing the inbox count before and after shows that none of the refused calls left
            // a file behind.
            int inboxFiles = Inbox("*").Length;
            // A refusal shows up as "-2" from string answers, null from nullable answers and -2
            // from int answers.
            Assert.Equal("-2", host.Client.GetVersion(User, "wrong"));
            Assert.Null(host.Client.GetServerTimestamp(User, "wrong"));
            Assert.Null(host.Client.SendXML("nobody", Password, Encoding.UTF8.GetBytes("<order/>")));
            Assert.Equal(-2, host.Client.ConfirmDocument(User, "wrong", 7));
            Assert.Equal(inboxFiles, Inbox("*").Length);
        }

        [Fact]
        public void ASpecificSetting_IsWrittenToTheConfig_AndReadBack()
        {
            // The setters answer 1 on success.
            Assert.Equal(1, host.Client.SetSpecificConfigurationSetting(User, Password, "articleGroupName", "Shop/Bikes"));

            Assert.Equal("Shop/Bikes", host.Client.GetSpecificConfigurationSetting(User, Password, "articleGroupName"));
            // This checks that the value reached the config copy on disk and is not held only in
            // memory.
            Assert.Contains("<value>Shop/Bikes</value>", File.ReadAllText(host.ConfigFile));
            // An unknown setting name is answered with "-1".
            Assert.Equal("-1", host.Client.GetSpecificConfigurationSetting(User, Password, "NoSuchSetting"));
        }

        [Fact]
        public void TheConfigurationAsJSON_IsWrittenToTheConfig_AndReadBack()
        {
            SettingsSOAP settings = JsonConvert.DeserializeObject<SettingsSOAP>(host.Client.GetConfigurationJSON(User, Password));
            settings.CustomerGroupLimit = "Shops";
            settings.ArticlesXmlMaxItemsCount = 250;
            settings.VersionHash = Guid.NewGuid().ToString();

            Assert.Equal(1, host.Client.SetConfigurationJSON(User, Password, JsonConvert.SerializeObject(settings)));

            SettingsSOAP readBack = host.Client.GetConfiguration(User, Password);
            Assert.Equal("Shops", readBack.CustomerGroupLimit);
            Assert.Equal(250, readBack.ArticlesXmlMaxItemsCount);
            // Reloading from disk proves that SetConfigurationJSON saved the change to the file
            // that loadSettings reads.
            global::RalroZa.Settings.loadSettings();
            Assert.Equal("Shops", global::RalroZa.Settings.CustomerGroupLimit);
        }

        [Fact]
        public void SendXML_SavesTheOrderInTheInbox_AndRefusesMalformedXml()
        {
            // The answer is XML: ok is "1" or "0", and message holds the saved file's name inside
            // the inbox.
            XDocument answer = XDocument.Parse(host.Client.SendXML(User, Password, Encoding.UTF8.GetBytes("<Order><Number>Z/1</Number></Order>")));
            string fileName = answer.Root.Element("message").Value;

            Assert.Equal("1", answer.Root.Element("ok").Value);
            Assert.Equal("Z/1", XDocument.Load(Path.Combine(host.Setting("RecivedFolder"), fileName)).Root.Element("Number").Value);

            // "<Order>" is never closed, so it is not well-formed XML.
            XDocument refused = XDocument.Parse(host.Client.SendXML(User, Password, Encoding.UTF8.GetBytes("<Order>")));
            Assert.Equal("0", refused.Root.Element("ok").Value);
            // The file saved by the first call is still in the inbox exactly once after the
            // refused call.
            Assert.Single(Inbox("*.xml").Where(f => Path.GetFileName(f) == fileName));
        }

        [Fact]
        public void AddDocument_SavesTheDocumentForTheLoader()
        {
            ADocument document = new ADocument
            {
                DocumentType = ADocumentTypes.WZ,
                WarehouseCode = "MAG1",
                DocumentItems = new System.Collections.Generic.List<ADocumentItem> { new ADocumentItem { ArticleCode = "BIKE-1", Quantity = 2 } }
            };

            // Message is the name of the JSON file written to the inbox, which starts with
            // "document_".
            AResponse response = host.Client.AddDocument(User, Password, document);

            Assert.True(response.OK);
            Assert.StartsWith("document_", response.Message);
            ADocument saved = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(Path.Combine(host.Setting("RecivedFolder"), response.Message)));
            Assert.Equal(ADocumentTypes.WZ, saved.DocumentType);
            Assert.Equal("BIKE-1", saved.DocumentItems.Single().ArticleCode);
            // A null document is answered with OK false.
            Assert.False(host.Client.AddDocument(User, Password, null).OK);
        }

        [Fact]
        public void ConfirmDocument_LeavesAConfirmRequestForTheLoader()
        {
            Assert.Equal(1, host.Client.ConfirmDocument(User, Password, 4711));

            // The shared inbox may hold requests from other tests, so the one with ObjectId 4711
            // is picked out.
            FileTask task = Inbox("ConfirmDocument_*.json").Select(f => JsonConvert.DeserializeObject<FileTask>(File.ReadAllText(f))).Single(t => t.ObjectId == 4711);
            Assert.Null(task.ObjectTypeId);
        }

        [Fact]
        public void GenerateFAFromWZ_LeavesARequestSayingWhetherToClose_Settle_AndFiscalize()
        {
            // The three flags end up in ObjectTypeId and Object2Id. With all three true the
            // request holds 3 and 1, and with only the second true it holds 2 and 0.
            Assert.Equal(1, host.Client.GenerateFAFromWZ(User, Password, 815, true, true, true));
            Assert.Equal(1, host.Client.GenerateFAFromWZ(User, Password, 816, false, true, false));

            var tasks = Inbox("GenerateFAFromWZConfirmSettlement_*.json").Select(f => JsonConvert.DeserializeObject<FileTask>(File.ReadAllText(f))).ToList();
            FileTask closeSettleFiscal = tasks.Single(t => t.ObjectId == 815);
            FileTask settleOnly = tasks.Single(t => t.ObjectId == 816);
            Assert.Equal(3, closeSettleFiscal.ObjectTypeId);
            Assert.Equal(1, closeSettleFiscal.Object2Id);
            Assert.Equal(2, settleOnly.ObjectTypeId);
            Assert.Equal(0, settleOnly.Object2Id);
        }

        [Fact]
        public void SendSalesReportXML_KeepsValidReportsApartFromFaultyOnes()
        {
            XDocument valid = XDocument.Parse(host.Client.SendSalesReportXML(User, Password, Encoding.UTF8.GetBytes("<SalesReport><Sum>10</Sum></SalesReport>")));
            XDocument faulty = XDocument.Parse(host.Client.SendSalesReportXML(User, Password, Encoding.UTF8.GetBytes("<SalesReport>")));

            Assert.Equal("1", valid.Root.Element("ok").Value);
            Assert.True(File.Exists(Path.Combine(host.Setting("SalesReportXmlPath_Valid"), valid.Root.Element("message").Value)));
            Assert.Equal("0", faulty.Root.Element("ok").Value);
            // Single holds because only this test writes to the errors folder. The faulty body is
            // stored exactly as it was sent.
            Assert.Equal("<SalesReport>", File.ReadAllText(Directory.GetFiles(host.Setting("SalesReportXmlPath_Errors")).Single()));
        }

        [Fact]
        public void SetSalesOrderPayment_RefusesAnAmountThatIsNotPositive()
        {
            // An amount of 0m is not positive, so the answer carries messageId -3 and a message
            // naming the parameter 'value'.
            XDocument answer = XDocument.Parse(host.Client.SetSalesOrderPayment(User, Password, 12, null, 1, 0m, "PLN"));

            Assert.Equal("0", answer.Root.Element("ok").Value);
            Assert.Equal("-3", answer.Root.Element("messageId").Value);
            Assert.Contains("'value'", answer.Root.Element("message").Value);
        }

        [Fact]
        public void APackage_IsAnsweredOnceItsGeneratorHasWrittenIt_WhileTheGeneratorRunsOn()
        {
            // With a 2 second timeout, the generator starts writing at about 1.0 s, finishes at
            // 1.3 s and keeps running until about 2.8 s, past the timeout.
            host.SetSetting("CustomerPackageTimeOutInSec", 2);
            Assert.Equal("Hello", host.Client.Hello());
            foreach (string kind in new[] { "article", "customer" })
            {
                string folder = host.Setting(kind == "article" ? "ArticlePackageTempFolder" : "CustomerPackageTempFolder");
                Directory.CreateDirectory(folder);
                string package = folder + "\\" + kind + "Package_1.xml";
                // The generator writes the package a while after the request, then goes on with
                // the next packages past the customer package timeout.
                Thread generator = new Thread(() =>
                {
                    Thread.Sleep(1000);
                    // The flush and the 300 ms pause leave a half-written "<Package>" on disk for
                    // a while. The assertion below shows that the client never gets that partial
                    // text.
                    using (StreamWriter writer = new StreamWriter(package))
                    {
                        writer.Write("<Package>");
                        writer.Flush();
                        Thread.Sleep(300);
                        writer.Write(kind + "</Package>");
                    }
                    Thread.Sleep(1500);
                }) { IsBackground = true };
                // The thread is stored in the service's private static articlePackageGenerator or
                // customerPackageGenerator field before it starts.
                typeof(ISOAPService).Assembly.GetType("BraviNia.Services.SOAPService").GetField(kind + "PackageGenerator", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, generator);
                generator.Start();

                string answer = kind == "article" ? host.Client.GetArticlePackage(User, Password, 1) : host.Client.GetCustomerPackage(User, Password, 1);

                Assert.Equal("<Package>" + kind + "</Package>", answer);
                // Join keeps the thread from overlapping the next kind's round or the next test.
                generator.Join();
            }
        }

        [Fact]
        public void TheLoaderFilesCleaner_RemovesLoaderFilesOlderThan30Days()
        {
            // Old and fresh files are spread over the bad and loaded folders. The assertions show
            // that an old .xml and an old .json are removed, while an old .txt and a fresh .xml
            // stay.
            string oldXml = Path.Combine(host.Setting("RecivedBadFolder"), "old.xml");
            string oldJson = Path.Combine(host.Setting("RecivedLoadedFolder"), "old.json");
            string oldText = Path.Combine(host.Setting("RecivedLoadedFolder"), "old_info.txt");
            string newXml = Path.Combine(host.Setting("RecivedBadFolder"), "new.xml");
            foreach (string file in new[] { oldXml, oldJson, oldText, newXml })
                File.WriteAllText(file, "<x/>");
            foreach (string file in new[] { oldXml, oldJson, oldText })
            {
                // Mono on Linux takes the creation time from the file's times that can be set.
                File.SetCreationTime(file, DateTime.Now.AddDays(-31));
                File.SetLastWriteTime(file, DateTime.Now.AddDays(-31));
            }
            // Nothing in this fixture starts the program, so its static logger field is filled in
            // before the cleaner is called.
            typeof(ISOAPService).Assembly.GetType("BraviNia.Program").GetField("logger").SetValue(null, new Logger.Logger("WelbelioXlGalnevexAtomStore", true));

            // The cleaner is called directly and synchronously, so the files can be checked
            // straight after.
            LoaderFilesCleaner.TryClearLoaderFiles();

            Assert.False(File.Exists(oldXml));
            Assert.False(File.Exists(oldJson));
            Assert.True(File.Exists(oldText));
            Assert.True(File.Exists(newXml));
        }
    }
}

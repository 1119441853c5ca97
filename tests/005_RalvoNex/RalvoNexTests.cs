/*
 * Tests the RalvoNex settings store and several RalvoNexService helpers. Settings is static and
 * file-backed. LoadShippedSettings copies the shipped host config and writes a minimal SOAP client
 * config into a fresh temp directory, then points Settings at both and loads them. Each settings
 * test therefore starts from the shipped values and changes only its own copies. The settings
 * tests set values, clear them in memory and reload, so a passing assertion proves the value came
 * from the saved file. The remaining tests call the service's XML, number and date helpers
 * directly, one of them through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using RalvoNex;
using Xunit;

namespace Tests.RalvoNex
{
    public class RalvoNexTests
    {
        private static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "RalvoNexTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Points Settings at a copy of the shipped host config (and a SOAP client config) in dir and loads it.
        /// </summary>
        private static void LoadShippedSettings(string dir)
        {
            // The shipped config is read from next to the test assembly, so the build has to place
            // it there.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvraTo!AtomStoreSOAP.exe.config");
            Settings.configFileName = Path.Combine(dir, "EvraTo!AtomStoreSOAP.exe.config");
            // The client config holds one endpoint, whose address attribute a later test expects
            // setSettings to rewrite.
            Settings.configFileNameSOAPClient = Path.Combine(dir, "EvraTo!AtomStoreSOAPClient.exe.config");
            File.Copy(shipped, Settings.configFileName);
            File.WriteAllText(Settings.configFileNameSOAPClient,
                "<configuration><system.serviceModel><client><endpoint address=\"http://localhost:1/\" binding=\"basicHttpBinding\" contract=\"ISOAPService\" name=\"SOAP\" /></client></system.serviceModel></configuration>");
            // Both file names have to be set before loadSettings reads them.
            Settings.loadSettings();
        }

        [Fact]
        public void ExampleLoadsSettingsAndWritesTheErrorFileWhenTheDatabaseIsMissing()
        {
            string dir = NewTempDir();
            LoadShippedSettings(dir);
            Assert.Equal("localhost", Settings.SQLServerName);
            Assert.True(Settings.NetPrices);
            Assert.Equal(1, Settings.DeletePrintingFilesAfterXHours);

            // The service is built from the loaded values, and the shipped SQL server name is
            // localhost.
            var service = new RalvoNexService(Settings.SQLServerName, Settings.SQLUserID, Settings.SQLPassword, Settings.SQLDatabase,
                Settings.SQLTrustedConnection, Settings.SQLDatabaseConfiguration);
            string saveTo = Path.Combine(dir, "ArticlesQuantity.xml");
            // The call is expected to return normally and record its failure in a file.
            service.generateArticleQuantityListXML(saveTo, Settings.articleGroupName, Settings.articleSubGroup, Settings.ArticlesQuantityXmlMaxItemsCount);

            // No SQL Server here: the package file carries the error instead of the articles.
            XElement error = XDocument.Parse(File.ReadAllText(dir + @"\" + "ArticlesQuantity_1.xml")).Root;
            // The error goes to a file with a _1 suffix, where ok is 0, messageId is -3, and the
            // message mentions Odbc.
            Assert.Equal("0", error.Element("ok").Value);
            Assert.Equal("-3", error.Element("messageId").Value);
            Assert.Contains("Odbc", error.Element("message").Value);
        }

        [Fact]
        public void SetSettingsSavesBothConfigsOnlyForANewVersionHash()
        {
            string dir = NewTempDir();
            LoadShippedSettings(dir);

            var soap = Settings.getSettingsSOAP();
            // A version hash different from the loaded one is what lets setSettings save; the
            // later call that keeps the same hash changes nothing.
            soap.VersionHash = "v2";
            soap.SQLServerName = "db.local";
            soap.WarehouseCodeList = new List<string> { "MAG1", "MAG2" };
            soap.ArticleHiddenAttriubes = new List<string> { "waga" };
            soap.SoapAddress = "http://localhost:9000/";
            Settings.setSettings(soap);
            // Clearing the in-memory values before reloading proves they come back from the saved
            // file.
            Settings.SQLServerName = Settings.VersionHash = string.Empty;
            Settings.loadSettings();

            Assert.Equal("db.local", Settings.SQLServerName);
            Assert.Equal(new[] { "MAG1", "MAG2" }, Settings.WarehouseCodeList);
            Assert.Equal(new[] { "waga" }, Settings.ArticleHiddenAttriubes);
            // The SOAP address is expected in the client config's single endpoint.
            Assert.Equal("http://localhost:9000/", XDocument.Load(Settings.configFileNameSOAPClient).Descendants("endpoint").Single().Attribute("address").Value);

            soap.SQLServerName = "other";
            // The hash is still v2, so this call is ignored and the server name stays db.local.
            Settings.setSettings(soap);
            Assert.Equal("db.local", Settings.SQLServerName);

            // setSpecificSetting writes one named setting as text, and it throws Exception for a
            // name the config does not have.
            Settings.setSpecificSetting("LastChangeXHours", "12");
            Settings.loadSettings();
            Assert.Equal(12, Settings.LastChangeXHours);
            Assert.Throws<Exception>(() => Settings.setSpecificSetting("NoSuchSetting", "1"));
        }

        [Fact]
        public void SetSettingsKeepsEveryUpdatedSettingThroughSaveAndLoad()
        {
            string dir = NewTempDir();
            LoadShippedSettings(dir);
            // A setting element named with a capital "Name", as the getters accept.
            XDocument config = XDocument.Load(Settings.configFileName);
            // CustomerMode's lowercase name attribute is swapped for Name, so the save and reload
            // must also handle a setting keyed this way.
            XElement mode = config.Descendants("setting").Single(s => s.Attribute("name").Value == "CustomerMode");
            mode.Attribute("name").Remove();
            mode.Add(new XAttribute("Name", "CustomerMode"));
            config.Save(Settings.configFileName);

            var soap = Settings.getSettingsSOAP();
            soap.VersionHash = "v3";
            soap.ArticlePackageTempFolder = "packages";
            soap.AcceptInvoice = true;
            soap.AutoupdateEnabled = true;
            soap.DeliveryAttributeCode = null;
            Settings.setSettings(soap);
            // The values are cleared in memory before the reload, as in the test above.
            Settings.ArticlePackageTempFolder = string.Empty;
            Settings.AcceptInvoice = Settings.AutoupdateEnabled = false;
            Settings.loadSettings();

            Assert.Equal("packages", Settings.ArticlePackageTempFolder);
            Assert.True(Settings.AcceptInvoice);
            Assert.True(Settings.AutoupdateEnabled);
            // After the save, getSpecificSetting returns an empty string for this setting.
            Assert.Equal(string.Empty, Settings.getSpecificSetting("DefaultDetalPriceTypeId"));
        }

        [Fact]
        public void LoginAndPassKeepsOnlyPairs()
        {
            // Entries are split on semicolons and then on a space into a login and a password. The
            // third entry has no space and is dropped, which leaves 2 entries.
            Settings.LoginAndPass = "anna secret1;jan secret2;broken";
            Assert.Equal(2, Settings.LoginsAndPass.Count);
            Assert.Equal("secret2", Settings.LoginsAndPass["jan"]);
        }

        [Fact]
        public void ReturnXmlCarriesStateMessageAndDocument()
        {
            // The arguments are 15, failure, the message and message id 7. The elements come out
            // in the order ok, messageId, message and then the 15.
            string xml = RalvoNexService.getReturnXML(15, false, "brak", 7);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            XElement root = XDocument.Parse(xml).Root;
            Assert.Equal(new[] { "0", "7", "brak", "15" }, root.Elements().Select(e => e.Value));
            // With no arguments the defaults report success, so ok is 1.
            Assert.Equal("1", XDocument.Parse(RalvoNexService.getReturnXML()).Root.Element("ok").Value);
        }

        [Fact]
        public void CustomerXmlJoinsNipPrefixAttributesAccountsAndOptionalCreditLimit()
        {
            var customers = new DataTable();
            foreach (string col in new[] { "CustomerId", "CustomerCode", "CustomerName1", "CustomerName2", "CustomerName3", "CustomerGroup",
                "CustomerNIP", "CustomerNIPPrefix", "Country", "City", "ZipCode", "Street", "PhoneNumber1", "PhoneNumber2", "GSM", "Fax",
                "Email", "IsArchive", "TransactionLocked", "PaymentFormName", "PaymentDate", "PriceTypeId", "Vat", "CreditLimitValue" })
                customers.Columns.Add(col);
            DataRow withLimit = customers.Rows.Add();
            // The trailing space here and the padding on PaymentFormName check that the values are
            // trimmed.
            withLimit["CustomerNIP"] = "5260001246 ";
            withLimit["CustomerNIPPrefix"] = "PL";
            withLimit["PaymentFormName"] = " przelew ";
            withLimit["CreditLimitValue"] = "1000";
            DataRow withoutLimit = customers.Rows.Add();
            withoutLimit["CustomerNIP"] = "123";
            // A blank prefix means the NIP is written without any prefix.
            withoutLimit["CustomerNIPPrefix"] = " ";

            var attributes = new DataTable();
            attributes.Columns.Add("Code");
            attributes.Columns.Add("Value");
            attributes.Rows.Add("BRANZA", "Hurt");
            var accounts = new DataTable();
            accounts.Columns.Add("SPL_SplId", typeof(int));
            foreach (string col in new[] { "BNa_Akronim", "BNa_Nazwa", "SPL_RachunekNr", "SPL_Opis", "SPL_IBAN", "SPL_Reszta" })
                accounts.Columns.Add(col);
            // Values follow column order, so 4 lands in SPL_SplId, which appears in the XML as
            // AccId.
            accounts.Rows.Add(4, "PKO", "Bank", "1234", "main", "1", "1");

            // The second customer gets the attribute and the account as well, as checked below.
            var xml = new RalvoNexService().DataTableToCustomerXml(customers, attributes, accounts);

            XElement[] list = xml.Root.Elements("Customer").ToArray();
            Assert.Equal("PL 5260001246", list[0].Element("CustomerNIP").Value);
            Assert.Equal("przelew", list[0].Element("PaymentFormName").Value);
            Assert.Equal("1000", list[0].Element("CreditLimitValue").Value);
            Assert.Equal("123", list[1].Element("CustomerNIP").Value);
            // An empty CreditLimitValue leaves the element out altogether instead of writing it
            // empty.
            Assert.Null(list[1].Element("CreditLimitValue"));
            Assert.Equal("Hurt", list[1].Element("Attributes").Element("Attribute").Element("Value").Value);
            Assert.Equal("4", list[1].Element("BankAccounts").Element("BankAccount").Element("AccId").Value);
        }

        [Fact]
        public void NameNumberAndDateRules()
        {
            // The colon, the digit and the space each become an underscore, so "kod:1 a" gives
            // "kod___a".
            Assert.Equal("kod___a", RalvoNexService.convertToXmlNoodName("kod:1 a"));
            var service = new RalvoNexService();
            // Separators are stripped from a NIP made only of digits, but a letter makes the whole
            // result empty, as with PL526.
            Assert.Equal("5260001246", service.getOnlyNumbers("526-000 12 46"));
            Assert.Equal(string.Empty, service.getOnlyNumbers("PL526"));
            // Days are counted from 1 January 2000, so the 11th is 10 days later, and any date
            // before 2000 throws.
            Assert.Equal(10, service.DaysFromMilenium(new DateTime(2000, 1, 11)));
            Assert.Throws<Exception>(() => service.DaysFromMilenium(new DateTime(1999, 12, 31)));
        }

        [Fact]
        public void NipWildcardIsKept()
        {
            // The percent sign survives, so a NIP can carry a SQL LIKE wildcard.
            Assert.Equal("526%46", new RalvoNexService().getOnlyNumbers("526%46"));
        }

        [Fact]
        public void InvalidXmlCharsAreDropped()
        {
            // Its callers (the article and price list XML) take their rows from SQL Server, so the filter is called directly.
            MethodInfo filter = typeof(RalvoNexService).GetMethod("removeInvalidXmlChars", BindingFlags.NonPublic | BindingFlags.Static);
            // The control characters 0x1A, 0x00 and 0x1F are dropped, while the letters, the dash
            // and the digit stay.
            Assert.Equal("AB-1", filter.Invoke(null, new object[] { "A\u001aB\u0000-1\u001f" }));
        }
    }
}

/*
 * Tests RalroZa's static Settings. Each test's constructor copies the sample config to a unique
 * temp file and points Settings.configFileName at it, and Dispose deletes that file, so every test
 * starts from the unchanged sample. The tests cover loading the file into a SettingsSOAP snapshot,
 * writing changes back with setSettings, the version-hash case in which setSettings changes
 * nothing, the error for a missing integer key, and parsing of the login list.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using RalroZa;
using RalroZa.Custom_Objects;
using Xunit;

namespace Tests.RalroZa
{
    /// <summary>
    /// Settings is process-wide static state: its tests run in one class, one after another, on a
    /// copy of the web service's sample config (002_BraviNia/BraviNia.exe.config).
    /// </summary>
    [Collection("RalroZa.Settings")]
    public class SettingsTests : IDisposable
    {
        private readonly string configFile;

        public SettingsTests()
        {
            // The GUID keeps the copy unique, so one test's writes never reach another test.
            configFile = Path.Combine(Path.GetTempPath(), "RalroZaSettings_" + Guid.NewGuid() + ".config");
            File.Copy(SampleConfig(), configFile);
            Settings.configFileName = configFile;
        }

        /// <summary>
        /// CallerFilePath is filled in at compile time with this source file's path, so the sample
        /// is found relative to the test sources, not the build output.
        /// </summary>
        private static string SampleConfig([CallerFilePath] string thisFile = "")
        {
            return Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "002_BraviNia", "BraviNia.exe.config");
        }

        public void Dispose()
        {
            File.Delete(configFile);
        }

        [Fact]
        public void LoadSettings_ReadsTheConfig_AndGetSettingsSOAPReturnsIt()
        {
            Settings.loadSettings();

            SettingsSOAP soap = Settings.getSettingsSOAP();
            Assert.Equal("http://127.0.0.1:8731/Service", soap.SoapAddress);
            Assert.Equal(1, soap.IdWs);
            Assert.True(soap.AutoStartLoader);
            Assert.Equal("RecivedXML", soap.RecivedFolder);
            Assert.Equal("webshop123", Settings.LoginsAndPass["webshop"]);
        }

        [Fact]
        public void SetSettings_WritesChangedValues_AndANewLoadReadsThem()
        {
            Settings.loadSettings();
            SettingsSOAP changed = Settings.getSettingsSOAP();
            changed.SoapAddress = "http://127.0.0.1:9999/";
            changed.ArticlesXmlMaxItemsCount = 250;
            changed.IncludeReservations = true;
            changed.XlBaza = "ERPXL_TEST";
            changed.VersionHash = "hash-2";

            Settings.setSettings(changed);
            // Clearing these two statics before reloading shows that the values checked next come
            // from the file, not from memory left over.
            Settings.SoapAddress = null;
            Settings.XlBaza = null;
            Settings.loadSettings();

            Assert.Equal("http://127.0.0.1:9999/", Settings.SoapAddress);
            Assert.Equal(250, Settings.ArticlesXmlMaxItemsCount);
            Assert.True(Settings.IncludeReservations);
            Assert.Equal("ERPXL_TEST", Settings.XlBaza);
            Assert.Equal("hash-2", Settings.VersionHash);
        }

        [Fact]
        public void SetSettings_WithTheCurrentVersionHash_ChangesNothing()
        {
            Settings.loadSettings();
            SettingsSOAP same = Settings.getSettingsSOAP();
            // VersionHash stays as loaded, so setSettings sees the current hash. Neither the
            // statics nor the file take the new address.
            same.SoapAddress = "http://127.0.0.1:9999/";

            Settings.setSettings(same);

            Assert.Equal("http://127.0.0.1:8731/Service", Settings.SoapAddress);
            Assert.Contains("http://127.0.0.1:8731/Service", File.ReadAllText(configFile));
        }

        [Fact]
        public void LoadSettings_WithoutAnIntegerKey_Throws()
        {
            XDocument config = XDocument.Load(configFile);
            // Removing the IdWs setting element makes loading hit a missing integer key, and the
            // exception message names that key.
            config.Root.Descendants("setting").Where(s => (string)s.Attribute("name") == "IdWs").Remove();
            config.Save(configFile);

            Exception ex = Assert.Throws<Exception>(() => Settings.loadSettings());
            Assert.Contains("IdWs", ex.Message);
        }

        [Fact]
        public void GetLoginsAndPass_SkipsAnEntryWithoutPassword()
        {
            // Entries are split on ';' and then on a space into login and password. "broken" has
            // no password, so it is skipped, and later entries still load.
            var logins = Settings.getLoginsAndPass("shop1 pass1;broken;shop2 pass2");

            Assert.Equal(2, logins.Count);
            Assert.Equal("pass2", logins["shop2"]);
        }

        [Fact]
        public void GetLoginsAndPass_StopsAtARepeatedLogin_KeepingTheEntriesBefore()
        {
            // A repeated login stops the parsing at that entry. Earlier entries stay, and nothing
            // after it is added, not even a new login.
            var logins = Settings.getLoginsAndPass("shop1 pass1;shop1 other;shop2 pass2");

            Assert.Single(logins);
            Assert.Equal("pass1", logins["shop1"]);
        }
    }
}

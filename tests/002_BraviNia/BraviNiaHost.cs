/*
 * Builds a private, in-process copy of the service for tests. It copies the sample config into a
 * new temp folder, points the process-wide settings at that copy and loads them, and sends each
 * folder setting into the temp folder through the settings object it reaches by reflection. It
 * then opens a service host on a free loopback port and a channel to it. Setting and SetSetting
 * read and write that same settings object while tests run, and Dispose aborts the channel, closes
 * the host and deletes the folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using BraviNia.Services;

namespace Tests.BraviNia
{
    /// <summary>
    /// The web service as its Program hosts it: the settings loaded from a copy of the shipped
    /// BraviNia.exe.config, SOAPService on SoapAddress + "SOAPService" with BasicHttpBinding (here
    /// on a free local port), and a client of ISOAPService. The inbox and the other folders point
    /// at a temporary folder, and the loader is not started automatically.
    /// </summary>
    public sealed class BraviNiaHost : IDisposable
    {
        public const string User = "webshop";
        public const string Password = "webshop123";

        public readonly string Folder;
        public readonly string ConfigFile;
        public readonly ISOAPService Client;
        private readonly SettingsBase settingsMain;
        private readonly ServiceHost host;
        private readonly ChannelFactory<ISOAPService> factory;

        public BraviNiaHost()
        {
            // The GUID in "N" format is 32 hex digits without dashes, so each host gets a folder
            // of its own.
            Folder = Path.Combine(Path.GetTempPath(), "BraviNiaTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ConfigFile = Path.Combine(Folder, "BraviNia.exe.config");
            // Tests write to this copy, so the sample beside the sources is never changed.
            File.Copy(SampleConfig(), ConfigFile);
            // This must be set before loadSettings so that the load reads the copy.
            global::RalroZa.Settings.configFileName = ConfigFile;
            global::RalroZa.Settings.loadSettings();

            Assembly braviNia = typeof(ISOAPService).Assembly;
            // SettingsMain is found by name in the service's assembly and read through its static
            // Default property, so writes through it reach any code in the process that reads the
            // same instance.
            settingsMain = (SettingsBase)braviNia.GetType("BraviNia.SettingsMain").GetProperty("Default").GetValue(null);
            foreach (string folder in new[] { "RecivedFolder", "RecivedLoadedFolder", "RecivedBadFolder", "RecivedFolderArticles", "RecivedFolderCustomers",
                "RecivedFolderCustomerAddresses", "ReceivedKbFolder", "SalesReportXmlPath_Valid", "SalesReportXmlPath_Errors", "ArticlePackageTempFolder", "CustomerPackageTempFolder" })
            {
                // Each setting becomes a subfolder named after itself, e.g. RecivedFolder maps to
                // Folder/RecivedFolder; only three of them are created below.
                settingsMain[folder] = Path.Combine(Folder, folder);
            }
            Directory.CreateDirectory(Setting("RecivedFolder"));
            Directory.CreateDirectory(Setting("RecivedLoadedFolder"));
            Directory.CreateDirectory(Setting("RecivedBadFolder"));
            settingsMain["AutoStartLoader"] = false;

            // Port 0 lets the system pick a free port. The port is read and then released, so the
            // service host can bind to it.
            TcpListener freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            int port = ((IPEndPoint)freePort.LocalEndpoint).Port;
            freePort.Stop();
            Uri address = new Uri("http://127.0.0.1:" + port + "/");

            host = new ServiceHost(braviNia.GetType("BraviNia.Services.SOAPService"), address);
            host.AddServiceEndpoint(typeof(ISOAPService), new BasicHttpBinding(), "SOAPService");
            host.Open();
            // The base ends in "/", so resolving "SOAPService" against it gives the same endpoint
            // the host listens on.
            factory = new ChannelFactory<ISOAPService>(new BasicHttpBinding(), new EndpointAddress(new Uri(address, "SOAPService")));
            Client = factory.CreateChannel();
        }

        public string Setting(string name)
        {
            return (string)settingsMain[name];
        }

        public void SetSetting(string name, object value)
        {
            settingsMain[name] = value;
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so the sample is found
        /// from the source tree: up two levels from tests/002_BraviNia, then
        /// 002_BraviNia/BraviNia.exe.config.
        /// </summary>
        private static string SampleConfig([CallerFilePath] string thisFile = "")
        {
            return Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "002_BraviNia", "BraviNia.exe.config");
        }

        public void Dispose()
        {
            // Abort tears the client side down at once, before the host closes and the folder is
            // deleted recursively.
            factory.Abort();
            host.Close();
            Directory.Delete(Folder, true);
        }
    }
}

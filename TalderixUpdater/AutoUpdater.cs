using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TalderixUpdater
{
    public enum Mode
    {
        Normal,
        Forced,
        ForcedDownload
    }

    /// <summary>User and password sent (HTTP basic) to the update server.</summary>
    public class BasicAuthentication
    {
        private readonly string _username;
        private readonly string _password;

        public BasicAuthentication(string username, string password)
        {
            _username = username;
            _password = password;
        }

        internal void Apply(WebClient client)
        {
            client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_username + ":" + _password));
        }
    }

    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }
        public Version InstalledVersion { get; set; }
        public string CurrentVersion { get; set; }
        public string DownloadURL { get; set; }
    }

    /// <summary>
    /// Checks an update feed and installs the newer version of the program. The feed at AppCastURL
    /// ("{0}" in it stands for DataBaseName) is an XML with an item holding version and url. The
    /// check runs on its own thread and ends with CheckForUpdateEvent (its argument is null when the
    /// check failed). DownloadUpdate fetches the package; it is unpacked (a .zip) or copied into the
    /// program's folder as soon as the running program file has been moved aside, and Exit waits for
    /// that before it ends the process. The program has no window: the settings of the dialogs are
    /// kept for the caller only.
    /// </summary>
    public static class AutoUpdater
    {
        public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static string AppCastURL;
        public static BasicAuthentication BasicAuthXML;
        public static BasicAuthentication BasicAuthDownload;
        public static string DataBaseName;
        /// <summary>Failed checks and downloads are written to the error output.</summary>
        public static bool ReportErrors;
        public static bool OpenDownloadPage;
        public static bool LetUserSelectRemindLater;
        public static bool Mandatory;
        public static bool RunUpdateAsAdmin;
        public static bool ShowRemindLaterButton;
        public static bool ShowSkipButton;
        public static bool UserInactiveMode;
        public static Mode UpdateMode;

        /// <summary>How long the installation waits for the program file to be moved aside.</summary>
        public static TimeSpan InstallWaitTimeout = TimeSpan.FromMinutes(1);

        private static UpdateInfoEventArgs _lastCheck;
        private static string _programFile;
        private static Thread _installThread;

        public static void Start(Assembly assembly = null)
        {
            assembly = assembly ?? Assembly.GetEntryAssembly();
            new Thread(() => CheckForUpdate(assembly)) { IsBackground = true, Name = "AutoUpdater" }.Start();
        }

        private static void CheckForUpdate(Assembly assembly)
        {
            UpdateInfoEventArgs args = null;
            try
            {
                string xml;
                using (var client = new WebClient())
                {
                    BasicAuthXML?.Apply(client);
                    xml = client.DownloadString(AppCastURL.Replace("{0}", DataBaseName ?? string.Empty));
                }
                var root = XDocument.Parse(xml).Root;
                var item = root.Name.LocalName == "item" ? root : root.Descendants("item").First();
                var installed = assembly.GetName().Version;
                var current = (string)item.Element("version");
                args = new UpdateInfoEventArgs
                {
                    InstalledVersion = installed,
                    CurrentVersion = current,
                    DownloadURL = (string)item.Element("url"),
                    IsUpdateAvailable = new Version(current) > installed
                };
                _programFile = assembly.Location;
            }
            catch (Exception ex)
            {
                Report(ex);
            }
            _lastCheck = args;
            CheckForUpdateEvent?.Invoke(args);
        }

        /// <summary>Downloads the update found by the last check; true when it is going to be installed.</summary>
        public static bool DownloadUpdate()
        {
            var args = _lastCheck;
            if (args == null || !args.IsUpdateAvailable || string.IsNullOrWhiteSpace(args.DownloadURL))
                return false;
            try
            {
                string fileName = Path.GetFileName(new Uri(args.DownloadURL).LocalPath);
                string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + fileName);
                using (var client = new WebClient())
                {
                    BasicAuthDownload?.Apply(client);
                    client.DownloadFile(args.DownloadURL, package);
                }
                string programFile = _programFile;
                _installThread = new Thread(() => Install(package, fileName, programFile)) { Name = "AutoUpdater install" };
                _installThread.Start();
                return true;
            }
            catch (Exception ex)
            {
                Report(ex);
                return false;
            }
        }

        private static void Install(string package, string fileName, string programFile)
        {
            try
            {
                var waitUntil = DateTime.Now + InstallWaitTimeout;
                while (File.Exists(programFile) && DateTime.Now < waitUntil)
                    Thread.Sleep(200);

                string folder = Path.GetDirectoryName(programFile);
                if (!fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    File.Copy(package, Path.Combine(folder, fileName), true);
                    return;
                }
                using (var zip = new ZipArchive(File.OpenRead(package)))
                {
                    foreach (var entry in zip.Entries.Where(e => e.Name.Length > 0))
                    {
                        string target = Path.Combine(folder, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (var input = entry.Open())
                        using (var output = File.Create(target))
                            input.CopyTo(output);
                    }
                }
            }
            catch (Exception ex)
            {
                Report(ex);
            }
            finally
            {
                File.Delete(package);
            }
        }

        /// <summary>Ends the program once a started installation is done.</summary>
        public static void Exit()
        {
            _installThread?.Join(InstallWaitTimeout + TimeSpan.FromMinutes(1));
            Environment.Exit(0);
        }

        private static void Report(Exception ex)
        {
            if (ReportErrors)
                Console.Error.WriteLine("AutoUpdater: " + ex);
        }
    }
}

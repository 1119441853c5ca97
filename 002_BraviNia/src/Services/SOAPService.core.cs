using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using RalroZa;

namespace BraviNia.Services
{
    /// <summary>
    /// The core the operations share: the ERP database service, the logins, the console and log
    /// lines, the package generator threads with the counts they handed out, and the start of the
    /// loader. WCF makes a new SOAPService for each call, so what outlives a call is static.
    /// </summary>
    partial class SOAPService : ISOAPService
    {
        public enum sayTpyes
        {
            odbieram,
            zwracam
        }

        public static readonly Logger.ILog logger = new Logger.Logger("WelbelioXlGalnevexAtomStore", true);

        public static RalroZaService atom = new RalroZaService(SettingsMain.Default.SQLServerName, SettingsMain.Default.SQLUserID,
            SettingsMain.Default.SQLPassword, SettingsMain.Default.SQLDatabase, SettingsMain.Default.SQLTrustedConnection);

        // Package files are written by these threads while the count operations return at once;
        // the package operations wait on them. The last* values are what a call gets while its
        // generator still runs.
        static Thread articlePackageGenerator;
        static Thread articleQuantityPackageGenerator;
        static Thread articleQuantityDiffPackageGenerator;
        static Thread articleQuantityOnWarehousePackageGenerator;
        static Thread articleQuantityOnWarehouseDiffPackageGenerator;
        static Thread articlePriceListGenerator;
        static Thread customerPackageGenerator;
        static Thread promotionPackageGenerator;

        static int lastArticlePackageCout;
        static int lastArticleQuantityPackageCout;
        static int lastArticleQuantityDiffPackageCount;
        static int lastArticleQuantityOnWarehousePackageCount;
        static int lastArticleQuantityOnWarehouseDiffPackageCount;
        static int lastArticlePriceListCout;
        static int lastCustomerPackageCount;
        static int lastPromotionPackageCount;
        static DateTime lastCustomerPackageDateTime;
        static DateTime lastPromotionPackageDateTime;
        static DateTime lastArticleQuantityDiffPackageDateTime;
        static DateTime lastArticleQuantityOnWarehouseDiffPackageDateTime;

        static readonly List<Process> renbeTecProcesses = new List<Process>();

        /// <summary>
        /// The logins from the LoginAndPass setting ("user password;user2 password2").
        /// </summary>
        public Dictionary<string, string> loginsAndPass = RalroZa.Settings.LoginsAndPass;

        public bool UserAndPasswordIsOk(string user, string password)
        {
            string configuredPassword;
            return loginsAndPass != null && user != null
                && loginsAndPass.TryGetValue(user, out configuredPassword)
                && configuredPassword == password;
        }

        /// <summary>
        /// One console and log line per request received (odbieram) and per answer (zwracam).
        /// </summary>
        public void say(sayTpyes type, string user, string functionName, string text = "")
        {
            string line = string.Format("{0} {1} {2} {3}: {4}", DateTime.Now, type, user, functionName, text);
            Console.WriteLine(line);
            logger.Info(line);
        }

        public void sayException(string user, string functionName, string message)
        {
            string line = string.Format("{0} Błąd {1} {2}: {3}", DateTime.Now, user, functionName, message);
            ConsoleColor color = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(line);
            Console.ForegroundColor = color;
            logger.Error(line);
        }

        /// <summary>
        /// Starts the loader (RenbeTec.exe beside this program, Loader mode) for the files waiting
        /// in the inbox, when AutoStartLoader is on. With maxRunning above 0 no run starts while
        /// that many runs started here have not ended: the status queries that find a file still
        /// waiting pass 1, so that polling does not pile up loader runs waiting for one another.
        /// </summary>
        public void startRenbeTec(int maxRunning = 0)
        {
            if (!SettingsMain.Default.AutoStartLoader)
                return;
            lock (renbeTecProcesses)
            {
                renbeTecProcesses.RemoveAll(p => p.HasExited);
                if (maxRunning > 0 && renbeTecProcesses.Count >= maxRunning)
                    return;

                string loader = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenbeTec.exe");
                if (!File.Exists(loader))
                {
                    sayException("", "startRenbeTec", "Brak pliku Loadera: " + loader);
                    return;
                }
                renbeTecProcesses.Add(Process.Start(loader, ((int)AtomStoreEnums.Tryb.Loader).ToString()));
                say(sayTpyes.zwracam, "", "startRenbeTec", loader);
            }
        }

        /// <summary>
        /// Writes a received object as JSON to the inbox under "prefix_GUID.json"; the loader tells
        /// the kind of request by the prefix. Returns the file's path.
        /// </summary>
        public string SaveRecivedObjectToFile(object message, string fileNamePrefix)
        {
            string newFileName = Path.Combine(SettingsMain.Default.RecivedFolder, fileNamePrefix + "_" + Guid.NewGuid().ToString() + ".json");

            using (StreamWriter outputFile = File.CreateText(newFileName))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(outputFile, message);
            }
            return newFileName;
        }
    }

    /// <summary>
    /// One value read from a request document, e.g. an article code.
    /// </summary>
    public class b<T>
    {
        public T value;

        public b(T value)
        {
            this.value = value;
        }
    }
}

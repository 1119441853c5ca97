/*
 * Serves stock packages to clients in two steps. A count call checks the login, works out how many
 * packages the rows fill, clears the previous run's files and starts a background thread that
 * writes them. A package call then reads one numbered file, waiting on that thread when the file
 * is not there yet. Each of the four exports keeps its own generator thread and last count in the
 * service's fields, and the two diff exports also keep the sync date they handed out. A count call
 * made while that export's generator still runs answers these stored values and starts nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using RalroZa;

namespace BraviNia.Services
{
    /// <summary>
    /// Stock packages: the whole stock and the stock per warehouse, in full or as the changes kept
    /// in the stock table (WELBELIO_ArticleStock) of this web service (IdWs). As with the other
    /// packages, a count starts a generator thread that writes "name_N.xml" files to the package
    /// folder, and the package operations read them, waiting for the generator if need be.
    /// </summary>
    partial class SOAPService : ISOAPService
    {
        public string GetArticleQuantityPackage(string user, string password, int packageNumber)
        {
            // The number is appended as given, so packageNumber 3 reads
            // articleQuantityPackage_3.xml; only the thread held in the field when the call begins
            // is waited on.
            return GetArticleQuantityPackageFile(user, password, "GetArticleQuantityPackage", "articleQuantityPackage_" + packageNumber + ".xml", articleQuantityPackageGenerator);
        }

        public string GetArticleQuantityPackageDiffPackage(string user, string password, int packageNumber)
        {
            return GetArticleQuantityPackageFile(user, password, "GetArticleQuantityPackageDiffPackage", "articleQuantityDiffPackage_" + packageNumber + ".xml", articleQuantityDiffPackageGenerator);
        }

        public string GetArticleQuantityOnWarehousePackage(string user, string password, int packageNumber)
        {
            return GetArticleQuantityPackageFile(user, password, "GetArticleQuantityOnWarehousePackage", "articleQuantityOnWarehousePackage_" + packageNumber + ".xml", articleQuantityOnWarehousePackageGenerator);
        }

        public string GetArticleQuantityOnWarehousePackageDiffPackage(string user, string password, int packageNumber)
        {
            return GetArticleQuantityPackageFile(user, password, "GetArticleQuantityOnWarehousePackageDiffPackage", "articleQuantityOnWarehouseDiffPackage_" + packageNumber + ".xml", articleQuantityOnWarehouseDiffPackageGenerator);
        }

        public int GetArticleQuantityPackageDiffCount(string user, string password, ref DateTime lastSyncDate, bool forceLoadFull = false)
        {
            // Passing null for warehouseCodes selects the whole-stock diff with its own generator,
            // count and date fields.
            return GetArticleQuantityDiffCount(user, password, "GetArticleQuantityPackageDiffCount", ref lastSyncDate, forceLoadFull, null);
        }

        public int GetArticleQuantityOnWarehousePackageDiffCount(string user, string password, ref DateTime lastSyncDate, bool forceLoadFull = false, List<string> warehouseCodes = null)
        {
            // A null list from the client becomes an empty one, so it stays on the per-warehouse
            // path and ends as the missing-parameter error (-3) rather than falling back to the
            // whole-stock diff.
            return GetArticleQuantityDiffCount(user, password, "GetArticleQuantityOnWarehousePackageDiffCount", ref lastSyncDate, forceLoadFull, warehouseCodes ?? new List<string>());
        }

        /// <summary>
        /// The stock on the warehouses given as a comma separated list of codes; with
        /// quantityFromLastTwoDays only the stock changed in the last two days, from the stock
        /// table. Answers -2 when login fails, -1 on an error, else the number of packages.
        /// </summary>
        public int GetArticleQuantityOnWarehousePackageCount(string user, string password, string warehouseCodes, bool quantityFromLastTwoDays = false)
        {
            const string queryName = "GetArticleQuantityOnWarehousePackageCount";
            say(sayTpyes.odbieram, user, queryName, warehouseCodes);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, queryName, "błąd logowania");
                return -2;
            }
            // While the previous generator runs, the stored count is answered and nothing
            // restarts, whatever warehouseCodes or quantityFromLastTwoDays this call brings; a
            // restart would delete files the running thread is still producing.
            if (articleQuantityOnWarehousePackageGenerator != null && articleQuantityOnWarehousePackageGenerator.IsAlive)
                return lastArticleQuantityOnWarehousePackageCount;

            int result = -1;
            try
            {
                // Splits on commas, trims each code and drops blanks: " A1, ,B2 " gives [A1, B2];
                // null or only commas gives an empty list and the error below, answered as -1.
                List<string> codes = (warehouseCodes ?? string.Empty).Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
                if (codes.Count == 0)
                    throw new Exception("Brak wymaganego parametru 'warehouseCodes'");

                // The generator gets this base name; the package call and DeletePackageFiles work
                // with the numbered files, articleQuantityOnWarehousePackage_N.xml.
                string saveTo = Path.Combine(SettingsMain.Default.ArticlePackageTempFolder, "articleQuantityOnWarehousePackage.xml");
                int maxItems = SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount;
                int count;
                Thread generator;
                if (quantityFromLastTwoDays)
                {
                    // The cutoff is fixed once and captured by the lambda, so the count and the
                    // generator select rows from the same moment; this branch reads the stock
                    // table without refreshing it first.
                    DateTime from = DateTime.Now.AddDays(-2);
                    count = atom.GetArticleQuantityCountFromTable(from, SettingsMain.Default.IdWs, codes);
                    generator = new Thread(() => atom.generateArticleQuantityListXMLFromTable(from, SettingsMain.Default.IdWs, saveTo, codes, maxItems));
                }
                else
                {
                    bool getArticleQuanityOnZSWithLock;
                    string attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                    // The same mode and flags the diff export uses, so both paths compute stock
                    // the same way.
                    RalroZaService.WyswietlajIlosci mode = GetStockMode(out getArticleQuanityOnZSWithLock, out attributeName_IloscZarezerwowanaDlaSprzedazyDetal);
                    string attributeName_TRUE = GetAttributeName_TRUE();
                    // Every article is written once for each warehouse.
                    count = atom.GetArticleQuantityCount(SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup,
                        null, SettingsMain.Default.CustomStockArticleWhere) * codes.Count;
                    generator = new Thread(() => atom.generateArticleQuantityOnWarehouseListXML(saveTo,
                        SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, maxItems,
                        attributeName_TRUE, SettingsMain.Default.ArticleQuantityLP, SettingsMain.Default.attributeName_BlokadaTowaru,
                        getArticleQuanityOnZSWithLock, SettingsMain.Default.ExcludeWarehouseCodeList, mode, attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                        SettingsMain.Default.CustomStockArticleWhere, SettingsMain.Default.IncludeReservations, null, false,
                        SettingsMain.Default.ArticleQuantity_SaveHistory, SettingsMain.Default.AddReplacementStockQuanity, SettingsMain.Default.AddRecipeStockQuanity,
                        SettingsMain.Default.MAG_GIDNumer, codes));
                }

                // E.g. 400 articles on 3 warehouses count 1200 rows, which at maxItems 500 gives 3
                // packages; zero rows give 0 and leave the files, the fields and any earlier
                // generator untouched.
                result = PackageCount(count, maxItems);
                if (result > 0)
                {
                    // Old files are removed before the new thread starts, so the deletion cannot
                    // take files this run writes; the count and thread are stored before Start so
                    // later calls find them.
                    DeletePackageFiles("articleQuantityOnWarehousePackage");
                    lastArticleQuantityOnWarehousePackageCount = result;
                    articleQuantityOnWarehousePackageGenerator = generator;
                    generator.Start();
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the missing codes to the count queries, is logged and answered
                // as -1.
                sayException(user, queryName, ex);
                result = -1;
            }
            say(sayTpyes.zwracam, user, queryName, result.ToString());
            return result;
        }

        /// <summary>
        /// Brings the stock table up to date (the changes since this web service's last run, or
        /// everything with forceLoadFull), counts the rows changed since lastSyncDate and starts
        /// their packages. lastSyncDate comes back as the database clock three minutes back, like
        /// the other diff counts. warehouseCodes null is the whole stock, else the stock per
        /// warehouse. Answers -2 when login fails, -3 on an error.
        /// </summary>
        private int GetArticleQuantityDiffCount(string user, string password, string queryName, ref DateTime lastSyncDate, bool forceLoadFull, List<string> warehouseCodes)
        {
            say(sayTpyes.odbieram, user, queryName, lastSyncDate.ToString());
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, queryName, "błąd logowania");
                return -2;
            }
            bool onWarehouse = warehouseCodes != null;
            // Each export has its own thread; while it runs, the caller gets that run's count and
            // the sync date stored for it instead of a new window.
            Thread running = onWarehouse ? articleQuantityOnWarehouseDiffPackageGenerator : articleQuantityDiffPackageGenerator;
            if (running != null && running.IsAlive)
            {
                lastSyncDate = onWarehouse ? lastArticleQuantityOnWarehouseDiffPackageDateTime : lastArticleQuantityDiffPackageDateTime;
                return onWarehouse ? lastArticleQuantityOnWarehouseDiffPackageCount : lastArticleQuantityDiffPackageCount;
            }

            int result;
            try
            {
                if (onWarehouse && warehouseCodes.Count == 0)
                    throw new Exception("Brak wymaganego parametru 'warehouseCodes'");

                // Taken from the database clock before the table is refreshed and moved three
                // minutes back, so rows changed during or shortly before this call fall inside the
                // window the next call starts from.
                DateTime nextSyncDate = atom.GetDateTimeSql().AddMinutes(-3);
                string fileName = onWarehouse ? "articleQuantityOnWarehouseDiffPackage" : "articleQuantityDiffPackage";
                string saveTo = Path.Combine(SettingsMain.Default.ArticlePackageTempFolder, fileName + ".xml");
                int maxItems = SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount;

                bool getArticleQuanityOnZSWithLock;
                string attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                RalroZaService.WyswietlajIlosci mode = GetStockMode(out getArticleQuanityOnZSWithLock, out attributeName_IloscZarezerwowanaDlaSprzedazyDetal);
                // This runs on the request thread, so the call returns only after the table is
                // refreshed; only the XML writing below runs in the background.
                atom.genarateDataToArticleStock(saveTo, SettingsMain.Default.articleGroupName, SettingsMain.Default.articleSubGroup, maxItems,
                    GetAttributeName_TRUE(), SettingsMain.Default.ArticleQuantityLP, SettingsMain.Default.attributeName_BlokadaTowaru,
                    getArticleQuanityOnZSWithLock, SettingsMain.Default.ExcludeWarehouseCodeList, mode, attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                    SettingsMain.Default.CustomStockArticleWhere, SettingsMain.Default.IncludeReservations, null, false,
                    SettingsMain.Default.ArticleQuantity_SaveHistory, SettingsMain.Default.AddReplacementStockQuanity, SettingsMain.Default.AddRecipeStockQuanity,
                    SettingsMain.Default.MAG_GIDNumer, forceLoadFull, SettingsMain.Default.IdWs, warehouseCodes);

                // A ref parameter cannot be captured by a lambda, so the caller's date is copied;
                // rows changed since it are counted here and later written by the generator.
                DateTime from = lastSyncDate;
                result = PackageCount(atom.GetArticleQuantityCountFromTable(from, SettingsMain.Default.IdWs, warehouseCodes), maxItems);
                if (result > 0)
                {
                    // Old files with this export's prefix go before the new thread is created and
                    // started, so the new run's files survive.
                    DeletePackageFiles(fileName);
                    Thread generator = new Thread(() => atom.generateArticleQuantityListXMLFromTable(from, SettingsMain.Default.IdWs, saveTo, warehouseCodes, maxItems));
                    if (onWarehouse)
                    {
                        lastArticleQuantityOnWarehouseDiffPackageCount = result;
                        lastArticleQuantityOnWarehouseDiffPackageDateTime = nextSyncDate;
                        articleQuantityOnWarehouseDiffPackageGenerator = generator;
                    }
                    else
                    {
                        lastArticleQuantityDiffPackageCount = result;
                        lastArticleQuantityDiffPackageDateTime = nextSyncDate;
                        articleQuantityDiffPackageGenerator = generator;
                    }
                    generator.Start();
                }
                // The window moves on even when no rows changed and no thread started; on an
                // exception this line is skipped and the caller keeps the date it sent.
                lastSyncDate = nextSyncDate;
            }
            catch (Exception ex)
            {
                sayException(user, queryName, ex);
                return -3;
            }
            say(sayTpyes.zwracam, user, queryName, result.ToString());
            return result;
        }

        /// <summary>
        /// The quantity mode of the stock exports, as in GetArticleQuantityPackageCount: from
        /// IncludeReservations, overridden by the individual modes.
        /// </summary>
        private static RalroZaService.WyswietlajIlosci GetStockMode(out bool getArticleQuanityOnZSWithLock, out string attributeName_IloscZarezerwowanaDlaSprzedazyDetal)
        {
            // These defaults stay for any IndividualMode other than the two cases below.
            getArticleQuanityOnZSWithLock = false;
            attributeName_IloscZarezerwowanaDlaSprzedazyDetal = String.Empty;
            RalroZaService.WyswietlajIlosci mode = SettingsMain.Default.IncludeReservations ? RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami : RalroZaService.WyswietlajIlosci.WszystkieMagazyny;
            // Trimmed and upper-cased first, so " fenvelin-b2c" matches the first case.
            switch (SettingsMain.Default.IndividualMode.Trim().ToUpper())
            {
                case "FENVELIN-B2C":
                    getArticleQuanityOnZSWithLock = true;
                    mode = RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami;
                    break;
                // Like B2C, but also passes the attributeName_IloscZarezerwowanaDlaSprzedazyDetal
                // setting, which stays empty in every other case.
                case "FENVELIN-B2B":
                    getArticleQuanityOnZSWithLock = true;
                    mode = RalroZaService.WyswietlajIlosci.WszystkieMagazynyZRezerwacjami;
                    attributeName_IloscZarezerwowanaDlaSprzedazyDetal = SettingsMain.Default.attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                    break;
            }
            return mode;
        }

        /// <summary>
        /// Rows per package rounded up, e.g. 2500 rows at 1000 give 3; without a maximum one package.
        /// </summary>
        private static int PackageCount(int rows, int maxItems)
        {
            // Zero or negative row counts mean no packages, and the callers then start no
            // generator.
            if (rows <= 0)
                return 0;
            // Decimal division keeps the fraction for Math.Ceiling: 1000 rows at 1000 give exactly
            // 1, 1001 give 2; a maxItems of 0 or less puts all rows in one package.
            return maxItems > 0 ? Convert.ToInt32(Math.Ceiling((decimal)rows / maxItems)) : 1;
        }

        /// <summary>
        /// Removes the previous run's package files, so that no reader gets one of them.
        /// </summary>
        private static void DeletePackageFiles(string fileNamePrefix)
        {
            // The prefix plus underscore, with the extension compared without regard to case,
            // matches only numbered files such as articleQuantityPackage_2.xml; a name without the
            // underscore, like articleQuantityPackage.xml, stays, and other exports' prefixes do
            // not match.
            foreach (string path in Directory.GetFiles(SettingsMain.Default.ArticlePackageTempFolder))
                if (Path.GetExtension(path).ToUpper() == ".XML" && Path.GetFileName(path).StartsWith(fileNamePrefix + "_"))
                    File.Delete(path);
        }

        /// <summary>
        /// Answers a package file from the package folder: "-2" when login fails, "-1" when it is
        /// missing (after waiting for a running generator) or unreadable.
        /// </summary>
        private string GetArticleQuantityPackageFile(string user, string password, string queryName, string fileName, Thread generator)
        {
            say(sayTpyes.odbieram, user, queryName, fileName);
            if (!UserAndPasswordIsOk(user, password))
            {
                sayException(user, queryName, "błąd logowania");
                return "-2";
            }
            try
            {
                string path = Path.Combine(SettingsMain.Default.ArticlePackageTempFolder, fileName);
                if (!File.Exists(path))
                {
                    // With no generator running, a missing file is an error at once.
                    if (generator != null && generator.IsAlive)
                    {
                        int stepCount = 0;
                        // Steps of 100 ms, ten per second: ArticlePackageTimeOutInSec 30 allows
                        // 300 steps, about 30 seconds, before Timeout.
                        int stepTimeOut = SettingsMain.Default.ArticlePackageTimeOutInSec * 10;
                        do
                        {
                            Thread.Sleep(100);
                            stepCount++;
                            if (stepCount >= stepTimeOut) { throw new Exception("Timeout"); }
                        }
                        while (generator.IsAlive && !CanReadFile(path));
                        if (!File.Exists(path)) { throw new Exception("Brak paczki"); }
                    }
                    else
                    {
                        throw new Exception("Brak paczki");
                    }
                }

                XmlDocument resXML = new XmlDocument();
                // Loading parses the whole file, so content that is not well-formed XML ends in
                // the catch and answers -1.
                resXML.Load(path);
                say(sayTpyes.zwracam, user, queryName, fileName);
                return resXML.InnerXml;
            }
            catch (Exception e)
            {
                // Timeout, a missing package and read errors are all logged here and answered as
                // -1.
                sayException(user, queryName, e);
            }
            return "-1";
        }
    }
}

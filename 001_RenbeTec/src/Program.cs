/*
 * Runs one batch job against the ERP and returns an ExitCode as the process exit status; a numeric
 * first argument picks the job. Main reads settings from a config file beside the executable and
 * takes a named mutex for each instance, so runs of one instance wait for each other. It then logs
 * in through Login and does one of three things: loads every XML or JSON file waiting in
 * RecivedFolder, reloads orders marked for reload, or handles the single file named on the command
 * line. moveFile sends loaded files to RecivedLoadedFolder and failed ones to RecivedBadFolder,
 * and each sales order leaves an _info.txt note that RunInfoToConfrim checks against the database
 * on a later run. Relogin switches the ERP session to an operator named in a file and back again,
 * and sayException prints and logs every error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using RalroZa;
using RalroZa.Custom_Objects;
using TalderixSettingsManager;
using Newtonsoft.Json;
using SolleVik;
using System.Xml.Linq;
using ExitCode = RalroZa.AtomStoreEnums.ExitCode;

namespace RenbeTec
{
    /// <summary>
    /// All members are static. The helpers share the logger, the cached console colour and the
    /// static session state in XmlLoader and AxcService that Login sets, so Login must run before
    /// any loader call.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Holds the console foreground colour seen on the first sayException call. Later calls
        /// restore to that colour, not to whatever colour is current when they start.
        /// </summary>
        private static ConsoleColor? consoleColorTmp;


        /// <summary>
        /// The value is passed as the first command-line argument, for example "1" for
        /// SetSalesOrderPayment, and with no arguments the run is Loader. A number with no member
        /// here, such as 42, still casts without error; no branch in Main matches it, so it ends in
        /// the plain logout at the end of Main with exit code 0.
        /// </summary>
        public enum StartTypes
        {
            Loader = 0,
            SetSalesOrderPayment = 1,
            SaveCustomer = 2,
            SaveCustomerAddress = 3,
            ReLoad = 4,
            SaveArticle = 5,
            AddDocument = 6,
            CalculateDiscountItems = 7,
            AddDocumentKB = 8,
            AddClassAttribute = 9,

        }

        /// <summary>
        /// Created in Main once the settings are read. The unhandled-exception handler,
        /// sayException and the final block of Main all write through it.
        /// </summary>
        public static Logger.ILog logger = null;


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {

            // Registered before anything else so that any exception escaping Main is logged. When
            // the runtime is terminating, the process exits with -8.
            AppDomain.CurrentDomain.UnhandledException += delegate (object sender, UnhandledExceptionEventArgs e)
            {
                logger.Error("Unhandled exception", (Exception)e.ExceptionObject);

                if (e.IsTerminating)
                {
                    Environment.Exit(-8);
                }
            };

            // The banner is printed before the settings are read, so it appears even when the
            // config cannot be loaded.
            Console.WriteLine("RenbeTec " + WelbelioSOAPCore.VersionHelper.GetDisplayVersion() + "  Welbelio 2011 (C)" + Environment.NewLine);


            string settingsFilePath = "BraviNia.exe.config";
            // The config file is looked up in the folder of the executing assembly, not the
            // working directory, so the same settings are read whatever folder the tool is started
            // from. CodeBase is a URI, which is why it goes through Uri.LocalPath before
            // Path.GetDirectoryName.
            settingsFilePath = Path.Combine(Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath), settingsFilePath);
            SettingsManager.initialize(settingsFilePath);


            // The {0} is filled with this process id in test mode, so each process replies on a
            // pipe of its own.
            string pipeName = "WelbelioAtomStore_{0}";
            Process process = Process.GetCurrentProcess();

            EvraNix.EvraNixSettings.ConnectionString = SettingsManager.getConfigValueString("WF_ConnectionString");

            logger = new Logger.Logger("WelbelioXlGalnevexAtomStore", true);


            string instanceName = SettingsManager.getConfigValueString("InstanceName");

            // The mutex name below needs InstanceName, so a missing value stops Main with an
            // exception before any lock is taken. The exception leaves Main and reaches the
            // unhandled-exception handler.
            if (string.IsNullOrEmpty(instanceName))
            {
                throw new Exception("Nieokreślona nazwa instancji!");
            }


            // The rule grants Modify and Synchronize to the World SID, so runs started under
            // different Windows accounts can open and wait on the same mutex.
            MutexSecurity ms = new MutexSecurity();
            ms.AddAccessRule(new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));

            Mutex m = null;

            try
            {
                logger.Info("Loader startuje params:" + string.Join(",", args));

                // AddDocumentKB runs skip the lock, so they can run beside a Loader run or another
                // AddDocumentKB run. Every other start type waits here, including a non-numeric
                // first argument, which GetStartType maps to Loader.
                if (GetStartType(args) != StartTypes.AddDocumentKB)
                {
                    // The name includes InstanceName, so instances configured with different names
                    // do not block each other.
                    m = new Mutex(false, string.Format("RenbeTec_{0}", instanceName), out bool batcherIsCreated, ms);
                    try
                    {
                        Console.WriteLine("Czekam na mutex");
                        // WaitOne blocks with no timeout. If the previous holder exited without
                        // releasing, .NET throws AbandonedMutexException, but this thread still
                        // becomes the owner. The exception is therefore swallowed, and the finally
                        // block at the end of Main releases the mutex.
                        m.WaitOne();
                    }
                    catch (AbandonedMutexException)
                    {

                    }
                    Console.WriteLine("Dostałem mutex");
                }
                else
                {
                    Console.WriteLine("AddKB");
                }



                // Sets a 15-second send timeout for pipe messages before test mode uses
                // ProcessCommunication.Send.
                WelbelioSOAPCore.ProcessCommunication.PipeSendTimeOutSec = 15;
                // In test mode the process only checks that an ERP login works. It reports "OK" or
                // the error text on a pipe named after its own process id, for example
                // "WelbelioAtomStore_4312", and exits.
                if ((args?.Count() > 0) && (args.Contains("TESTLOGIN") || args.Contains("TEST")))
                {
                    // TEST or TESTLOGIN may appear in any argument position, and this check runs
                    // before the start type is parsed. A test run ends here with
                    // CorrectProgressEndTask after sending "OK", or with -1 after sending the
                    // error message.
                    XlLogowanie testLogin = null;
                    try
                    {
                        testLogin = Login();
                        Console.WriteLine("OK");
                        WelbelioSOAPCore.ProcessCommunication.Send(string.Format(pipeName, process.Id), "OK");
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        WelbelioSOAPCore.ProcessCommunication.Send(string.Format(pipeName, process.Id), ex.Message);
                        return -1;
                    }
                    finally
                    {
                        // The test session is logged out on both success and failure, so a test
                        // run keeps no ERP session open.
                        if (testLogin != null) testLogin.logout();
                    };

                    return (int)ExitCode.CorrectProgressEndTask;
                }

                // Each start type fills only the values it uses, and the rest keep these defaults.
                StartTypes startType = StartTypes.Loader;

                Int32 gid_number = 0;
                Int32 mg_gid_number = 0;
                Decimal value = 0;
                String description = "";
                string customerNumber = string.Empty;
                string customerFileName = string.Empty;
                DateTime? paymentDateOfCard = null;
                decimal? paymentCommissionOfCard = null;
                if (args != null && args.Count() > 0)
                {
                    try
                    {
                        // Any conversion error in this block, such as a non-numeric first argument
                        // or a bad amount, is caught below and returns IncorrectStartParam before
                        // any ERP login.
                        if (args.Length > 0)
                            startType = (StartTypes)(Convert.ToInt32(args[0]));

                        if (startType == StartTypes.SetSalesOrderPayment)
                        {
                            // Takes 5 to 7 arguments: type, two ids, amount, description, and then
                            // an optional card payment date and commission. Either optional value
                            // may be the literal text null.
                            if (args.Length >= 5 && args.Length <= 7)
                            {
                                gid_number = Convert.ToInt32(args[1]);
                                mg_gid_number = Convert.ToInt32(args[2]);
                                // A comma becomes a dot before parsing with the invariant culture,
                                // so both "12,50" and "12.50" give 12.50. A value with grouping
                                // such as "1,234.50" becomes "1.234.50", fails to parse and
                                // returns IncorrectStartParam.
                                value = decimal.Parse(args[3].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                                description = args[4];

                                // The date goes through Convert.ToDateTime, which parses with the
                                // current culture, unlike the two amounts.
                                if (args.Length >= 6) paymentDateOfCard = args[5] == "null" ? null : (DateTime?)Convert.ToDateTime(args[5]);
                                if (args.Length >= 7) paymentCommissionOfCard = args[6] == "null" ? null : (decimal?)decimal.Parse(args[6].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.SaveCustomer)
                        {
                            // SaveCustomer and SaveCustomerAddress take exactly a file path and a
                            // customer number. The path is kept in customerFileName, which every
                            // single-file start type below uses as its input path.
                            if (args.Length == 3)
                            {
                                customerFileName = args[1];
                                customerNumber = args[2];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.SaveCustomerAddress)
                        {
                            if (args.Length == 3)
                            {
                                customerFileName = args[1];
                                customerNumber = args[2];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.SaveArticle)
                        {
                            // SaveArticle, AddDocument, CalculateDiscountItems, AddClassAttribute
                            // and AddDocumentKB each take exactly one file path after the type;
                            // any other count returns IncorrectStartParam.
                            if (args.Length == 2)
                            {
                                customerFileName = args[1];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.AddDocument)
                        {
                            if (args.Length == 2)
                            {
                                customerFileName = args[1];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.CalculateDiscountItems)
                        {
                            if (args.Length == 2)
                            {
                                customerFileName = args[1];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.AddClassAttribute)
                        {
                            if (args.Length == 2)
                            {
                                customerFileName = args[1];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                        else if (startType == StartTypes.AddDocumentKB)
                        {
                            if (args.Length == 2)
                            {
                                customerFileName = args[1];
                            }
                            else
                            {
                                return (int)ExitCode.IncorrectStartParam;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        return (int)ExitCode.IncorrectStartParam;
                    }
                }


                // Every start type from here on needs an ERP session, first logged in as the
                // XlOpeIdent operator from the config.
                XlLogowanie login = null;
                try
                {
                    login = Login();
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    sayException(ex);
                    if (login != null) login.logout();
                    // When the login error contains this fragment, the process is killed at once
                    // instead of returning -1. No finally block runs, so the next run takes the
                    // mutex through the abandoned-mutex path above.
                    if (ex.Message.Contains("zostało gwałtownie zamk"))
                        Process.GetCurrentProcess().Kill();
                    return -1;
                }

                #region StartType
                if (startType == StartTypes.SetSalesOrderPayment)
                {
                    try
                    {
                        Console.Out.WriteLine("SetSalesOrderPayment");

                        string response = null;
                        string operatorCode = null;
                        // The third argument, response and operatorCode are all passed as null.
                        // The ExitCode from XmlLoader becomes the process exit code, and any
                        // exception gives ProgressError.
                        ExitCode exc = XmlLoader.SetSalesOrderPayment(gid_number, mg_gid_number, null, value, response, operatorCode, description, paymentDateOfCard, paymentCommissionOfCard);

                        login.logout();

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        login.logout();
                        return (int)ExitCode.ProgressError;
                    }
                }

                // Only the ReLoad block fills and reads this list: it holds the orders whose
                // source file was found on disk.
                List<DocumentInfo> DocumentsWithFile = new List<DocumentInfo>();

                // ReLoad works in three steps. This block finds the marked orders, points their
                // cash records at the file name, deletes the orders and moves their files back
                // into RecivedFolder. The Loader pass below loads those files again, and the block
                // after the Loader points the cash records at the new document numbers.
                if (startType == StartTypes.ReLoad)
                {
                    Console.WriteLine("ReLoad MODE");
                    // Selects sales orders whose foreign number ends in *reload* and that have a
                    // non-empty value for the class attribute named PLIK XML. That value is used
                    // below as the order's file name.
                    DataTable dt = XmlLoader.getDataTable("declare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PLIK XML') " +
                        "select Zan_GidNumer, CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'DocumentNumber', Atr_Wartosc " +
                        "  from cdn.zamnag left join [CDN].[Atrybuty] a on ZaN_GIDTyp=a.Atr_ObiTyp and ZaN_GIDFirma=a.Atr_ObiFirma and ZaN_GIDNumer=a.Atr_ObiNumer and ZaN_GIDLp=a.Atr_ObiLp " +
                        "  and a.Atr_AtkId = @atkid " +
                        "where (zan_dokumentobcy like '%*reload*' or zan_dokumentobcy like '*reload*' ) and Atr_Wartosc is not null and len(Atr_Wartosc)>0 "
                        );

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Console.WriteLine("Dokumentów z atrybutem PLIK XML oraz ze znacznikiem *reload* w numerze obcym: {0}", dt.Rows.Count);

                        // Each row becomes a DocumentInfo with the order GID, its formatted
                        // document number and the attribute value as FileName.
                        List<DocumentInfo> DocumentsWithAttrribute = dt.AsEnumerable().Select(dr => new DocumentInfo { DocumentNumber = dr.Field<string>("DocumentNumber"), Id = dr.Field<Int32>("Zan_GidNumer"), FileName = dr.Field<string>("Atr_Wartosc") }).ToList();
                        foreach (DocumentInfo info in DocumentsWithAttrribute)
                        {
                            // Exist is set from the disk, which splits the orders into those whose
                            // file can be loaded again and those that cannot.
                            if (System.IO.File.Exists(info.FileFullPath)) info.Exist = true; else info.Exist = false;
                        }

                        List<DocumentInfo> DocumentsWithoutFile = DocumentsWithAttrribute.FindAll((DocumentInfo a) => a.Exist == false);

                        // Orders whose file is missing are only listed and left untouched in the
                        // ERP. The run waits for a key before going on with the rest.
                        if (DocumentsWithoutFile != null && DocumentsWithoutFile.Count > 0)
                        {
                            ConsoleColor colorTmp = Console.ForegroundColor;
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine("Brak plików:");
                            Console.ForegroundColor = colorTmp;
                            foreach (DocumentInfo info in DocumentsWithoutFile)
                            {
                                Console.WriteLine(info.FileFullPath);
                            }
                            Console.WriteLine("Naciśnij ENTER - wczytaj pozostale pliki");
                            Console.ReadKey();
                        }
                        DocumentsWithFile = DocumentsWithAttrribute.FindAll((DocumentInfo a) => a.Exist == true);

                        if (DocumentsWithFile != null && DocumentsWithFile.Count > 0)
                        {
                            Console.WriteLine("Aktualizowanie KP");
                            // Before any order is deleted, the cash records that point at each
                            // order's number are rewritten to point at the file:
                            // KAZ_NumerDokumentu gets ShortFileName and KAZ_Tresc gets FileName.
                            // The block after the Loader pass maps these values back to the
                            // reloaded order's number.
                            foreach (DocumentInfo info in DocumentsWithFile)
                            {
                                Console.WriteLine("Aktualizowanie KP: {0}", info.DocumentNumber);
                                // SqlText doubles single quotes so the values stay inside the SQL
                                // string literals. The old document number is used as a LIKE
                                // pattern.
                                string sql_kp_1 = string.Format("UPDATE [CDN].[Zapisy] SET [KAZ_NumerDokumentu] = '{0}' WHERE [KAZ_NumerDokumentu] like '{1}'", SqlText(info.ShortFileName), SqlText(info.DocumentNumber));
                                string sql_kp_2 = string.Format("UPDATE [CDN].[Zapisy] SET [KAZ_Tresc] = '{0}' WHERE [KAZ_Tresc] like '{1}'", SqlText(info.FileName), SqlText(info.DocumentNumber));
                                XmlLoader.execute(sql_kp_1);
                                XmlLoader.execute(sql_kp_2);
                            }

                            Console.WriteLine("Kopiowanie plikow i usuwanie dokumentow z XL");
                            // Each order is deleted in the ERP, and its file is moved back into
                            // RecivedFolder so that the Loader pass in this same run loads it
                            // again. A file of the same name already there is renamed aside by
                            // moveFile.
                            foreach (DocumentInfo info in DocumentsWithFile)
                            {
                                try
                                {
                                    Console.WriteLine("Usuwanie dokumentu: {0}", info.DocumentNumber);
                                    login.DeleteDocumentZS(info.Id);
                                    moveFile(info.FileFullPath, String.Format("{0}\\{1}", SettingsManager.getConfigValueString("RecivedFolder"), info.FileName), true);
                                }
                                catch (Exception ex)
                                {
                                    sayException(ex, info.DocumentNumber);
                                    // sayException already waits for ENTER when StopOnException is
                                    // true, and this line waits when it is false. Either way, each
                                    // failed order pauses the run once.
                                    if (SettingsManager.getConfigValueBool("StopOnException") == false) Console.ReadKey();
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("Brak dokumentów z plikami na dysku");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Brak dokumentów oznaczonych do ponownego wczytania");
                    }
                }
                #endregion



                // ReLoad also goes through this Loader pass, so the files just moved back are
                // loaded before the relinking step.
                if (startType == StartTypes.Loader || startType == StartTypes.ReLoad)
                {
                    // Old notes are checked before new files are loaded. A sales order that
                    // RunInfoToConfrim moves back into RecivedFolder is therefore loaded again in
                    // this same pass.
                    string confirmDocPath = SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\InfoToConfirm\\";
                    if (Directory.Exists(confirmDocPath))
                    {
                        Console.Out.WriteLine("Loader - InfoToConfirm");
                        RunInfoToConfrim(confirmDocPath);
                    }


                    Console.WriteLine();
                    Console.Out.WriteLine("Start Loader");


                    // Each pass lists RecivedFolder again, so files that arrive while the loop
                    // runs are picked up as well.
                    DirectoryInfo d = new DirectoryInfo(SettingsManager.getConfigValueString("RecivedFolder"));
                    if (d.GetFiles().Length > 0)
                    {
                        FileInfo[] Files = d.GetFiles();
                        if (Files != null && Files.Count() > 0)
                        {
                            // gid carries the GID of the last sales order loaded. isFile starts
                            // true to enter the loop, is reset at the start of each pass, and
                            // turns true only when a file has a .xml or .json extension, compared
                            // through ToUpper. A pass that finds only other files ends the loop
                            // and leaves those files in place.
                            Int32 gid = 0;
                            bool isFile = true;

                            while (Files.Count() > 0 && isFile)
                            {
                                isFile = false;

                                foreach (FileInfo file in Files)
                                {
                                    if (file.Extension.ToUpper() == ".XML" || file.Extension.ToUpper() == ".JSON")
                                    {
                                        isFile = true;
                                        // The file type comes from the file name prefix alone, and
                                        // any name without a known prefix is handled as a sales
                                        // order.
                                        XmlFileType iXmlType = GetXmlFileTypeByFilename(file.Name);
                                        if (iXmlType == XmlFileType.SalesOrder)
                                        {
                                            #region SalesOrder
                                            try
                                            {
                                                Console.Out.Write("Ładowanie " + file.Name + "...");
                                                string foreignNumber;
                                                // loadFile returns the new order's GID and the
                                                // foreign number read from the file. A GID of zero
                                                // or less counts as a failure.
                                                gid = XmlLoader.loadFile(file.FullName, out foreignNumber);
                                                if (gid <= 0) throw new Exception("Gid dodanego dokumentu = " + gid.ToString());

                                                // The load counts as done only once a ZamNag row
                                                // with that GID and ZaN_ZamTyp 1280 can be read
                                                // back. Otherwise the file is handled as bad.
                                                DataTable dt = XmlLoader.getDataTable(string.Format("select top 1 * from [CDN].[ZamNag] where [ZaN_GIDNumer]= {0} and  [ZaN_ZamTyp]=1280", gid));

                                                if (dt == null || dt.Rows.Count == 0)
                                                    throw new Exception("Nie dodano dokumentu do XL - błąd w loader");

                                                Console.Out.WriteLine(gid);
                                                bool moved = moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + file.Name, true);
                                                // When InfoToConfirm does not exist, the note goes
                                                // to RecivedLoadedFolder itself. The reassignment
                                                // keeps that folder for the rest of the run.
                                                if (!Directory.Exists(confirmDocPath)) confirmDocPath = SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\";

                                                // The note has two lines, for example "GUID: 5123"
                                                // and "ForeignNumber: ABC/1", which is the layout
                                                // RunInfoToConfrim parses on a later run. It is
                                                // written even when the move failed, just before the
                                                // run stops.
                                                File.WriteAllText(confirmDocPath + Path.GetFileNameWithoutExtension(file.Name) + "_info.txt", "GUID: " + gid.ToString() + Environment.NewLine + "ForeignNumber: " + foreignNumber);
                                                if (!moved) return StopWhenNotMoved(file, login);
                                                continue;
                                            }
                                            catch (Exception ex)
                                            {
                                                try
                                                {
                                                    // These fixed messages mark errors that are not
                                                    // caused by the file. The file stays in
                                                    // RecivedFolder and the run ends with
                                                    // CorrectProgressEndTask, so it is tried again on
                                                    // the next run. IndexOf > 0 matches the write-error
                                                    // text only when other text comes before it, and the
                                                    // equality test covers that text on its own. Any
                                                    // other message sends the file to RecivedBadFolder
                                                    // with an _errMsg.xml beside it.
                                                    if ((ex.Message != null) && (ex.Message.StartsWith("Nie istnieje taki numer sesji, lub sesja jest nieaktywna") || ex.Message == "Brak licencji" || ex.Message.IndexOf("Wystąpił błąd podczas zapisu") > 0 || ex.Message == "Wystąpił błąd podczas zapisu" || ex.Message == "Błąd zapisu dokumentu" || ex.Message == "Brak praw wynikający z definicji procesu" || ex.Message == "Nie znaleziono adresu (XLZamknijAdres)" || ex.Message == "Nie znaleziono adresu (XLNowyAdres)"))
                                                    {
                                                        sayException(ex);
                                                        Console.WriteLine("Błąd nie zwiazany z zawartoscia pliku - " + ex.Message);
                                                        Console.WriteLine("Plik zostanie wczytany nastepnym razem...");

                                                        isFile = false;
                                                        login.logout();
                                                        return (int)ExitCode.CorrectProgressEndTask;
                                                    }

                                                    sayException(ex, file.Name);

                                                    moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + file.Name, true);
                                                    // The sales order and PDF paths write ex.ToString(),
                                                    // with the stack trace, into the error file; the
                                                    // Document, ConfirmDocument and
                                                    // GenerateFAFromWZConfirmSettlement paths write only
                                                    // ex.Message.
                                                    RalroZaService.getReturnXML_XmlDataDocument(false, ex.ToString(), -7).Save(SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + Path.GetFileNameWithoutExtension(file.Name) + "_errMsg.xml");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    // An error while reporting or moving the bad file is
                                                    // only printed and the loop goes on. A file still in
                                                    // RecivedFolder is met again on the next pass.
                                                    Console.WriteLine("ex2: " + ex2.Message);
                                                }
                                                continue;
                                            }
                                            #endregion
                                        }
                                        else if(iXmlType == XmlFileType.Document)
                                        {
                                            #region Document
                                            Console.Out.Write("Ładowanie " + file.Name + "...");
                                            try
                                            {

                                                // The JSON is read here only for OperatorCode. When
                                                // it is set, the session switches to that operator
                                                // before JsonLoader reads the file itself.
                                                if (File.Exists(file.FullName))
                                                {
                                                    ADocument document = JsonConvert.DeserializeObject<ADocument>(File.ReadAllText(file.FullName));
                                                    if (!String.IsNullOrEmpty(document.OperatorCode))
                                                    {
                                                        try
                                                        {
                                                            login = Relogin(document.OperatorCode, login);
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            sayException(ex);
                                                            return -1;
                                                        }
                                                    }
                                                }

                                                // In this path the ExitCode from
                                                // JsonLoader.AddDocument is ignored, and only an
                                                // exception marks the file as bad.
                                                JsonLoader.AddDocument(file.FullName);
                                                if (!moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + Path.GetFileName(file.FullName), true)) return StopWhenNotMoved(file, login);

                                                // logowanie do erp jako operator ustawiony w konfigu, w przypadku podania we wczytywanym pliku operatora innego niz login
                                                try
                                                {
                                                    // Relogin returns the session unchanged when it is
                                                    // already the config operator, so files without
                                                    // OperatorCode cause no extra login.
                                                    login = Relogin(SettingsManager.getConfigValueString("XlOpeIdent"), login);
                                                }
                                                catch (Exception ex)
                                                {
                                                    sayException(ex);
                                                    return -1;
                                                }

                                                continue;
                                            }
                                            catch (Exception ex)
                                            {
                                                try
                                                {
                                                    sayException(ex);

                                                    // An AxcValidateException with IsSystemError leaves
                                                    // the file in RecivedFolder and ends the run, so the
                                                    // file is tried again on the next run; any other
                                                    // error marks the file bad. sayException runs twice
                                                    // on the bad-file path, once without and once with
                                                    // the file name.
                                                    if (ex is AxcValidateException && (ex as AxcValidateException).IsSystemError)
                                                    {
                                                        Console.WriteLine("Błąd (systemowy) nie zwiazany z zawartoscia pliku - " + ex.Message);
                                                        Console.WriteLine("Plik zostanie wczytany nastepnym razem...");

                                                        isFile = false;
                                                        login.logout();
                                                        return (int)ExitCode.CorrectProgressEndTask;
                                                    }
                                                    sayException(ex, file.Name);
                                                    moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + file.Name, true);
                                                    RalroZaService.getReturnXML_XmlDataDocument(false, ex.Message, -7).Save(SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + Path.GetFileNameWithoutExtension(file.Name) + "_errMsg.xml");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    Console.WriteLine("ex2: " + ex2.Message);
                                                }
                                                try
                                                {
                                                    // The session goes back to the config operator even
                                                    // after a failure, so the next file starts from the
                                                    // default operator. If that login fails, the run
                                                    // stops with -1.
                                                    login = Relogin(SettingsManager.getConfigValueString("XlOpeIdent"), login);
                                                }
                                                catch (Exception ex3)
                                                {
                                                    sayException(ex3);
                                                    return -1;
                                                }
                                                continue;
                                            }
                                            #endregion
                                        }
                                        else if(iXmlType == XmlFileType.PdfRequest)
                                        {
                                            #region PdfRequest
                                            try
                                            {
                                                Console.Out.Write("Ładowanie " + file.Name + "...");
                                                // PDF requests use the same message list as sales
                                                // orders to tell errors worth a retry from bad
                                                // files.
                                                XmlLoader.PdfRequest(file.FullName);
                                                if (!moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + file.Name, true)) return StopWhenNotMoved(file, login);
                                                continue;
                                            }
                                            catch (Exception ex)
                                            {
                                                try
                                                {
                                                    if ((ex.Message != null) && (ex.Message.StartsWith("Nie istnieje taki numer sesji, lub sesja jest nieaktywna") || ex.Message == "Brak licencji" || ex.Message.IndexOf("Wystąpił błąd podczas zapisu") > 0 || ex.Message == "Wystąpił błąd podczas zapisu" || ex.Message == "Błąd zapisu dokumentu" || ex.Message == "Brak praw wynikający z definicji procesu" || ex.Message == "Nie znaleziono adresu (XLZamknijAdres)" || ex.Message == "Nie znaleziono adresu (XLNowyAdres)"))
                                                    {
                                                        sayException(ex);
                                                        Console.WriteLine("Błąd nie zwiazany z zawartoscia pliku - " + ex.Message);
                                                        Console.WriteLine("Plik zostanie wczytany nastepnym razem...");

                                                        isFile = false;
                                                        login.logout();
                                                        return (int)ExitCode.CorrectProgressEndTask;
                                                    }

                                                    sayException(ex, file.Name);
                                                    moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + file.Name, true);
                                                    RalroZaService.getReturnXML_XmlDataDocument(false, ex.ToString(), -7).Save(SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + Path.GetFileNameWithoutExtension(file.Name) + "_errMsg.xml");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    Console.WriteLine("ex2: " + ex2.Message);
                                                }
                                                continue;
                                            }
                                            #endregion
                                        }
                                        else if(iXmlType == XmlFileType.ConfirmDocument)
                                        {
                                            #region ConfirmDocument
                                            try
                                            {
                                                Console.Out.Write("Ładowanie " + file.Name + "...");
                                                // ConfirmDocument and
                                                // GenerateFAFromWZConfirmSettlement files follow the
                                                // Document error rules but keep the current session,
                                                // with no operator switch.
                                                JsonLoader.ConfirmDocument(file.FullName);
                                                if (!moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + file.Name, true)) return StopWhenNotMoved(file, login);
                                                continue;
                                            }
                                            catch (Exception ex)
                                            {
                                                try
                                                {
                                                    sayException(ex);

                                                    if (ex is AxcValidateException && (ex as AxcValidateException).IsSystemError)
                                                    {
                                                        Console.WriteLine("Błąd (systemowy) nie zwiazany z zawartoscia pliku - " + ex.Message);
                                                        Console.WriteLine("Plik zostanie wczytany nastepnym razem...");

                                                        isFile = false;
                                                        login.logout();
                                                        return (int)ExitCode.CorrectProgressEndTask;
                                                    }
                                                    sayException(ex, file.Name);
                                                    moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + file.Name, true);
                                                    RalroZaService.getReturnXML_XmlDataDocument(false, ex.Message, -7).Save(SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + Path.GetFileNameWithoutExtension(file.Name) + "_errMsg.xml");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    Console.WriteLine("ex2: " + ex2.Message);
                                                }
                                                continue;
                                            }
                                            #endregion
                                        }
                                        else if (iXmlType == XmlFileType.GenerateFAFromWZConfirmSettlement)
                                        {
                                            #region GenerateFAFromWZConfirmSettlement
                                            try
                                            {
                                                Console.Out.Write("Ładowanie " + file.Name + "...");
                                                JsonLoader.GenerateFAFromWZConfirmSettlement(file.FullName);
                                                // This branch has no continue, but as the last case
                                                // it reaches the end of the loop body the same way
                                                // the others do.
                                                if (!moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + file.Name, true)) return StopWhenNotMoved(file, login);
                                            }
                                            catch (Exception ex)
                                            {
                                                try
                                                {
                                                    sayException(ex);

                                                    if (ex is AxcValidateException && (ex as AxcValidateException).IsSystemError)
                                                    {
                                                        Console.WriteLine("Błąd (systemowy) nie zwiazany z zawartoscia pliku - " + ex.Message);
                                                        Console.WriteLine("Plik zostanie wczytany nastepnym razem...");

                                                        isFile = false;
                                                        login.logout();
                                                        return (int)ExitCode.CorrectProgressEndTask;
                                                    }
                                                    sayException(ex, file.Name);
                                                    moveFile(file.FullName, SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + file.Name, true);
                                                    RalroZaService.getReturnXML_XmlDataDocument(false, ex.Message, -7).Save(SettingsManager.getConfigValueString("RecivedBadFolder") + "\\" + Path.GetFileNameWithoutExtension(file.Name) + "_errMsg.xml");
                                                }
                                                catch (Exception ex2)
                                                {
                                                    Console.WriteLine("ex2: " + ex2.Message);
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                // Files moved out during the pass are gone from the new listing,
                                // and new arrivals appear in it.
                                Console.WriteLine("Ponownie szukam plików....");
                                Files = d.GetFiles();
                            }
                        }
                    }

                    // A plain Loader run ends here. ReLoad goes on to point the cash records back
                    // at document numbers.
                    if (startType != StartTypes.ReLoad)
                    {
                        login.logout();
                        return (int)ExitCode.CorrectProgressEndTask;
                    }
                }


                if (startType == StartTypes.ReLoad)
                {
                    Console.WriteLine();
                    Console.WriteLine("Aktualizowanie KP (xml -> documentNumber)");
                    // For each cash record whose KAZ_NumerDokumentu still ends in .xml, the order
                    // is found through the PLIK XML attribute with LIKE '%value', so the stored
                    // value only has to match the end of the attribute. The newest match by
                    // highest ZaN_GIDNumer supplies the number. For example, a record holding
                    // order_17.xml gets the number of the latest order whose attribute ends with
                    // order_17.xml.
                    DataTable dt1 = XmlLoader.getDataTable("select KAZ_NumerDokumentu from cdn.zapisy where KAZ_NumerDokumentu like '%.xml'");
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        Console.WriteLine("KP z .xml: {0}", dt1.Rows.Count);
                        foreach (DataRow dr in dt1.Rows)
                        {
                            DataTable dt1_1 = XmlLoader.getDataTable(String.Format("declare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PLIK XML') " +
                                "select top 1  CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'DocumentNumber' " +
                                "  from cdn.zamNag z join [CDN].[Atrybuty] a on z.ZaN_GIDTyp=a.Atr_ObiTyp and z.ZaN_GIDFirma=a.Atr_ObiFirma and z.ZaN_GIDNumer=a.Atr_ObiNumer and z.ZaN_GIDLp=a.Atr_ObiLp " +
                                "  and a.Atr_AtkId = @atkid " +
                                "where Atr_Wartosc like '%{0}' order by ZaN_GIDNumer desc", SqlText(dr[0].ToString())));
                            // A record with no matching order keeps the file name.
                            if (dt1_1 != null && dt1_1.Rows.Count > 0)
                            {
                                XmlLoader.execute(String.Format("UPDATE [CDN].[Zapisy] SET [KAZ_NumerDokumentu] = '{0}' WHERE [KAZ_NumerDokumentu] like '{1}'", SqlText(dt1_1.Rows[0][0].ToString()), SqlText(dr[0].ToString())));
                                Console.WriteLine("Aktualizowanie KP (1): {0}", dt1_1.Rows[0][0].ToString());
                            }
                        }
                    }
                    // KAZ_Tresc was set to the full FileName, so this lookup needs the attribute
                    // to equal the stored value exactly instead of matching only its end.
                    DataTable dt2 = XmlLoader.getDataTable("select KAZ_Tresc from cdn.zapisy where KAZ_Tresc like '%.xml'");
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        Console.WriteLine("KP z .xml: {0}", dt2.Rows.Count);
                        foreach (DataRow dr in dt2.Rows)
                        {
                            DataTable dt2_1 = XmlLoader.getDataTable(String.Format("declare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PLIK XML') " +
                                "select top 1  CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'DocumentNumber' " +
                                "  from cdn.zamNag z join [CDN].[Atrybuty] a on z.ZaN_GIDTyp=a.Atr_ObiTyp and z.ZaN_GIDFirma=a.Atr_ObiFirma and z.ZaN_GIDNumer=a.Atr_ObiNumer and z.ZaN_GIDLp=a.Atr_ObiLp " +
                                "  and a.Atr_AtkId = @atkid " +
                                "where Atr_Wartosc='{0}' order by ZaN_GIDNumer desc", SqlText(dr[0].ToString())));
                            if (dt2_1 != null && dt2_1.Rows.Count > 0)
                            {
                                XmlLoader.execute(String.Format("UPDATE [CDN].[Zapisy] SET [KAZ_Tresc] = '{0}' WHERE [KAZ_Tresc] like '{1}'", SqlText(dt2_1.Rows[0][0].ToString()), SqlText(dr[0].ToString())));
                                Console.WriteLine("Aktualizowanie KP (2): {0}", dt2_1.Rows[0][0].ToString());
                            }
                        }
                    }

                    // Runs the same query as the start of ReLoad again; only its row count is
                    // printed.
                    DataTable dt4 = XmlLoader.getDataTable("declare @atkid as int set @atkid = (select top 1 Atk_ID from CDN.AtrybutyKlasy where AtK_Nazwa='PLIK XML') " +
                        "select Zan_GidNumer, CDN.NumerDokumentuTRN ( CDN.DokMapTypDokumentu (ZaN_GIDTyp,ZaN_ZamTyp, ZaN_Rodzaj),0,0,ZaN_ZamNumer,ZaN_ZamRok,ZaN_ZamSeria) as 'DocumentNumber', Atr_Wartosc " +
                        "  from cdn.zamnag left join [CDN].[Atrybuty] a on ZaN_GIDTyp=a.Atr_ObiTyp and ZaN_GIDFirma=a.Atr_ObiFirma and ZaN_GIDNumer=a.Atr_ObiNumer and ZaN_GIDLp=a.Atr_ObiLp " +
                        "  and a.Atr_AtkId = @atkid " +
                        "where (zan_dokumentobcy like '%*reload*' or zan_dokumentobcy like '*reload*' ) and Atr_Wartosc is not null and len(Atr_Wartosc)>0 "
                        );
                    if (dt4 != null && dt4.Rows.Count > 0)
                    {
                        Console.WriteLine("POZOSTAŁO dokumentów z atrybutem PLIK XML oraz ze znacznikiem *reload* w numerze obcym: {0}", dt4.Rows.Count);
                    }
                    else
                    {
                        Console.WriteLine("POZOSTAŁO dokumentów z atrybutem PLIK XML oraz ze znacznikiem *reload* w numerze obcym: 0");
                    }


                    login.logout();
                    return (int)ExitCode.CorrectProgressEndTask;
                }

                // Logs out before moving the input to RecivedLoadedFolder with a saveCustomer_
                // prefix. The result of the move is not checked, and the exit code is the one
                // XmlLoader returned.
                if (startType == StartTypes.SaveCustomer)
                {
                    try
                    {
                        Console.Out.WriteLine("SaveCustomer");
                        ExitCode exc = XmlLoader.SaveCustomer(customerFileName, customerNumber);

                        login.logout();
                        moveFile(customerFileName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\saveCustomer_" + Path.GetFileName(customerFileName), true);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        login.logout();
                        // On failure, an error XML is written beside the input under the input's
                        // name plus _error.xml, for example c.xml gives c.xml_error.xml, and the
                        // input stays where it is.
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                }

                if (startType == StartTypes.SaveCustomerAddress)
                {
                    try
                    {
                        Console.Out.WriteLine("SaveCustomerAddress");
                        ExitCode exc = XmlLoader.SaveCustomerAddress(customerFileName, customerNumber);

                        login.logout();
                        moveFile(customerFileName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\saveCustomerAddress_" + Path.GetFileName(customerFileName), true);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        login.logout();
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                }

                if (startType == StartTypes.SaveArticle)
                {
                    try
                    {
                        Console.Out.WriteLine("SaveArticle");
                        ExitCode exc = XmlLoader.SaveArticle(customerFileName);

                        login.logout();
                        // The moved file gets the prefix "article" with no separator, so a.xml
                        // becomes articlea.xml.
                        moveFile(customerFileName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\article" + Path.GetFileName(customerFileName), true);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        login.logout();
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.ToString()));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                }

                if (startType == StartTypes.AddDocument)
                {
                    try
                    {
                        Console.Out.WriteLine("AddDocument");

                        // Unlike the Loader pass, this path returns the ExitCode from
                        // JsonLoader.AddDocument. The finally block logs out on every path,
                        // including the returns.
                        ExitCode exc = JsonLoader.AddDocument(customerFileName);

                        moveFile(customerFileName, SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + Path.GetFileName(customerFileName), true);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                    finally
                    {
                        login.logout();
                    }
                }

                if (startType == StartTypes.CalculateDiscountItems)
                {
                    try
                    {

                        Console.Out.WriteLine("CalculateDiscountItems");

                        // moveFile is called with renameOldTarget false. If a file with the
                        // input's name already exists in the temp folder, File.Move throws and
                        // moveFile returns false, and that result is not checked.
                        ExitCode exc = JsonLoader.CalculateDiscountItems(customerFileName);
                        // While this run holds the instance mutex, the result is moved under the
                        // input's file name, which the web service reads for this request alone.
                        moveFile(RalroZa.Settings.ArticlePackageTempFolder + "\\articleDiscountItem.xml", RalroZa.Settings.ArticlePackageTempFolder + "\\" + Path.GetFileName(customerFileName), false);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                    finally
                    {
                        login.logout();
                    }
                }

                if (startType == StartTypes.AddClassAttribute)
                {

                    try
                    {

                        Console.Out.WriteLine("AddClassAttribute");

                        ExitCode exc = JsonLoader.AddAttributeClass(customerFileName);

                        // On success the input is deleted instead of moved. On failure it stays,
                        // with an _error.xml beside it.
                        File.Delete(customerFileName);

                        return (int)exc;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                    finally
                    {
                        login.logout();
                    }
                }

                // The only start type that runs without the instance mutex.
                if (startType == StartTypes.AddDocumentKB)
                {

                    try
                    {

                        Console.Out.WriteLine("AddDocumentKB");

                        if (File.Exists(customerFileName))
                        {
                            XDocument xDoc = XDocument.Load(customerFileName);

                            // On an XDocument, Elements returns only the root element, so
                            // DocumentKB must be the root. Otherwise this throws, and the catch
                            // below writes the error file.
                            var xDocumentKB = xDoc.Elements("DocumentKB").FirstOrDefault() ;

                            if (xDocumentKB == null)
                            {
                                throw new Exception("Brak elementu DocumentKB");
                            }

                            // A missing or empty OperatorCode keeps the default session.
                            var operatorCode = xDocumentKB.Element("OperatorCode") != null ? xDocumentKB.Element("OperatorCode").Value : null;
                            if (!String.IsNullOrEmpty(operatorCode))
                            {
                                try
                                {
                                    login = Relogin(operatorCode, login);
                                }
                                catch (Exception ex)
                                {
                                    sayException(ex);
                                    return -1;
                                }
                            }
                        }


                        // When the file does not exist, the operator step is skipped and the path
                        // still goes to XmlLoader.AddDocumentKB. The input file is not moved
                        // afterwards.
                        var returnValue = XmlLoader.AddDocumentKB(customerFileName);
                        return (int)returnValue;
                    }
                    catch (Exception ex)
                    {
                        sayException(ex);
                        File.WriteAllText(customerFileName + "_error.xml", RalroZaService.getReturnXML(false, ex.Message));
                        Console.WriteLine("File saved: " + customerFileName + "_error.xml");
                        return (int)ExitCode.IncorrectDataOnFile;
                    }
                    finally
                    {
                        login.logout();
                    }
                }

                #region Za dużo sesji w hasp
                // Reached only by start types with no branch above, such as a number outside
                // StartTypes.
                Console.WriteLine("Loggin out...");
                login.logout();
                Console.WriteLine("ok");
                #endregion

                return 0;
            }
            finally
            {
                // Runs on every return from the try, including the early IncorrectStartParam ones.
                // The mutex is released only when this run created it and waited on it.
                logger.Info("Loader kończy prace");
                logger.Dispose();
                if (m != null)
                {
                    m.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal, so O'Neil becomes O''Neil.
        /// Null stays null, which string.Format writes as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// This returns the session to use. It does nothing when operatorCode is already the logged
        /// operator. On a switch the old session is always logged out first.
        /// </summary>
        // A loaded file that stays in the inbox would be loaded again on the next scan, so the run stops.
        private static int StopWhenNotMoved(FileInfo file, XlLogowanie login)
        {
            // Logs out and returns ProgressError. Each caller returns this value at once, so the
            // rest of RecivedFolder is left for a later run.
            Console.WriteLine("Nie przeniesiono pliku " + file.Name);
            login.logout();
            return (int)ExitCode.ProgressError;
        }

        /// <summary>
        /// Hands back the session to use for operatorCode. The config operator XlOpeIdent gets a
        /// fresh default Login. Any other code is looked up in ERPOperatorsLoginAndPass, a
        /// semicolon list of "code password" entries, and the first entry with a matching code
        /// wins. An unknown code or an empty list throws, and the passed session stays logged in.
        /// </summary>
        private static XlLogowanie Relogin(string operatorCode, XlLogowanie login)
        {
            string operatorPassword = string.Empty;
            if (operatorCode != login.LastLoggedOperator)
            {
                if (operatorCode == SettingsManager.getConfigValueString("XlOpeIdent"))
                {
                    login.logout();
                    login = Login();
                }
                else
                {
                    List<string> operatorsList = SettingsManager.getConfigValueSemicolonStringList("ERPOperatorsLoginAndPass");
                    if (operatorsList != null && operatorsList.Count > 0)
                    {
                        bool isExist = false;
                        foreach (string op in operatorsList)
                        {
                            // Entries without a space are skipped. Split(' ') takes the first part
                            // as the code and only the second as the password, so "OP2 pa ss"
                            // gives the password "pa". "OP2 " gives an empty password, which Login
                            // replaces with XlOpeHaslo.
                            if (op.Length > 0 && op.Contains(' '))
                            {
                                string[] opData = op.Split(' ');
                                if (opData[0] == operatorCode)
                                {
                                    operatorPassword = opData[1];
                                    login.logout();
                                    login = Login(operatorCode, operatorPassword);
                                    isExist = true;
                                    break;
                                }
                            }
                        }

                        if (!isExist)
                        {
                            throw new Exception(string.Format("Operator {0} nie został znaleziony w konfiguracji", operatorCode));
                        }
                    }
                    else
                    {
                        throw new Exception("Brak konfiguracji dodatkowych operatorów dla wczytywania dokumentów do ERP");
                    }
                }
            }

            return login;
        }

        /// <summary>
        /// Opens a new ERP session, and an empty operator or password falls back to XlOpeIdent or
        /// XlOpeHaslo. The session id goes into XmlLoader.sesjaId and AxcService.SessionId, so all
        /// later loader calls use the latest login. The shared Database is created once, on the
        /// first login.
        /// </summary>
        private static XlLogowanie Login(string operatorCode = null, string operatorPassword = null)
        {
            if (string.IsNullOrEmpty(operatorCode))
            {
                operatorCode = SettingsManager.getConfigValueString("XlOpeIdent");
            }

            if (string.IsNullOrEmpty(operatorPassword))
            {
                operatorPassword = SettingsManager.getConfigValueString("XlOpeHaslo");
            }

            Console.Out.WriteLine("Logowanie do XL... " + SettingsManager.getConfigValueString("XlBaza"));
            XlLogowanie login = new XlLogowanie(SettingsManager.getConfigValueString("XlPath"), SettingsManager.getConfigValueString("XlBaza"), operatorCode, operatorPassword, SettingsManager.getConfigValueString("XlHaspServer"));
            // The id is stored before the logged-in check, so after a failed login XmlLoader holds
            // the id of that attempt while the exception goes to the caller.
            XmlLoader.sesjaId = login.getSesjaId();
            if (!login.isZalogowany()) throw new Exception("Blad podczas logowania do XL");


            if (XmlLoader.database == null)
                XmlLoader.database = new Database();

            SolleVik.AxcService.SessionId = XmlLoader.sesjaId;

            // AxcService gets this connection string only when the setting is non-blank; otherwise
            // it keeps its previous value.
            string connectionString = SettingsManager.getConfigValueString("ConnectionString");
            if (!string.IsNullOrWhiteSpace(connectionString))
            {
                SolleVik.AxcService.ConnectionString = connectionString;
            }
            // The current operator in AxcService is set to XlOpeIdent even when this session was
            // opened for another operator.
            SolleVik.AxcService.SetCurrentOperator(SettingsManager.getConfigValueString("XlOpeIdent"));
            return login;
        }


        /// <summary>
        /// Moves source to target and returns false instead of throwing on any error, after
        /// printing the error message. With renameOldTarget, an existing target is first renamed to
        /// the first free name of the form target_old_N. Without it, an existing target makes
        /// File.Move fail, and the result is false.
        /// </summary>
        public static Boolean moveFile(string source, string target, bool renameOldTarget)
        {
            Console.WriteLine("Moving '{0}' -> '{1}'", source, target);

            try
            {
                if (renameOldTarget && File.Exists(target))
                {
                    int i = 1;
                    int maxCount = 100000;
                    // Example: if report.xml and report.xml_old_1 both exist, attempt 1 throws and
                    // is ignored. Attempt 2 renames report.xml to report.xml_old_2, and the loop
                    // ends because the target is gone.
                    while (File.Exists(target) && i <= maxCount)
                    {
                        try
                        {
                            File.Move(target, target + "_old_" + i.ToString());
                            // The loop stops after attempt 100000 whether or not the moves
                            // succeed.
                            if (i == maxCount) break;
                        }
                        catch (Exception ex)
                        {
                            ex.Message.ToString();
                        }
                        finally { i++; }
                    }
                }
                // If the target's folder does not exist, this throws and the method returns false,
                // leaving the source where it was.
                File.Move(source, target);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Prefixes are compared with case, so "Document_1.json" does not match document_ and is
        /// handled as a sales order. Unknown comes back only for a blank name.
        /// </summary>
        private static XmlFileType GetXmlFileTypeByFilename(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
            {
                return XmlFileType.Unknown;
            }

            if (filename.StartsWith("document_"))
            {
                return XmlFileType.Document;
            }

            if (filename.StartsWith("pdfRequest_"))
            {
                return XmlFileType.PdfRequest;
            }

            if (filename.StartsWith("ConfirmDocument_"))
            {
                return XmlFileType.ConfirmDocument;
            }

            if (filename.StartsWith("GenerateFAFromWZConfirmSettlement_"))
            {
                return XmlFileType.GenerateFAFromWZConfirmSettlement;
            }

            return XmlFileType.SalesOrder;
        }

        /// <summary>
        /// Reads only the start type, which Main uses to decide about the mutex before the full
        /// argument check. A non-numeric first argument maps to Loader here, while the full parse
        /// later rejects it.
        /// </summary>
        private static StartTypes GetStartType(string[] args)
        {
            StartTypes startType = StartTypes.Loader;

            if (args != null && args.Count() > 0)
            {
                try
                {
                    if (args.Length > 0)
                        startType = (StartTypes)(Convert.ToInt32(args[0]));
                }
                catch (Exception)
                {
                    startType = StartTypes.Loader;
                }
            }

            return startType;
        }

        /// <summary>
        /// Checks each note left by a sales-order load and sorts it into a subfolder of
        /// ToConfirmPath: Confirmed when the order is found, otherwise ToReload, Reload or
        /// NoMainFile. Files that are not .txt, and notes whose first line does not parse, stay
        /// where they are. Each subfolder must exist, or moveFile fails and the note is checked
        /// again on the next run.
        /// </summary>
        public static void RunInfoToConfrim(string ToConfirmPath)
        {
            DirectoryInfo d = new DirectoryInfo(ToConfirmPath);
            if (d.GetFiles().Length > 0)
            {
                FileInfo[] Files = d.GetFiles();
                if (Files != null && Files.Count() > 0)
                {
                    foreach (FileInfo file in Files)
                    {
                        if (file.Extension.ToUpper() == ".TXT")
                        {
                            try
                            {
                                Console.Out.Write("Sprawdzanie " + file.Name + "...");

                                string[] tmp = File.ReadAllLines(file.FullName);
                                // Substring(5) keeps the space after "GUID:", which int.TryParse
                                // accepts, so "GUID: 5123" gives 5123.
                                if (tmp != null && tmp.Length > 0 && tmp.FirstOrDefault().StartsWith("GUID: ") && int.TryParse(tmp.FirstOrDefault().Substring(5), out int gid))
                                {
                                    // A GID of zero or less throws, the catch below reports it,
                                    // and the note stays in place.
                                    if (gid <= 0) throw new Exception("Gid dodanego dokumentu = " + gid.ToString());

                                    // The source file name is rebuilt from the note name, so
                                    // order_17_info.txt becomes order_17.xml in
                                    // RecivedLoadedFolder. Replace removes every _info in the
                                    // name, not only the suffix.
                                    string mainSaleOrderfile = SettingsManager.getConfigValueString("RecivedLoadedFolder") + "\\" + (Path.GetFileNameWithoutExtension(file.Name) + ".xml").Replace("_info", "");

                                    string foreignNumber = string.Empty;
                                    if (tmp.Length > 1 && tmp[1].StartsWith("ForeignNumber: "))
                                    {
                                        // Substring(14) keeps the trailing space of the label and
                                        // Trim removes it, so "ForeignNumber: ABC/1" gives ABC/1.
                                        // A note without this line falls back to the foreign
                                        // number read from the source file, when that file exists.
                                        foreignNumber = tmp[1].Substring(14).Trim();
                                    }
                                    else if (File.Exists(mainSaleOrderfile))
                                    {
                                        foreignNumber = XmlLoader.GetForeingNumber(mainSaleOrderfile);
                                    }

                                    // The order counts as present if a ZamNag row of type 1280 has
                                    // this GID or, when a foreign number is known, a
                                    // ZaN_DokumentObcy that matches it with LIKE.
                                    string sql = string.Format("select top 1 * from [CDN].[ZamNag] where [ZaN_ZamTyp]=1280 and ([ZaN_GIDNumer]= {0} ", gid);
                                    if (!string.IsNullOrWhiteSpace(foreignNumber))
                                    {
                                        sql += string.Format("OR [ZaN_DokumentObcy] like '{0}' ", foreignNumber.Replace("'", "''"));
                                    }
                                    sql += ") ";

                                    DataTable dt = XmlLoader.getDataTable(sql);

                                    if (dt == null || dt.Rows.Count == 0)
                                    {
                                        if (File.Exists(mainSaleOrderfile))
                                        {
                                            string toReloadPath = ToConfirmPath + "ToReload\\";
                                            // With a ToReload folder, the note is only moved
                                            // there. Without it, the note goes to Reload and the
                                            // source XML moves back into RecivedFolder without
                                            // renaming, so the Loader pass that runs next loads it
                                            // again.
                                            if (Directory.Exists(toReloadPath))
                                            {
                                                moveFile(file.FullName, toReloadPath + file.Name, true);
                                            }
                                            else
                                            {
                                                // próba ponownego wczytania gdy nie ma katalogu "ToReload"
                                                moveFile(file.FullName, ToConfirmPath + "Reload\\" + file.Name, true);
                                                moveFile(mainSaleOrderfile, SettingsManager.getConfigValueString("RecivedFolder") + "\\" + Path.GetFileName(mainSaleOrderfile), false);
                                            }
                                        }
                                        else
                                        {
                                            Console.Out.WriteLine("Brak pliku '{0}'", mainSaleOrderfile);
                                            // When neither the order nor its source file can be
                                            // found, the note goes to NoMainFile.
                                            moveFile(file.FullName, ToConfirmPath + "NoMainFile\\" + file.Name, true);
                                        }

                                        Console.Out.WriteLine("Dokument id {0} o numerze obcym '{1}' NIE istnieje na bazie !!!", gid, foreignNumber);
                                    }
                                    else
                                    {
                                        Console.Out.WriteLine("Dokument id {0} istnieje na bazie", gid);
                                        moveFile(file.FullName, ToConfirmPath + "Confirmed\\" + file.Name, true);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                try
                                {
                                    // A failure while reporting is only printed, so one bad note
                                    // does not stop the check of the others.
                                    sayException(ex, String.Format("RunInfoToConfrim {0}", file.Name));
                                }
                                catch (Exception ex2)
                                {
                                    Console.WriteLine("ex2: " + ex2.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the error in red with a timestamp, an optional topic and the stack trace, then
        /// logs it. When topic is non-empty, it sits between the arrow and the message.
        /// </summary>
        public static void sayException(Exception ex, string topic = "")
        {
            // Starts a new line when a progress text such as "Ładowanie x..." was written without
            // a line end, so the error does not run on from it.
            if (Console.CursorLeft > 0)
                Console.WriteLine();

            StringBuilder builder = new StringBuilder();

            if (topic != null && topic.Length > 0)
                builder.AppendFormat("{0} Błąd        -> {2}: {1}", DateTime.Now, ex.Message, topic);
            else
                builder.AppendFormat("{0} Błąd        -> {1}", DateTime.Now, ex.Message);

            builder.AppendLine();
            builder.Append(ex.StackTrace);

            if (!consoleColorTmp.HasValue)
                consoleColorTmp = Console.ForegroundColor;

            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(builder.ToString());
            Console.ForegroundColor = consoleColorTmp.Value;

            logger.Error(ex.Message, ex);

            // With StopOnException true, every reported error pauses the run until a key is
            // pressed.
            if (SettingsManager.getConfigValueBool("StopOnException"))
            {
                Console.WriteLine("PRESS ENTER");
                Console.ReadKey();
            }
        }
    }
}

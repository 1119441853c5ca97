/*
 * Console entry point that either runs a one-shot command and exits, or self-hosts the SOAP
 * service over WCF until Enter is pressed. Main loads settings and checks the arguments for
 * GetArticlePackageCount, stocktest or install. Otherwise it builds the host, binding and metadata
 * behavior, optionally registers a certificate and netsh HTTPS entries, then opens the host and
 * starts a daily loader-file cleanup. The static logger is created only on the hosting path,
 * before the host opens, and both the event handlers and LoaderFilesCleaner write to it. On exit
 * the HTTPS entries and the certificate are removed and the process kills itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Threading;
using BraviNia.Services;
using System.Data.SqlClient;
using RalroZa;
using EvraNix;

namespace BraviNia
{
    class Program
    {
        // Create a logger for use in this class
   
        public static Logger.ILog logger;

        /// <summary>
        /// Writes a stock-quantity XML for one article to a fixed test file name in
        /// ArticlePackageTempFolder; used by the stocktest argument.
        /// </summary>
        public static void PrintArticleQuantityDetails(string articleCode)
        {
            string defaultStorehouse = SOAPService.GetAttributeName_TRUE();
            bool individualMode = false;

            string attributeName_IloscZarezerwowanaDlaSprzedazyDetal = string.Empty;
            RalroZaService.WyswietlajIlosci displayMode = RalroZaService.WyswietlajIlosci.pokazAktywneDostepne;

       
            // The default display mode follows IncludeReservations: false keeps
            // pokazAktywneDostepne, true switches to pokazWszystkieFaktyczna.
            if(!SettingsMain.Default.IncludeReservations)
            {
                displayMode = RalroZaService.WyswietlajIlosci.pokazAktywneDostepne;
            }
            else
            {
                displayMode = RalroZaService.WyswietlajIlosci.pokazWszystkieFaktyczna;
            }

            // The value is trimmed and upper-cased before matching, so surrounding spaces and
            // letter case in the setting don't matter. Both recognised values turn on individual
            // mode and force pokazWszystkieFaktyczna, whatever IncludeReservations says. Only the
            // second value also passes the reservation attribute name, which otherwise stays
            // empty. Any other value keeps the defaults.
            switch(SettingsMain.Default.IndividualMode.Trim().ToUpper())
            {
                case "FENVELIN-B2C":
                    {
                        individualMode = true;
                        displayMode = RalroZaService.WyswietlajIlosci.pokazWszystkieFaktyczna;
                        break;
                    }
                case "FENVELIN-B2B":
                    {
                        individualMode = true;
                        displayMode = RalroZaService.WyswietlajIlosci.pokazWszystkieFaktyczna;
                        attributeName_IloscZarezerwowanaDlaSprzedazyDetal = SettingsMain.Default.attributeName_IloscZarezerwowanaDlaSprzedazyDetal;
                        break;
                    }
            }
            Console.WriteLine("SettingsMain.Default.MAG_GIDNumer" + SettingsMain.Default.MAG_GIDNumer.ToString());
            // The output path is ArticlePackageTempFolder joined by a backslash to a fixed file
            // name, so every stocktest run targets the same file.
            SOAPService.atom.generateArticleQuantityListXML(SettingsMain.Default.ArticlePackageTempFolder + @"\" + "TEST_articleQuantityPackage.xml",
                SettingsMain.Default.articleGroupName,
                SettingsMain.Default.articleSubGroup,
                SettingsMain.Default.ArticlesQuantityXmlMaxItemsCount,
                defaultStorehouse,
                SettingsMain.Default.ArticleQuantityLP,
                SettingsMain.Default.attributeName_BlokadaTowaru,
                individualMode,
                SettingsMain.Default.ExcludeWarehouseCodeList,
                displayMode,
                attributeName_IloscZarezerwowanaDlaSprzedazyDetal,
                SettingsMain.Default.CustomStockArticleWhere,
                SettingsMain.Default.IncludeReservations,
                articleCode
                );
        }

        /// <summary>
        /// Removes the netsh SSL certificate binding and the HTTPS URL reservation for the port
        /// taken from SoapAddress. Exit codes are not checked, so a missing entry doesn't stop the
        /// caller. Each process is awaited so the deletes finish before the next step.
        /// </summary>
        private static void ClearHttpsSettings()
        {
            Uri BaseAddress = new Uri(SettingsMain.Default.SoapAddress);

            var del1 = new Process();
            del1.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "netsh.exe");
            del1.StartInfo.Arguments = String.Format("http delete sslcert ipport = 0.0.0.0:{0}", BaseAddress.Port);
            del1.Start();

            // Wait for process to finish.
            del1.WaitForExit();


            var del2 = new Process();
            del2.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "netsh.exe");
            del2.StartInfo.Arguments = String.Format(@"http delete urlacl url=https://+:{0}/", BaseAddress.Port);
            del2.Start();

            // Wait for process to finish.
            del2.WaitForExit();
        }

        static void Main(string[] args)
        {
            // Loading settings is the only step before the mode checks; if it throws, the error is
            // printed and the program exits without hosting.
            try
            {
                RalroZa.Settings.loadSettings();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return;
            }

            // Modes are checked in this order and each one returns, so when several mode words are
            // given only the first match runs; Contains finds the word at any position.
            if(args.Contains("GetArticlePackageCount"))
            {
                Console.WriteLine("GetArticlePackageCount");

                SOAPService service = new SOAPService();

                if (service.loginsAndPass != null)
                {
                    // Only the first configured login pair is used; on an empty collection
                    // FirstOrDefault yields a pair whose key and value are null.
                    KeyValuePair<string, string> credentialsFromConfigfile = service.loginsAndPass.FirstOrDefault();
                    service.GetArticlePackageCount(credentialsFromConfigfile.Key, credentialsFromConfigfile.Value);
                }
                else
                {
                    Console.WriteLine("loginsAndPass is null");
                }
                return;
            }


            if (args.Contains("stocktest"))
            {
                RalroZa.Settings.testMode_saveSqlQuery = SettingsMain.Default.saveSqlQuery ;
                // The article code is read from args[1], so the expected form is "stocktest CODE";
                // with "CODE stocktest" the code read would be "stocktest".
                if (args.Count() < 2)
                {
                    Console.WriteLine("Podaj kod towaru");
                    return;
                    
                }
                else
                {
                    string articleCode = args[1];
                    Console.WriteLine("Kod towaru {0}", articleCode);
                    PrintArticleQuantityDetails(articleCode);
                }
                return;
            }

            if (args.Contains("install"))
            {
                Console.WriteLine("Instalacja");

                // Install mode only calls AddRequiredFunctions and never starts the host.
                SOAPService.atom.AddRequiredFunctions();

                return;

            }

            #region WCF configuration
            // Create URI addresses for this service.
            Uri baseAddress = new Uri(SettingsMain.Default.SoapAddress);

            // Create a ServiceHost for the service and specify this service's address.
            ServiceHost selfServiceHost = new ServiceHost(typeof(SOAPService), baseAddress);

            //Inicjalizacja połączenia

            EvraNix.EvraNixSettings.ConnectionString = SettingsMain.Default.WF_ConnectionString;
            // Create a binding to use for communication over HTTP.
            BasicHttpBinding binding = new BasicHttpBinding();

            // Add metadata exchange
            ServiceMetadataBehavior smdb = new ServiceMetadataBehavior();

            // Runs before registering so that leftover entries for this port from an earlier run
            // don't make the netsh add commands fail.
            ClearHttpsSettings();

            // Created here, before the try block, so the catch handlers, the host events and the
            // cleanup task all have a logger.
            logger = new Logger.Logger("WelbelioXlGalnevexAtomStore",true);

            if (SettingsMain.Default.HTTPSMode)
            {
                X509Certificate2 cert = new X509Certificate2();
                try
                {
                    // Loaded from file with an empty password; MachineKeySet and PersistKeySet
                    // keep the private key in the machine key store, so it stays usable after
                    // being added to LocalMachine\My for the HTTPS binding.
                    cert = new X509Certificate2(SettingsMain.Default.HTTPSCertificate, "", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);

                    X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                    store.Open(OpenFlags.MaxAllowed);
                    store.Add(cert);
                    store.Close();
                }
                catch (DirectoryNotFoundException)
                {
                    Console.WriteLine("Error: The directory specified could not be found.");
                }
                catch (IOException)
                {
                    Console.WriteLine("Error: A file in the directory could not be accessed.");
                }
                catch (NullReferenceException)
                {
                    Console.WriteLine("File must be a .pfx file. Program does not have access to that type of file.");
                }

                var r = new Process();
                r.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "netsh.exe");
                r.StartInfo.Arguments = String.Format(@"http add urlacl url=https://+:{0}/ user={1}", baseAddress.Port, Environment.UserName);
                r.Start();

                // Wait for process to finish.
                r.WaitForExit();


                var p = new Process();
                p.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "netsh.exe");
                p.StartInfo.Arguments = String.Format("http add sslcert ipport=0.0.0.0:{0} certhash={1} appid={{{2}}}", baseAddress.Port, cert.Thumbprint, Guid.NewGuid());
                p.Start();
                
                // Wait for process to finish.
                p.WaitForExit();


                // Transport mode carries the SOAP traffic over HTTPS, and metadata is then served
                // over HTTPS GET instead of HTTP GET.
                selfServiceHost.Credentials.ServiceCertificate.Certificate = cert;
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                smdb.HttpsGetEnabled = true;
            }
            else
            {
                smdb.HttpGetEnabled = true;
            }


            #endregion

            try
            {

                // All four limits get the same 104857600 bytes (100 × 1024 × 1024), well above the
                // 65536-byte default for received messages. MaxBufferSize must equal
                // MaxReceivedMessageSize under the default buffered transfer mode, or the host
                // fails to open.
                binding.ReaderQuotas.MaxArrayLength = 104857600;
                binding.MaxBufferPoolSize = 104857600;
                binding.MaxBufferSize = 104857600;
                binding.MaxReceivedMessageSize = 104857600;

                // Add a service endpoint because this WCF service will not be hosted in IIS as an .svc file or through an auto - generated host factory. It will be hosted with a base address.
                // Add a service endpoint.
                selfServiceHost.AddServiceEndpoint(typeof(ISOAPService), binding, "SOAPService");

                // Force Basic Username Password are a MUST for basicHttpBinding.
                selfServiceHost.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = System.ServiceModel.Security.UserNamePasswordValidationMode.Custom;

                // Add behavior for metadata exchange format.
                selfServiceHost.Description.Behaviors.Add(smdb);

                #region Add logging info to event handlers

                // Handlers are attached before Open so that the Opening and Opened events are
                // logged too.
                selfServiceHost.Closed += LogEventClosed;
                selfServiceHost.Closing += LogEventClosing;
                selfServiceHost.Faulted += LogEventFaulted;
                selfServiceHost.Opened += LogEventOpened;
                selfServiceHost.Opening += LogEventOpening;
                selfServiceHost.UnknownMessageReceived += LogEventUnknownMessageReceived;

                #endregion

                // Open (start) the service.
                selfServiceHost.Open();


                Console.WriteLine("BraviNia " + WelbelioSOAPCore.VersionHelper.GetDisplayVersion() + " - Welbelio 2011 (C)" + Environment.NewLine);

                // Display a message now that the service is up and running.
                Console.WriteLine();
                Console.WriteLine("The service is ready.");
                foreach (var uri in selfServiceHost.BaseAddresses)
                {
                    Console.WriteLine("Listening on " + uri?.ToString());
                }

                Console.WriteLine("Press <ENTER> to terminate service.");
                Console.WriteLine();

                //WF
                StartAdditaionalFunctions();

                // Do nothing until the user presses enter.
                Console.ReadLine();

                // Close the ServiceHost to shut-down the service.
                selfServiceHost.Close();
            }
            catch (CommunicationException commProblem)
            {
                // Abort tears the host down without a graceful close, then the thread waits 4
                // seconds before the finally block runs.
                Console.WriteLine("An CommunicationException occurred: {0}", commProblem.Message);
                logger.Error(commProblem.Message, commProblem);
                selfServiceHost.Abort();
                Thread.Sleep(4000);
            }
            catch (Exception ex)
            {
                Console.WriteLine("An Exception occurred: {0}", ex.Message);
                logger.Error(ex.Message, ex);
            }
            finally
            {
                // Runs after a normal shutdown or a caught error, so in HTTPS mode the netsh
                // entries and the store entry added at startup are undone.
                if(SettingsMain.Default.HTTPSMode)
                {
                    ClearHttpsSettings();

                    // The certificate is re-read from the same file so the store can find and
                    // remove the matching entry.
                    X509Certificate2 cert = new X509Certificate2(SettingsMain.Default.HTTPSCertificate);

                    X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                    store.Open(OpenFlags.ReadWrite);
                    store.Remove(cert);
                    store.Close();
                }
            }

            logger.Info("Before kill...");
            logger.Dispose();
            // Kill ends the process outright, which also stops the periodic cleanup started by
            // StartAdditaionalFunctions; the logger is disposed first because nothing runs after
            // Kill.
            Process.GetCurrentProcess().Kill();
        }

        private static void StartAdditaionalFunctions()
        {
            // Runs TryClearLoaderFiles every 24 hours; that method catches its own exceptions, so
            // errors are logged rather than thrown into the runner.
            EvraNix.EvraNixPeriodicAction.Run(() => LoaderFilesCleaner.TryClearLoaderFiles(),
                TimeSpan.FromHours(24),
                true);
        }

        #region EventHandler Methods

        /// <summary>
        /// Logs only the event name and ignores the sender and arguments; each LogEvent handler
        /// below passes its own fixed name.
        /// </summary>
        private static void LogEvent(string type, object sender, EventArgs e)
        {
            logger.Info(type);
        }

        private static void LogEventClosed(object sender, EventArgs e)
        {
            LogEvent("Closed", sender, e);
        }

        private static void LogEventClosing(object sender, EventArgs e)
        {
            LogEvent("Closing", sender, e);
        }

        private static void LogEventFaulted(object sender, EventArgs e)
        {
            LogEvent("Faulted", sender, e);
        }

        private static void LogEventOpened(object sender, EventArgs e)
        {
            LogEvent("Opened", sender, e);
        }

        private static void LogEventOpening(object sender, EventArgs e)
        {
            LogEvent("Opening", sender, e);
        }

        private static void LogEventUnknownMessageReceived(object sender, EventArgs e)
        {
            LogEvent("UnknownMessageReceived", sender, e);
        }
        #endregion
    }
}

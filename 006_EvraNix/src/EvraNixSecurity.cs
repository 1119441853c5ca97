/*
 * Guards the start of an add-on program by finding the installed ERP on disk and reading its file
 * version. It then takes the database name from EvraNixSettings.ConnectionString and matches ERP,
 * version and database against a fixed in-memory table of client entries, throwing on any
 * mismatch. The static constructor fills that table once, and EvraNixSecurityCheck only reads it.
 * A second method turns an encrypted licence string into an IWmsLicence: it decrypts the string
 * through EvraNixWorkerSecurity and reads the resulting XML elements. The check returns nothing;
 * success means returning normally and writing one console line.
 */
using WelbelioConsole;
using TorvoVel.Authorization;
using TorvoVel.Authorization.Implementation;
using EvraNix.Service;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace EvraNix
{
    public class EvraNixSecurity
    {
        /// <summary>
        /// Allowed entries, searched in insertion order. The first match wins, so order matters
        /// when two entries share a database and version.
        /// </summary>
        private static List<WelbelioClient> _welbelioClients;

        /// <summary>
        /// Program names are compared case-insensitively against programName in
        /// EvraNixSecurityCheck.
        /// </summary>
        private static string program_EvraNixWorkerCouriers = "EvraNixWorkerCouriers";
        private static string program_WelbelioCouriersPanel = "WelbelioCouriersPanel";
        private static string program_WelbelioReportGenerator = "WelbelioReportGenerator";

        /// <summary>
        /// Runs once, before the first use of the class; after that the list is only read. The same
        /// database appears under several ApiVersion values because a lookup needs an exact version
        /// match, so one database listed under three versions passes under any of them.
        /// </summary>
        static EvraNixSecurity()
        {
            _welbelioClients = new List<WelbelioClient>();

            // Open = true lets this entry match any database name, as long as the ERP kind, the
            // version and the requested program agree.
            _welbelioClients.Add(new WelbelioClient { Name = "TALDERIX", DbName = "ERPXL_WORKFLOW", ApiVersion = ErpVersion.XL20190, Erp = Erp.XL, Open = true, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_WelbelioCouriersPanel, program_EvraNixWorkerCouriers } });
            _welbelioClients.Add(new WelbelioClient { Name = "TALDERIX", DbName = "ERPXL_WORKFLOW", ApiVersion = ErpVersion.XL20191, Erp = Erp.XL, Open = true, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_WelbelioCouriersPanel, program_EvraNixWorkerCouriers } });
            _welbelioClients.Add(new WelbelioClient { Name = "TALDERIX", DbName = "ERPXL_201810", ApiVersion = ErpVersion.XL20171, Erp = Erp.XL, Open = true, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "TALDERIXWB", DbName = "ERPXL_2017_2_PCWB", ApiVersion = ErpVersion.XL20220, Erp = Erp.XL, Open = true, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_WelbelioCouriersPanel, program_EvraNixWorkerCouriers } });

            _welbelioClients.Add(new WelbelioClient { Name = "GALLAZO", DbName = "ERPXL_YES-PROD", ApiVersion = ErpVersion.XL20190, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel} });
            _welbelioClients.Add(new WelbelioClient { Name = "GALLAZO", DbName = "ERPXL_YES-PROD", ApiVersion = ErpVersion.XL20201, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "GALLAZO", DbName = "ERPXL_YES-PROD", ApiVersion = ErpVersion.XL20211, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20163, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator } });
            // Shares database and version with a later entry that has a shorter program list.
            // Because this one comes first, it is the one the lookup returns for that pair.
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20193, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel} });
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20211, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel }});
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20190, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator } });
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20193, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator } });
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-TEST", ApiVersion = ErpVersion.XL20193, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-PROD", ApiVersion = ErpVersion.XL20231, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "FENVELIN", DbName = "ERPXL_BRASARIO-TEST", ApiVersion = ErpVersion.XL20231, Erp = Erp.XL, ProgramsList = new List<string> { program_WelbelioReportGenerator, program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            
            _welbelioClients.Add(new WelbelioClient { Name = "ZALLETO", DbName = "CDN_ZALLETO", ApiVersion = ErpVersion.O201861, Erp = Erp.O, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_TOMASZK", DbName = "ERPXL_XL2017_1", ApiVersion = ErpVersion.XL20171, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_MAREKW", DbName = "CDN_TALRATOR_TEST", ApiVersion = ErpVersion.O202071, Erp = Erp.O, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_MAREKWCDN_20207", DbName = "CDN_20207", ApiVersion = ErpVersion.O202071, Erp = Erp.O, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_Jan", DbName = "Welbelio_171da0f8-cdaf-4199-878f-4e5d8614a986", ApiVersion = ErpVersion.xSale1, Erp = Erp.xSale, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            // Has no DbName, so it can match only through its Open flag.
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_XSale", Open = true, ApiVersion = ErpVersion.xSale1, Erp = Erp.xSale, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });
            _welbelioClients.Add(new WelbelioClient { Name = "PRILERIX", DbName = "CDNXL_PRILERIX", ApiVersion = ErpVersion.XL20163, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers, program_WelbelioCouriersPanel } });
            _welbelioClients.Add(new WelbelioClient { Name = "WELBELIO_Piotr", DbName = "Galvetro_4aca720b-4b4a-492a-a03d-9216d53720a2", Open = true, ApiVersion = ErpVersion.xSale1, Erp = Erp.xSale, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });

            _welbelioClients.Add(new WelbelioClient { Name = "JALVODEX-TEST", DbName = "ERPXL_YES-PROD-T", ApiVersion = ErpVersion.XL20201, Erp = Erp.XL, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });

            _welbelioClients.Add(new WelbelioClient { Name = "TALRATOR-TEST", DbName = "CDN_TALRATOR_TEST", ApiVersion = ErpVersion.O202111, Erp = Erp.O, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });
            _welbelioClients.Add(new WelbelioClient { Name = "TALRATOR", DbName = "CDN_TALRATOR", ApiVersion = ErpVersion.O202151, Erp = Erp.O, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });

            _welbelioClients.Add(new WelbelioClient { Name = "TalderixWMS_optimawielezrodel", DbName = "TalderixWMS_optimawielezrodel", ApiVersion = ErpVersion.Connector, Erp = Erp.Connector, ProgramsList = new List<string> { program_EvraNixWorkerCouriers } });
        }

        /// <summary>
        /// erpPath may hold several directories separated by ';', and the first that exists is
        /// used. erpCode presets the ERP kind only for "xSale" and "Connector"; any other value,
        /// including null, leaves detection to the executables found on disk. Every failed step
        /// throws.
        /// </summary>
        public static void EvraNixSecurityCheck(string erpPath, string programName, string erpCode = null)
        {
            if (!string.IsNullOrWhiteSpace(erpPath))
            {
                // Empty parts from doubled separators are skipped. If no part names an existing
                // directory, erpPath keeps the whole original string.
                string[] paths = erpPath.Split(';');
                foreach (string p in paths)
                {
                    if(!string.IsNullOrWhiteSpace(p) && Directory.Exists(p))
                    {
                        erpPath = p;
                        break;
                    }
                }
            }
            // Stays null unless the erpCode switch or an executable found on disk sets it.
            Erp? erp = null;
            ErpVersion? apiVer = null;
            string dbName = null;

            switch (erpCode)
            {
                case "xSale":
                    erp = Erp.xSale;
                    apiVer = ErpVersion.xSale1;
                    break;
                case "Connector":
                    erp = Erp.Connector;
                    apiVer = ErpVersion.Connector;
                    break;
                default:
                    break;
            }

            // Connector is the only kind allowed to run without a path, since its later steps skip
            // the table lookup.
            if (string.IsNullOrWhiteSpace(erpPath) && erp != Erp.Connector)
            {
                throw new Exception("EvraNixSecurity wymaga podania ścieżki do ERP");
            }

            if (string.IsNullOrWhiteSpace(EvraNixSettings.ConnectionString))
            {
                throw new Exception("EvraNixSecurity wymaga ustawienia połączenia do bazy w EvraNixSettings.ConnectionString");
            }

            if (string.IsNullOrWhiteSpace(programName))
            {
                throw new Exception("EvraNixSecurity wymaga podania nazwy programu");
            }

            // With no path xlPath stays null, and File.Exists returns false for null, so detection
            // just finds nothing.
            string xlPath = string.IsNullOrWhiteSpace(erpPath) ? null : Path.Combine(erpPath, "CDNXL.EXE");

            if (File.Exists(xlPath))
            {
                erp = Erp.XL;

                // Dots are removed and the first five digits kept. For example, file version
                // 2019.0.0.1 becomes "2019001", then "20190", then the integer 20190, which is
                // cast to ErpVersion. A version string with fewer than five digits makes Substring
                // throw.
                string version = System.Diagnostics.FileVersionInfo.GetVersionInfo(xlPath).FileVersion.Replace(".", "").Substring(0, 5);

                apiVer = (ErpVersion)int.Parse(version);
            }

            string oPath = string.IsNullOrWhiteSpace(erpPath) ? null : Path.Combine(erpPath, "Comarch OPT!MA.exe");

            if (File.Exists(oPath))
            {
                erp = Erp.O;

                // Keeps six digits instead of five, so 2020.7.1.100 becomes "202071100" and then
                // 202071. This block runs after the XL block, so if both executables sit in one
                // directory, O replaces XL.
                string version = System.Diagnostics.FileVersionInfo.GetVersionInfo(oPath).FileVersion.Replace(".", "").Substring(0, 6);

                apiVer = (ErpVersion)int.Parse(version);
            }

            // Reached with null only when erpCode was neither xSale nor Connector and neither
            // executable exists under erpPath.
            if (erp == null)
            {
                throw new Exception("Nie udało się pobrać wersji systemu ERP");
            }

            // Each ';'-separated part whose upper-cased text starts with INITIAL CATALOG supplies
            // the name, and the last such part wins. The key must begin the part: "Server=s;
            // Initial Catalog=db" has a leading space before the key and yields no name.
            foreach (var o in EvraNixSettings.ConnectionString.Split(new char[] { ';' }))
            {
                if (o.ToUpper().StartsWith("INITIAL CATALOG"))
                {
                    // Takes the text between the first and second '=', so "Initial
                    // Catalog=ERPXL_X" gives ERPXL_X, with any surrounding spaces kept.
                    dbName = o.Split(new char[] { '=' })[1];
                }
            }

            if (string.IsNullOrWhiteSpace(dbName))
            {
                throw new Exception("Nie udało się pobrać nazwy bazy");
            }

            // Connector installs pass once a database name was found, without consulting the
            // table.
            if (erp != Erp.Connector)
            {
                // An entry matches in one of two ways. Either its database name equals dbName
                // case-insensitively, with the same ERP and version, or it is Open, has the same
                // ERP and version, and lists programName. FirstOrDefault returns the earliest
                // match, so an earlier name match can shadow a later entry that does list the
                // program.
                WelbelioClient welbelioConfiguration = _welbelioClients.Where(x => (x.Erp == erp && x.DbName != null && x.DbName.ToUpper() == dbName.ToUpper() && x.ApiVersion == apiVer)
                                                   || (x.Erp == erp && x.Open && x.ApiVersion == apiVer && x.ProgramsList != null && x.ProgramsList.Any(y => y.ToUpper() == programName.ToUpper()))).FirstOrDefault();

                if (welbelioConfiguration == null)
                {
                    // apiVer is non-null here because every branch that set erp also set apiVer.
                    throw new Exception(string.Format("Brak wpisu w konfiguracji: nazwa bazy: '{0}', system: '{1}', wersja: '{2}'", dbName, erp.ToString(), (int)apiVer));
                }

                // Needed because a database-name match never looks at ProgramsList. An entry found
                // that way still fails here if it lacks the program, for example an entry allowing
                // only the report generator rejects the couriers panel.
                if (!welbelioConfiguration.ProgramsList.Any(x => x.ToUpper() == programName.ToUpper()))
                {
                    throw new Exception(string.Format("Klient nie ma przypisanego dodatku '{0}'", programName));
                }
            }

            // Callers learn of failure only through the exceptions above; reaching this line means
            // the check passed.
            Console.WriteLine("EvraNixSecurity - OK");
        }

        /// <summary>
        /// Empty or whitespace input returns a default WmsLicence instead of throwing. Otherwise
        /// the decrypted text must be XML whose root element is named Licence, since
        /// XDocument.Elements sees only the root; any other root name yields null.
        /// </summary>
        public static IWmsLicence ConvertEncryptedXmlToLicence(string encryptedLicence)
        {
            if (string.IsNullOrWhiteSpace(encryptedLicence))
            {
                return new WmsLicence();
            }

            // AvailableLicenses and SessionExpiretion are required: a missing one throws on
            // .Value, and non-numeric text throws in int.Parse. SessionExpiretion is multiplied by
            // 60, so 30 becomes 1800 seconds. Optional counts default to 0, flags to false, and
            // both dates to DateTime.Now; present dates are parsed as yyyy-MM-dd in the invariant
            // culture. SuperUsers stays null unless at least one SuperUser child exists, and each
            // SuperUser must carry Host, WindowsIdentity and Login.
            return XDocument.Parse(EvraNixWorkerSecurity.Decrypt(encryptedLicence)).Elements("Licence").Select(n => new WmsLicence
            {
                AvailableLicenses = int.Parse(n.Element("AvailableLicenses").Value),
                SessionExpiretionInSeconds = int.Parse(n.Element("SessionExpiretion").Value) * 60,
                CourierCount = n.Element("CourierCount") != null ? int.Parse(n.Element("CourierCount").Value) : 0,
                CourierExpirationDate = n.Element("CourierExpirationDate") != null ? DateTime.ParseExact(n.Element("CourierExpirationDate").Value, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.Now,
                IsDemo = n.Element("IsDemo") != null ? bool.Parse(n.Element("IsDemo").Value) : false,
                AIPremium = n.Element("AIPremium") != null ? bool.Parse(n.Element("AIPremium").Value) : false,
                AIPremiumAvailableLicenses = n.Element("AIPremiumAvailableLicenses") != null ? int.Parse(n.Element("AIPremiumAvailableLicenses").Value) : 0,
                ExpiretionDate = n.Element("ExpiretionDate") != null ? DateTime.ParseExact(n.Element("ExpiretionDate").Value, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.Now,
                CustomerCode = n.Element("CustomerCode")?.Value,
                InstanceName = n.Element("InstanceName")?.Value,
                SuperUsers = n.Element("SuperUsers")?.Element("SuperUser") == null ? null : n.Element("SuperUsers").Elements("SuperUser").Select(s => new SuperUser { Host = s.Element("Host").Value, WindowsIdentity = s.Element("WindowsIdentity").Value, Login = s.Element("Login").Value }).Cast<ISuperUser>().ToList(),
            }).FirstOrDefault();
        }

    }
}

/*
 * Finds installed ERP executables on the local fixed drives and reports their versions. It also
 * reports the version of a library beside this assembly and builds default web service addresses.
 * GetSystem builds one Program Files (x86) root per fixed drive and passes the roots to
 * GetSystemInfoList. That method calls the recursive GetFiles for each name in FILE_NAMES and
 * turns every hit into a SetupSystemInfo through GetSetupSystemInfoByPath. The slow scan of the
 * full tree runs only when quick is false and the quick scan found nothing.
 */
using MidaNo.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;

namespace MidaNo.ServiceOptima
{
    class ErpInfoService : IErpInfoService
    {
        /// <summary>
        /// Order matters here: GetSetupSystemInfoByPath uses the first name in this list that
        /// exists in a folder.
        /// </summary>
        static List<string> FILE_NAMES = new List<string> { $"Comarch OPT!MA.exe", $"CDNXL.EXE" };
        /// <summary>
        /// Formatted with a drive name, so "C:\" gives "C:\Program Files (x86)".
        /// </summary>
        const string MAIN_PATH = "{0}Program Files (x86)";

        public string URLSystemName
        {
            get
            {
                return "RalvoNex";
            }
        }

        public string GetErpVersion()
        {
            // Looks for ICDNBase.dll in the executing assembly's folder and returns an empty
            // string when it is absent.
            string pathFile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "ICDNBase.dll");
            if (File.Exists(pathFile) == false)
            {
                return string.Empty;
            }
            var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(pathFile);

            // Version 2019.0.1 keeps the private part unpadded, as in 2019.0.1.7. Any other
            // version pads it to four digits, so 2020.1.0.7 becomes 2020.1.0.0007.
            if (versionInfo.FileMajorPart == 2019 && versionInfo.FileMinorPart == 0 && versionInfo.FileBuildPart == 1) 
            {
                return $"{versionInfo.FileMajorPart}.{versionInfo.FileMinorPart}.{versionInfo.FileBuildPart}.{versionInfo.FilePrivatePart}";
            }
            return $"{versionInfo.FileMajorPart}.{versionInfo.FileMinorPart}.{versionInfo.FileBuildPart}.{versionInfo.FilePrivatePart.ToString("D4")}";
        }

        public Task<List<SetupSystemInfo>> GetSystem(bool quick)
        {
            return Task<List<SetupSystemInfo>>.Factory.StartNew(() =>
            {
                // DriveType is compared by its name, so only drives reported as Fixed are scanned.
                List<string> drives = DriveInfo.GetDrives().Where(x => x.DriveType.ToString() == "Fixed").Select(x => $"{ string.Format(MAIN_PATH, x.Name) }").ToList();

                var result = GetSystemInfoList(drives, "*optima*");
                // The full scan reuses the same roots but descends into every subfolder, not only
                // those matching the directory pattern.
                if (!quick && result.Count() == 0)
                {
                    result = GetSystemInfoList(drives, null);
                }
                return result;
            });
        }

        public List<SetupSystemInfo> GetSystemInfoList(List<string> direcotries, string directoryPattern)
        {
            List<SetupSystemInfo> systemInfos = new List<SetupSystemInfo>();

            foreach (var dir in direcotries)
            {
                foreach (var fileName in FILE_NAMES)
                {
                    // A folder holding both executables is reported twice, once per name. Both
                    // entries describe the same file, because GetSetupSystemInfoByPath picks the
                    // first existing name.
                    var files = GetFiles(dir, fileName, directoryPattern).ToArray();
                    if (files != null && files.Length > 0)
                    {
                        foreach (var file in files)
                        {
                            if (File.Exists(file))
                            {
                                systemInfos.Add(GetSetupSystemInfoByPath(Path.GetDirectoryName(file)));
                            }
                        }
                    }
                }
            }
            return systemInfos;
        }

        public SetupSystemInfo GetSetupSystemInfoByPath(string directory)
        {
            // Turns the folder back into an executable path, trying the names in FILE_NAMES order.
            directory = Path.Combine(directory, FILE_NAMES.FirstOrDefault(x => File.Exists(Path.Combine(directory, x))) ?? "Comarch OPT!MA.exe");

            var info = System.Diagnostics.FileVersionInfo.GetVersionInfo(directory);

            var erp = info.ProductName;

            // The Erp value depends on which marker text ProductName contains, checked in order,
            // and is Unknown when neither appears.
            return new SetupSystemInfo
            {
                MainFolderPath = info.FileName,
                Version = info.FileVersion,
                Erp = erp.Contains("Optima") ? Erp.Optima : erp.Contains("XL") ? Erp.Xl : Erp.Unknown
            };
        }

        public List<string> GetFiles(string path, string pattern, string directoryPattern)
        {
            var files = new List<string>();
            try
            {

                // Any exception, such as a denied folder, is caught at this level. That subtree
                // keeps whatever was gathered before the failure, and the caller goes on with its
                // sibling folders.
                files.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));

                if (!string.IsNullOrWhiteSpace(directoryPattern))
                {
                    foreach (var subDir in Directory.GetDirectories(path, directoryPattern))
                    {
                        files.AddRange(GetFiles(subDir, pattern, directoryPattern));
                    }
                }
                else
                {
                    foreach (string subDir in Directory.GetDirectories(path))
                    {
                        files.AddRange(GetFiles(subDir, pattern, null));
                    }
                }

            }
            catch (Exception) { }
            return files;
        }

        public Task<List<string>> GetDefaultSOAPAddresses()
        {
            return Task<List<string>>.Factory.StartNew(() =>
            {
                var ret = new List<string>();
                string urlConfig = @"https://{0}:8443/RalvoNex/Service";

                // Fetches the machine's public address as text from an external service. Line
                // breaks in the reply are stripped below. A failed download faults the returned
                // task.
                string externalip = new WebClient().DownloadString("http://icanhazip.com");
                if (!string.IsNullOrWhiteSpace(externalip))
                {
                    var url = string.Format(urlConfig, externalip).Replace(Environment.NewLine, "").Replace("\n", "");
                    ret.Add(url);
                }

                // The localhost address is always added last, so the list has one or two entries.
                ret.Add(string.Format(urlConfig, "localhost"));
                return ret;
            });
        }
    }
}

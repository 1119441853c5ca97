/*
 * Finds ERP installations on the local machine and reports versions and default SOAP addresses.
 * GetSystem scans fixed drives on a task and hands their Program Files (x86) folders to
 * GetSystemInfoList. GetSystemInfoList uses the recursive GetFiles to find the executable names in
 * FILE_NAMES and turns each hit into a SetupSystemInfo through GetSetupSystemInfoByPath.
 * GetErpVersion reads the file version of a library found beside the running assembly.
 */
using MidaNo.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace MidaNo.ServiceXL
{

    class ErpInfoService : IErpInfoService
    {
        private static List<string> FILE_NAMES = new List<string>() { "Comarch OPT!MA.exe", "CDNXL.EXE" };
        private const string MAIN_PATH = "{0}Program Files (x86)";

        public string GetErpVersion()
        {
            // Only the top level of the running assembly's folder is searched, and the name test
            // is case-sensitive.
            var pluginCatalog = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var pattern = "cdn_api";

            var fn = new List<string>(Directory.GetFiles(pluginCatalog));
            var filename = string.Empty;
            int count = 0;

            foreach (var item in fn)
            {
                if (Path.GetFileName(item).Contains(pattern))
                {
                    filename = item;
                    count++;
                }
                // A second matching file makes the choice ambiguous, so an empty string is
                // returned at once.
                if (count > 1)
                {
                    return string.Empty;
                }
            }

            if (!string.IsNullOrEmpty(filename))
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(filename);
                return string.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, 0);
            }
            return string.Empty;
        }

        /// <summary>
        /// When directoryPattern is set it must match the folder name at every level, so with
        /// "*XL*" a file in Foo XL\bin is missed because "bin" does not match.
        /// </summary>
        public List<string> GetFiles(string path, string pattern, string directoryPattern)
        {
            var result = new List<string>();

            // Any exception, such as a denied folder, ends only this call and keeps the files
            // gathered so far, so the search goes on elsewhere.
            try
            {
                result.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));
                if (!string.IsNullOrWhiteSpace(directoryPattern))
                {
                    var directories = Directory.GetDirectories(path, directoryPattern);
                    foreach (var directory in directories)
                    {
                        result.AddRange(GetFiles(directory, pattern, directoryPattern));
                    }

                }
                else
                {
                    var directories = Directory.GetDirectories(path);
                    foreach (var directory in directories)
                    {
                        result.AddRange(GetFiles(directory, pattern, null));
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public SetupSystemInfo GetSetupSystemInfoByPath(string path)
        {
            // Probes CDNXL.EXE, falling back to the other executable name when CDNXL.EXE is absent.
            var xlPath = Path.Combine(path, "CDNXL.EXE");
            path = File.Exists(xlPath) ? xlPath : Path.Combine(path, FILE_NAMES[0]);

            // Throws FileNotFoundException when neither executable exists in the folder.
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(path);
            var productName = versionInfo.ProductName;

            var setupSystemInfo = new SetupSystemInfo();
            // MainFolderPath receives the full path of the probed executable, and Version keeps
            // only the major and minor parts.
            setupSystemInfo.MainFolderPath = versionInfo.FileName;
            setupSystemInfo.Version = string.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, 0, 0);
            // Optima is tested before XL; a name containing neither gives Unknown, and a null
            // product name throws.
            setupSystemInfo.Erp = productName.Contains("Optima") ? Erp.Optima : productName.Contains("XL") ? Erp.Xl : Erp.Unknown;

            return setupSystemInfo;
        }

        public Task<List<SetupSystemInfo>> GetSystem(bool quick)
        {
            return Task.Factory.StartNew(() =>
            {
                // A drive named "C:\" formats to "C:\Program Files (x86)"; only fixed drives are
                // scanned.
                var diskDirectory = DriveInfo.GetDrives().Where(x => x.DriveType.ToString() == "Fixed").Select(x => string.Format(MAIN_PATH, x.Name)).ToList();

                var result = GetSystemInfoList(diskDirectory, "*XL*");

                // A quick call stops after the "*XL*" folder search; otherwise an empty result
                // triggers a search of every subfolder.
                if (!quick && result.Count() == 0)
                {
                    result = GetSystemInfoList(diskDirectory, null);
                }

                return result;
            });

        }

        public List<SetupSystemInfo> GetSystemInfoList(List<string> direcotries, string directoryPattern)
        {
            List<SetupSystemInfo> listOfPaths = new List<SetupSystemInfo>();

            foreach (string direcotry in direcotries)
            {
                foreach (string FILE_NAME in FILE_NAMES)
                {
                    var pathsSets = GetFiles(direcotry, FILE_NAME, directoryPattern).ToArray();
                    if (pathsSets != null && pathsSets.Length > 0)
                    {
                        foreach (var path in pathsSets)
                        {
                            if (File.Exists(path))
                            {
                                // A folder holding both names yields two entries, both built from
                                // CDNXL.EXE because GetSetupSystemInfoByPath prefers it.
                                listOfPaths.Add(GetSetupSystemInfoByPath((Path.GetDirectoryName(path))));
                            }
                        }
                    }
                }
            }

            return listOfPaths;
        }
        public Task<List<string>> GetDefaultSOAPAddresses()
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    // Fetches the public IP as plain text from an external service; a network
                    // failure goes to the catch.
                    var externalIp = new System.Net.WebClient().DownloadString("http://icanhazip.com");
                    var SOAPAdress = new List<string>();
                    var SOAPAdressPattern = "https://{0}:8443/WelbelioXlGalneVexAtomStore/Service/SOAPService";


                    if (!string.IsNullOrWhiteSpace(externalIp))
                    {
                        // The response ends in a newline, which lands inside the URL after
                        // formatting and is stripped here.
                        var SOAPAdressExternal = string.Format(SOAPAdressPattern, externalIp)
                                                        .Replace(Environment.NewLine, "")
                                                        .Replace("\n", "");
                        SOAPAdress.Add(SOAPAdressExternal);
                    }

                    // The localhost address is always added, so success gives one or two entries.
                    SOAPAdress.Add(string.Format(SOAPAdressPattern, "localhost"));
                    return SOAPAdress;
                }
                catch
                {
                    // On failure a single URL with placeholder text in place of the host is
                    // returned.
                    return new List<string>(new string[] { "https://{tuWstawIP}:8443/WelbelioXlGalneVexAtomStore/Service/SOAPService" });
                }
            });
        }
    }
}

using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace TalderixUpdater.Services
{
    /// <summary>
    /// Rewrites the binding redirects of a .config file to the versions of the assemblies that
    /// lie beside it: each dependentAssembly whose assembly is found as NAME.dll or NAME.exe gets
    /// newVersion = that version and oldVersion = "lower bound-that version". Others stay as they are.
    /// </summary>
    public class BindingRedirectionUpdater
    {
        private static readonly XNamespace asm = "urn:schemas-microsoft-com:asm.v1";
        private readonly string _configFile;
        private readonly XDocument _config;

        public BindingRedirectionUpdater(string configFile)
        {
            _configFile = configFile;
            _config = XDocument.Load(configFile);
        }

        public void UpdateRedirections()
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(_configFile));
            foreach (var dependentAssembly in _config.Descendants(asm + "dependentAssembly"))
            {
                var name = (string)dependentAssembly.Element(asm + "assemblyIdentity")?.Attribute("name");
                var redirect = dependentAssembly.Element(asm + "bindingRedirect");
                if (name == null || redirect == null)
                    continue;

                var file = new[] { ".dll", ".exe" }.Select(ext => Path.Combine(folder, name + ext)).FirstOrDefault(File.Exists);
                if (file == null)
                    continue;

                string version = AssemblyName.GetAssemblyName(file).Version.ToString();
                string oldVersion = (string)redirect.Attribute("oldVersion") ?? "0.0.0.0";
                redirect.SetAttributeValue("oldVersion", oldVersion.Split('-')[0] + "-" + version);
                redirect.SetAttributeValue("newVersion", version);
            }
        }

        public void Save()
        {
            _config.Save(_configFile);
        }
    }
}

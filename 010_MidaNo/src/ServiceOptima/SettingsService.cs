/*
 * Supplies fixed names for the setup tool: the settings file, a service name, two XML loader
 * executables, a pipe name template and an instance manager path. Every member returns a constant.
 */
using MidaNo.Interfaces;

namespace MidaNo.ServiceOptima
{
    class SettingsService : ISettingsService
    {
        public string SettingsFileName
        {
            get
            {
                return "WelbelioO!AtomStoreSOAP.exe.config";
            }
        }

        public string ServiceName
        {
            get
            {
                return "TalderixOptimaWebService";
            }
        }

        public string XmlLoaderWorkerName
        {
            get
            {
                return "WelbelioO!AtomStoreXmlLoaderWorker.exe";
            }
        }

        public string XmlLoaderName
        {
            get
            {
                return "WelbelioO!AtomStoreXmlLoader.exe";
            }
        }

        public string XmlLoaderWorkerPipeName
        {
            get
            {
                // The {0} placeholder has to be filled, for example with string.Format, before the
                // value can serve as a pipe name.
                return "WelbelioAtomStore_{0}";
            }
        }

        public string InstanceManagerPath
        {
            get
            {
                return @"C:\!Talderix_programy\Talderix Webservice Optima\MilaTo.exe";
            }
        }
    }
}

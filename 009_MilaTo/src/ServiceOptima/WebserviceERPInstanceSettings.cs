/*
 * Fixed Optima values behind IWebserviceERPInstanceSettings: the base installation folder that
 * instances are copied from, the executable and config names used to read an instance's version
 * and settings, the ERP name used in scheduler task names, and a default instance path holding
 * {DatabaseName} and {InstanceName} placeholders.
 */
using System.Collections.Generic;
using MilaTo.Interfaces;

namespace MilaTo.ServiceOptima {
    class WebserviceERPInstanceSettings : IWebserviceERPInstanceSettings {
        public string BaseInstancePath => @"C:\!Talderix_programy\Talderix Webservice Optima\";
        public string ConfiguratorName => "MidaNo.exe";
        public string NewInstanceDefaultPath => "C:\\!Talderix_Programy\\{DatabaseName}\\TalderixOptimaWebService_SOAP\\{InstanceName}";
        public string SearchProgram => "WelbelioO!AtomStoreSOAP.exe";
        public string SettingsFileName => "WelbelioO!AtomStoreSOAP.exe.config";
        public IEnumerable<string> LoaderSettingsFileNames {
            get {
                yield return "WelbelioO!AtomStoreXmlLoader.exe.config";
                yield return "WelbelioO!AtomStoreXmlLoaderWorker.exe.config";
            }
        }
        public string ERPName => "Optima";
    }
}

/*
 * Supplies fixed file, service, executable and pipe names for the XL edition through
 * ISettingsService.
 */
using MidaNo.Interfaces;

namespace MidaNo.ServiceXL
{
    class SettingsService : ISettingsService
    {
        public string SettingsFileName => $"BraviNia.exe.config";

        public string ServiceName => $"TalderixXLWebService";

        public string XmlLoaderWorkerName => $"RenbeTec.exe";
        public string XmlLoaderName => $"RenbeTec.exe";

        /// <summary>
        /// The doubled braces leave a literal {0} for a later string.Format, e.g. 5 gives
        /// WelbelioAtomStore_5.
        /// </summary>
        public string XmlLoaderWorkerPipeName => $"WelbelioAtomStore_{{0}}";

        public string InstanceManagerPath => $@"C:\!Talderix_programy\Talderix Webservice XL\MilaTo.exe";
    }
}

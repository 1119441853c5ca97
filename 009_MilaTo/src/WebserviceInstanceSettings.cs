/*
 * Settable implementation of the instance settings interface; the update service reads
 * SearchProgram, BaseInstancePath and ERPName from whatever values are assigned here.
 */
using MilaTo.Interfaces;
using System.Collections.Generic;

namespace MilaTo
{
    public class WebserviceInstanceSettings : IWebserviceERPInstanceSettings
    {
        public string SearchProgram { get; set; }
        public string NewInstanceDefaultPath { get; set; }
        public string ConfiguratorName { get; set; }
        public string BaseInstancePath { get; set; }
        public string SettingsFileName { get; set; }
        public IEnumerable<string> LoaderSettingsFileNames { get; set; }
        public string ERPName { get; set; }


    }
}

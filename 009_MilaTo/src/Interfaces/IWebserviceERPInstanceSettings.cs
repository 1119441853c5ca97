/*
 * Read-only ERP instance settings; the update service uses SearchProgram as its file-search
 * pattern and BaseInstancePath as the folder it never treats as an instance.
 */
using System.Collections.Generic;

namespace MilaTo.Interfaces
{
    public interface IWebserviceERPInstanceSettings
    {
        string ConfiguratorName { get; }
        string SearchProgram { get; }
        string NewInstanceDefaultPath { get; }
        string BaseInstancePath { get; }
        string SettingsFileName { get; }
        IEnumerable<string> LoaderSettingsFileNames { get; }
        string ERPName { get; }
    }
}

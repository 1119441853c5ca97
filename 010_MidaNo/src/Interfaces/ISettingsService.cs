/*
 * Exposes read-only names and paths for the settings file, the service, the XML loader and its
 * worker and pipe, and the instance manager.
 */
namespace MidaNo.Interfaces
{
    public interface ISettingsService
    {
        string SettingsFileName { get; }
        string ServiceName { get; }
        string XmlLoaderName { get; }
        string XmlLoaderWorkerName { get; }
        string XmlLoaderWorkerPipeName { get; }
        string InstanceManagerPath { get; }
    }
}

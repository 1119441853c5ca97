/*
 * Resolves a service of type T; the instance update service gets its dependencies through it.
 */
using TalderixSettingsManager;

namespace MilaTo.Interfaces
{
    interface IServiceLocator
    {
        T GetService<T>();
    }
}

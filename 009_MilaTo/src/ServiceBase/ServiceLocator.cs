/*
 * Resolves any requested service type T by delegating to the generic helper's GetInstance.
 */
using MilaTo.Interfaces;
using TalderixSettingsManager;

namespace MilaTo.ServiceBase
{
    public class ServiceLocator : IServiceLocator
    {
        public T GetService<T>()
        {
            return WindowsFormsCallCenterHelper<T>.GetInstance();
        }
    }
}

/*
 * Internal to its assembly, declares one generic lookup that returns a service of the requested
 * type T.
 */
namespace MidaNo.Interfaces
{
    interface IServiceLocator
    {
        T GetService<T>();
    }
}

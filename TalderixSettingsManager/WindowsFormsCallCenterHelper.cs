using System;

namespace TalderixSettingsManager
{
    /// <summary>
    /// One registration per service type: the program registers how each service is made when it
    /// starts, and GetInstance hands out a new one on each call.
    /// </summary>
    public static class WindowsFormsCallCenterHelper<T>
    {
        private static Func<T> _factory;

        public static void Register(Func<T> factory)
        {
            _factory = factory;
        }

        public static T GetInstance()
        {
            if (_factory == null)
                throw new InvalidOperationException(string.Format("No service registered for {0}.", typeof(T).FullName));
            return _factory();
        }
    }
}

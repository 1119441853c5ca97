using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace SolleVik
{
    public static class AxcMutexService
    {
        /// <summary>
        /// Opens (or creates) the named mutex, not owned, that every account on the machine may
        /// wait on and release.
        /// </summary>
        public static Mutex CreateMutex(string name)
        {
            var security = new MutexSecurity();
            security.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            bool created;
            return new Mutex(false, name, out created, security);
        }
    }
}

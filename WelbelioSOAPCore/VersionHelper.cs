using System.Reflection;

namespace WelbelioSOAPCore
{
    /// <summary>
    /// Version text that the programs show in their banners and window titles.
    /// </summary>
    public static class VersionHelper
    {
        /// <summary>
        /// The version of the running program (the entry assembly), e.g. "1.4.2.0".
        /// </summary>
        public static string GetDisplayVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}

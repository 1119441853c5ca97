/*
 * Install only reads the ProcessModul value from the given install into a local; a null install
 * makes that read throw NullReferenceException.
 */
namespace EvraNix
{
    public static class EvraNixInstallService
    {
        public static void Install(EvraNixInstall install)
        {
            var processModule = install.ProcessModul;
        }
    }
}

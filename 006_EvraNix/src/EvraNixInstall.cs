/*
 * Holds one process module reference, exposed as a read-write property over a private field.
 */
using EvraNix.Install;

namespace EvraNix
{
    public class EvraNixInstall
    {
        private EvraNixInstallProcessModule _processModul;
        public EvraNixInstallProcessModule ProcessModul { get => _processModul; set => _processModul = value; }
    }
}

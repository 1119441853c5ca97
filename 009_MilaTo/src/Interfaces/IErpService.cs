/*
 * Reports ERP versions, either for an instance folder path or for the installer.
 */
using System;

namespace MilaTo.Interfaces
{
    interface IErpService
    {
        string GetErpVersionString(string instancePath);
        Version GetErpVersion(string instancePath);
        Version GetInstallerErpVersion();
    }
}

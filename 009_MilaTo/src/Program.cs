/*
 * Registers factories for the instance settings and for the ERP service, then acts on the first
 * command-line argument. CmdArgsService.CheckMode picks a mode from that word and the argument
 * count. The second argument goes as a path to the update service or to the version check. Any
 * other mode prints a warning for the operation given.
 */
using System.Linq;
using MilaTo.Interfaces;
using MilaTo.ServiceBase;
using MilaTo.ServiceOptima;
using TalderixSettingsManager;

[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config")]

namespace MilaTo
{
    static class Program
    {
        static void Main(string[] args)
        {
            WindowsFormsCallCenterHelper<IWebserviceERPInstanceSettings>.Register(() => new WebserviceERPInstanceSettings());
            WindowsFormsCallCenterHelper<IErpService>.Register(() => new ErpOptimaService());

            // ElementAtOrDefault gives null past the end of args. The operation then falls back to
            // an empty string, while path may stay null.
            string operation = args.ElementAtOrDefault(0) ?? string.Empty;
            string path = args.ElementAtOrDefault(1);
            switch (CmdArgsService.CheckMode(operation, args.Length))
            {
                case CmdArgsService.Mode.help:
                    CmdArgsService.ShowHelpTips();
                    break;
                case CmdArgsService.Mode.update:
                    new InstanceUpdateService(path).UpdateAllInstances();
                    break;
                case CmdArgsService.Mode.autoupdate:
                    new InstanceUpdateService(path).UpdateAllAutoupdatingInstances();
                    break;
                case CmdArgsService.Mode.checkUpdate:
                    System.Console.WriteLine(new ServiceLocator().GetService<IErpService>().GetErpVersionString(path));
                    break;
                default:
                    CmdArgsService.ShowInvalidOperationWarning(operation);
                    break;
            }
        }
    }
}

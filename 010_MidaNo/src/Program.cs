/*
 * Starts the Windows Forms setup tool by pinning the working directory to the executable's folder
 * and then running the setup form that the service locator returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MidaNo.Interfaces;
using MidaNo.ServiceXL;

namespace MidaNo
{
    static class Program
    {
        private static IServiceLocator _serviceLocator = new ServiceLocator();

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Relative paths used later, such as update scripts read by file name, resolve against
            // this folder.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(_serviceLocator.GetService<FormWebserviceSetupBase>());
        }
    }
}

using System.Configuration;

namespace SolleVik.Properties
{
    /// <summary>Settings of the library, read from the program's configuration file.</summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>The connection string named "SolleVik.Properties.Settings.ERPXL_AKTUALNYConnectionString".</summary>
        public string ERPXL_AKTUALNYConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["SolleVik.Properties.Settings.ERPXL_AKTUALNYConnectionString"]?.ConnectionString; }
        }
    }
}

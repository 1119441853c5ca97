using System.Configuration;

namespace TalderixSettingsManager
{
    /// <summary>
    /// Names of the ERP document attributes that hold the UPS access point of an order. Each
    /// can be set in the applicationSettings group "TalderixSettingsManager.SettingsAttributes"
    /// of the program's config; otherwise the default below is used.
    /// </summary>
    public sealed class SettingsAttributes : ApplicationSettingsBase
    {
        public static SettingsAttributes Default { get; } = (SettingsAttributes)Synchronized(new SettingsAttributes());

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointID")]
        public string UpsAccessPointID => (string)this["UpsAccessPointID"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointName")]
        public string UpsAccesPointName => (string)this["UpsAccesPointName"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointAddress")]
        public string UpsAccessPointAddress => (string)this["UpsAccessPointAddress"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointCity")]
        public string UpsAccessPointCity => (string)this["UpsAccessPointCity"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointRegion")]
        public string UpsAccessPointRegion => (string)this["UpsAccessPointRegion"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointZipCode")]
        public string UpsAccessPointZipCode => (string)this["UpsAccessPointZipCode"];

        [ApplicationScopedSetting, DefaultSettingValue("UpsAccessPointCountry")]
        public string UpsAccessPointCountry => (string)this["UpsAccessPointCountry"];
    }
}

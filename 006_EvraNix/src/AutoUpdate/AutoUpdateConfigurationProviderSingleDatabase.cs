using EvraNix.Service;

namespace EvraNix.AutoUpdate
{
    public class AutoUpdateConfigurationProviderSingleDatabase : IEvraNixAutoUpdateConfigurationProvider
    {
        public override void Load(string programName)
        {
            base.CheckIsNewVersionEveryMinute = 5;
            string t = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_IsEnabled, programName);
            string text = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_AddressPatern, programName);
            string text2 = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_Interval, programName);
            base.IsEnabled = EvraNixConfigurationService.GetConfigurationValueBoolean(t, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            EvraNixConfiguration firstConfigurationValue = EvraNixConfigurationService.GetFirstConfigurationValue(text, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            if (firstConfigurationValue != null)
            {
                base.AddressPaternNormal = firstConfigurationValue.StringValue;
                base.AddressPaternPreview = firstConfigurationValue.StringValue2;
                base.IsPreviewInConfiguration = (firstConfigurationValue.IntValue == 1);
            }
            EvraNixConfiguration firstConfigurationValue2 = EvraNixConfigurationService.GetFirstConfigurationValue(text2, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            if (firstConfigurationValue2 != null)
            {
                base.TimeBegin = firstConfigurationValue2.DatetimeValue;
                base.TimeEnd = firstConfigurationValue2.DatetimeValue2;
            }
        }
    }
}

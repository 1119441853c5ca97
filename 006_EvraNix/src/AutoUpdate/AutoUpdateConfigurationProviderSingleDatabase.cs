/*
 * Reads the auto-update settings for one program from configuration entries in the database named
 * by ConnectionString2 and copies them into the inherited provider state. The check interval is
 * fixed at five minutes. IsEnabled comes from a boolean entry. The addresses, preview flag and
 * time range come from two optional entries whose codes are built from the program name.
 */
using EvraNix.Service;

namespace EvraNix.AutoUpdate
{
    public class AutoUpdateConfigurationProviderSingleDatabase : IEvraNixAutoUpdateConfigurationProvider
    {
        public override void Load(string programName)
        {
            base.CheckIsNewVersionEveryMinute = 5;
            // Each setting code is the shared pattern formatted with programName, so every program
            // has its own entries.
            string isEnabledCode = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_IsEnabled, programName);
            string addressPaternCode = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_AddressPatern, programName);
            string intervalCode = string.Format(EvraNixSettings.ConfigurationCodePatern_AutoUpdate_Interval, programName);
            base.IsEnabled = EvraNixConfigurationService.GetConfigurationValueBoolean(isEnabledCode, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            EvraNixConfiguration addressConfiguration = EvraNixConfigurationService.GetFirstConfigurationValue(addressPaternCode, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            // When there is no address entry, the address and preview fields keep their previous
            // values. An IntValue of 1 marks preview as configured, and any other value does not.
            if (addressConfiguration != null)
            {
                base.AddressPaternNormal = addressConfiguration.StringValue;
                base.AddressPaternPreview = addressConfiguration.StringValue2;
                base.IsPreviewInConfiguration = (addressConfiguration.IntValue == 1);
            }
            EvraNixConfiguration intervalConfiguration = EvraNixConfigurationService.GetFirstConfigurationValue(intervalCode, EvraNixSettings.ModuleId, EvraNixSettings.AccountId, false, EvraNixSettings.ConnectionString2, null);
            // A missing interval entry likewise leaves TimeBegin and TimeEnd unchanged.
            if (intervalConfiguration != null)
            {
                base.TimeBegin = intervalConfiguration.DatetimeValue;
                base.TimeEnd = intervalConfiguration.DatetimeValue2;
            }
        }
    }
}

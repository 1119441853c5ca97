/*
 * Fills the inherited auto-update settings with fixed values and ignores programName: updates are
 * enabled, the normal and preview manifest addresses are constants, preview is off, TimeBegin is
 * 13:00 and TimeEnd is 9:00.
 */
using System;

namespace EvraNix.AutoUpdate
{
    public class AutoUpdateConfigurationProvider4Hero : IEvraNixAutoUpdateConfigurationProvider
    {
        public override void Load(string programName)
        {
            base.IsEnabled = true;
            base.AddressPaternNormal = "https://downloads.example/EvraNixPowerKeeper2/EvraNixPowerKeeper2_4Hero_Update.xml";
            base.AddressPaternPreview = "https://downloads.example/EvraNixPowerKeeper2/EvraNixPowerKeeper2_4Hero_Update_Preview.xml";
            base.IsPreviewInConfiguration = false;
            base.TimeBegin = new DateTime(2019, 1, 1, 13, 0, 0);
            base.TimeEnd = new DateTime(2019, 1, 1, 9, 0, 0);
        }
    }
}

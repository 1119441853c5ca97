/*
 * Holds auto-update settings that a subclass fills in through Load, plus command-line arguments
 * passed in through SetArgs. From these it picks the update address and decides whether an update
 * may run now. Preview mode is on when either the configuration flag is set or the arguments
 * contain "-preview". Preview mode selects the preview address pattern and skips the time-window
 * and working-day checks. Until SetArgs is called, only the configuration flag counts.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using EvraNix.Extenstions;

namespace EvraNix.AutoUpdate
{
    public abstract class IEvraNixAutoUpdateConfigurationProvider
    {
        public int CheckIsNewVersionEveryMinute = 5;
        public abstract void Load(string programName);
        public bool IsEnabled { get; set; }
        public bool DisableTimer { get; set; }
        public bool ForceClose { get; set; }
        public string AddressPaternNormal { get; set; }
        public string AddressPaternPreview { get; set; }
        public DateTime? TimeBegin { get; set; }
        public DateTime? TimeEnd { get; set; }
        public bool IsPreviewInConfiguration { get; set; }
        private string[] _args { get; set; }

        public void SetArgs(string[] args)
        {
            _args = args;
        }

        public string GetUpdateAddress()
        {
            var address = GetUpdateAddress(out var _);
            return address;
        }
        public string GetUpdateAddress(out bool isPreview)
        {
            var url = GetUpdateAddressPatern(out isPreview);
            return url;
        }
        public virtual string GetDatabaseName()
        {
            // Only reads the database name from the connection string; the connection is never
            // opened here.
            var conn = new SqlConnection(EvraNixDatabaseService.ConnectionString2);
            return conn.Database;
        }

        private string GetUpdateAddressPatern(out bool isPreview)
        {
            isPreview = IsPreviewEnabled();
            if (!isPreview) return AddressPaternNormal;
            else return AddressPaternPreview;
        }
        private bool IsPreviewEnabled()
        {
            return IsPreviewInConfiguration || IsPreviewInArgs();
        }
        private bool IsPreviewInArgs()
        {
            return _args != null && _args.Contains("-preview");
        }
        /// <summary>
        /// True when the address for the current mode, normal or preview, is non-blank, so a filled
        /// normal pattern does not help once preview is on.
        /// </summary>
        public bool IsConfigurationValid => !string.IsNullOrWhiteSpace(GetUpdateAddress());
        public bool IsDateTimeToUpdate(DateTime dateTimeNow)
        {
            return IsPreviewEnabled() ||
                   (IsTimeToUpdate(dateTimeNow) && dateTimeNow.IsWorkingDay());
        }
        public bool IsTimeToUpdate(DateTime dateTimeNow)
        {
            // Only time of day is compared, so the date parts of TimeBegin and TimeEnd are
            // ignored, a null bound is open, and both bounds are inclusive: begin 08:00 and end
            // 16:00 give true at 12:30 and 16:00 but false at 16:01.
            return (TimeBegin == null || TimeBegin.Value.TimeOfDay <= dateTimeNow.TimeOfDay) &&
                   (TimeEnd == null || TimeEnd.Value.TimeOfDay >= dateTimeNow.TimeOfDay);
        }
    }
}

/*
 * Holds a cash report's GID, description and value, with the save date stored as a Clarion day
 * count and exposed through a converted DateTime.
 */
using System;

namespace SolleVik
{
    public class AxcCashReport
    {
        public AxcGID GID { get; set; }

        public string Description { get; set; }

        public int SaveDateClarion { get; set; }

        public DateTime SaveDate
        {
            get { return AxcDateTimeService.GetDateTime_1800_12_28_day(SaveDateClarion); }
        }

        public decimal Value { get; set; }

    }
}

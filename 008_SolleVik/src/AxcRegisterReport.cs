/*
 * Describes one register report, with its register symbol, opening and closing dates, document
 * number and cash report entries. The constructor starts it with an empty item list and an empty
 * GID.
 */
namespace SolleVik
{
    using System;

    public class AxcRegisterReport
    {
        public AxcRegisterReport()
        {
            ReportItems = new System.Collections.Generic.List<AxcCashReportItem>();
            GID = new AxcGID();
        }

        public AxcGID GID { get; set; }

        public string RegisterSymbol { get; set; }

        public DateTime? OpeningDate { get; set; }

        public DateTime? ClosingDate { get; set; }

        public string DocumentNumber { get; set; }

        public System.Collections.Generic.List<AxcCashReportItem> ReportItems { get; set; }

    }
}

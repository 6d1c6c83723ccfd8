using System;

namespace Reports
{
    /// <summary>
    /// The settings of one report: its type, the saved layout names its template panels picked,
    /// the filter its filter panels collected and where a scheduled report is e-mailed.
    /// </summary>
    [Serializable]
    public class ReportSettings
    {
        // Template panels: "Event" or "Account", and the layout picked in each lookup
        public string ReportType { get; set; }
        public string IncomingName { get; set; }
        public string ManualName { get; set; }
        public string ProcessedName { get; set; }
        public string AccountInfoName { get; set; }
        public string ScheduleName { get; set; }
        public string ZoneName { get; set; }
        public string ZoneStatusName { get; set; }
        public string NotesName { get; set; }

        // Schedules: e-mailing the report
        public bool SendSummary { get; set; }
        public bool SendToOwner { get; set; }
        public bool SendToAccount { get; set; }
        public string SendToEmail { get; set; }
        public string EmailAdmin { get; set; }
        public string SendEvents { get; set; }

        // Filter panels
        public bool AllAccounts { get; set; }
        public string AccountNumber { get; set; }
        public bool AllPartitions { get; set; }
        public string PartitionNumber { get; set; }
        public string Street { get; set; }
        public string PostalCode { get; set; }
        public string StartsWith { get; set; }
        public string Contains { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string AlarmCode { get; set; }
        public int EventSorting { get; set; }
    }
}

/*
 * The report records as the report forms use them. They map the tables of the core data model
 * (report_layouts, report_templates, report_schedules: xpoReportLayout, xpoReportTemplate,
 * xpoReportSchedule) under the names these forms use; the columns those classes lack are added.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

namespace Reports
{
    /// <summary>The parameters a report layout was saved with.</summary>
    public class ReportConfiguration
    {
        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();
    }

    /// <summary>A saved report layout (a row of report_layouts).</summary>
    [Persistent("report_layouts")]
    public class ReportLayout : XPCustomObject
    {
        public ReportLayout(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Timestamp = DateTime.Now;
        }

        [Key(true), Persistent("reportlayoutid")]
        public long Oid { get { return GetPropertyValue<long>("Oid"); } set { SetPropertyValue("Oid", value); } }

        [Persistent("name")]
        public string Name { get { return GetPropertyValue<string>("Name"); } set { SetPropertyValue("Name", value); } }

        [Persistent("notes"), Size(SizeAttribute.Unlimited)]
        public string Description { get { return GetPropertyValue<string>("Description"); } set { SetPropertyValue("Description", value); } }

        [Persistent("type")]
        public ReportType Type { get { return GetPropertyValue<ReportType>("Type"); } set { SetPropertyValue("Type", value); } }

        [Persistent("filename")]
        public string FileName { get { return GetPropertyValue<string>("FileName"); } set { SetPropertyValue("FileName", value); } }

        [Persistent("hash")]
        public string Hash { get { return GetPropertyValue<string>("Hash"); } set { SetPropertyValue("Hash", value); } }

        [Persistent("owner")]
        public long Owner { get { return GetPropertyValue<long>("Owner"); } set { SetPropertyValue("Owner", value); } }

        [Size(SizeAttribute.Unlimited)]
        public string Layout { get { return GetPropertyValue<string>("Layout"); } set { SetPropertyValue("Layout", value); } }

        public bool IsActive { get { return GetPropertyValue<bool>("IsActive"); } set { SetPropertyValue("IsActive", value); } }

        [Size(SizeAttribute.Unlimited)]
        public string FieldList { get { return GetPropertyValue<string>("FieldList"); } set { SetPropertyValue("FieldList", value); } }

        public DateTime Timestamp { get { return GetPropertyValue<DateTime>("Timestamp"); } set { SetPropertyValue("Timestamp", value); } }

        [NonPersistent]
        public ReportConfiguration ReportConfiguration { get; } = new ReportConfiguration();
    }

    /// <summary>A report template (a row of report_templates).</summary>
    [Persistent("report_templates")]
    public class ReportTemplate : XPCustomObject
    {
        public ReportTemplate(Session session) : base(session) { }

        [Key(true), Persistent("reporttemplateid")]
        public long Oid { get { return GetPropertyValue<long>("Oid"); } set { SetPropertyValue("Oid", value); } }

        [Persistent("name")]
        public string Name { get { return GetPropertyValue<string>("Name"); } set { SetPropertyValue("Name", value); } }

        [Persistent("notes"), Size(SizeAttribute.Unlimited)]
        public string Description { get { return GetPropertyValue<string>("Description"); } set { SetPropertyValue("Description", value); } }
    }

    /// <summary>When a scheduled report runs.</summary>
    [Persistent("report_schedule_times")]
    public class ScheduleTemplate : XPCustomObject
    {
        public ScheduleTemplate(Session session) : base(session) { }

        [Key(true)]
        public long Oid { get { return GetPropertyValue<long>("Oid"); } set { SetPropertyValue("Oid", value); } }
        public int Year { get { return GetPropertyValue<int>("Year"); } set { SetPropertyValue("Year", value); } }
        public int Month { get { return GetPropertyValue<int>("Month"); } set { SetPropertyValue("Month", value); } }
        public int DayOfMonth { get { return GetPropertyValue<int>("DayOfMonth"); } set { SetPropertyValue("DayOfMonth", value); } }
        public int DayOfWeek { get { return GetPropertyValue<int>("DayOfWeek"); } set { SetPropertyValue("DayOfWeek", value); } }
        public int Hour { get { return GetPropertyValue<int>("Hour"); } set { SetPropertyValue("Hour", value); } }
        public int Minute { get { return GetPropertyValue<int>("Minute"); } set { SetPropertyValue("Minute", value); } }
        public int Second { get { return GetPropertyValue<int>("Second"); } set { SetPropertyValue("Second", value); } }
        public int AtInterval { get { return GetPropertyValue<int>("AtInterval"); } set { SetPropertyValue("AtInterval", value); } }
    }

    /// <summary>
    /// A report schedule (a row of report_schedules): which template is sent, when, and to whom.
    /// Its ReportSettings are the e-mail columns of the row.
    /// </summary>
    [Persistent("report_schedules")]
    public class ReportSchedule : XPCustomObject
    {
        public ReportSchedule(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Active = true;
        }

        [Key(true), Persistent("reportscheduleid")]
        public long Oid { get { return GetPropertyValue<long>("Oid"); } set { SetPropertyValue("Oid", value); } }

        [Persistent("reporttemplateid")]
        public ReportTemplate Template { get { return GetPropertyValue<ReportTemplate>("Template"); } set { SetPropertyValue("Template", value); } }

        public ScheduleTemplate STemplate { get { return GetPropertyValue<ScheduleTemplate>("STemplate"); } set { SetPropertyValue("STemplate", value); } }

        [Persistent("active")]
        public bool Active { get { return GetPropertyValue<bool>("Active"); } set { SetPropertyValue("Active", value); } }

        [Persistent("sendtoaccount")]
        public bool SendToAccount { get { return GetPropertyValue<bool>("SendToAccount"); } set { SetPropertyValue("SendToAccount", value); } }

        [Persistent("sendtoowner")]
        public bool SendToOwner { get { return GetPropertyValue<bool>("SendToOwner"); } set { SetPropertyValue("SendToOwner", value); } }

        [Persistent("customemail"), Size(SizeAttribute.Unlimited)]
        public string CustomEmail { get { return GetPropertyValue<string>("CustomEmail"); } set { SetPropertyValue("CustomEmail", value); } }

        public bool SendSummary { get { return GetPropertyValue<bool>("SendSummary"); } set { SetPropertyValue("SendSummary", value); } }

        [Size(SizeAttribute.Unlimited)]
        public string SendEvents { get { return GetPropertyValue<string>("SendEvents"); } set { SetPropertyValue("SendEvents", value); } }

        [Persistent("owner")]
        public long OwnerId { get { return GetPropertyValue<long>("OwnerId"); } set { SetPropertyValue("OwnerId", value); } }

        /// <summary>The operator the schedule belongs to.</summary>
        [NonPersistent]
        public ScheduleOwner Owner
        {
            get
            {
                xpoOperator user = OwnerId == 0 ? null : Session.GetObjectByKey<xpoOperator>(OwnerId);
                return user == null ? null : new ScheduleOwner { Name = (user.firstname + " " + user.lastname).Trim(), Email = user.email };
            }
        }

        [NonPersistent]
        public ReportSettings ReportSettings
        {
            get
            {
                return new ReportSettings
                {
                    SendSummary = SendSummary, SendToOwner = SendToOwner, SendToAccount = SendToAccount,
                    SendToEmail = CustomEmail, SendEvents = SendEvents
                };
            }
            set
            {
                SendSummary = value.SendSummary;
                SendToOwner = value.SendToOwner;
                SendToAccount = value.SendToAccount;
                CustomEmail = value.SendToEmail;
                SendEvents = value.SendEvents;
            }
        }
    }

    public class ScheduleOwner
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }
}

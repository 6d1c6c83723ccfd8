/*
 * The records the statistics and template panels read and write: events and transactions counted
 * by the statistics forms, and the saved template layouts with their filter details.
 */
using System;
using DevExpress.Xpo;

namespace Reports
{
    /// <summary>An alarm (event kind) with its name and type.</summary>
    public class Alarm : XPObject
    {
        public Alarm(Session session) : base(session) { }

        public string Name { get { return GetPropertyValue<string>("Name"); } set { SetPropertyValue("Name", value); } }
        public int Type { get { return GetPropertyValue<int>("Type"); } set { SetPropertyValue("Type", value); } }
    }

    /// <summary>The receiver line a signal came in on.</summary>
    public class Receiver : XPObject
    {
        public Receiver(Session session) : base(session) { }

        public string ID { get { return GetPropertyValue<string>("ID"); } set { SetPropertyValue("ID", value); } }
        public int Line { get { return GetPropertyValue<int>("Line"); } set { SetPropertyValue("Line", value); } }
    }

    /// <summary>One logged event: when it came in, which alarm, on which receiver.</summary>
    public class EventLog : XPObject
    {
        public EventLog(Session session) : base(session) { }

        public DateTime CreationTime { get { return GetPropertyValue<DateTime>("CreationTime"); } set { SetPropertyValue("CreationTime", value); } }
        public Alarm Alarm { get { return GetPropertyValue<Alarm>("Alarm"); } set { SetPropertyValue("Alarm", value); } }
        public Receiver Receiver { get { return GetPropertyValue<Receiver>("Receiver"); } set { SetPropertyValue("Receiver", value); } }
    }

    /// <summary>One operator transaction: when it was made and by whom.</summary>
    public class Transactions : XPObject
    {
        public Transactions(Session session) : base(session) { }

        public DateTime CreationTime { get { return GetPropertyValue<DateTime>("CreationTime"); } set { SetPropertyValue("CreationTime", value); } }
        public string UserName { get { return GetPropertyValue<string>("UserName"); } set { SetPropertyValue("UserName", value); } }
    }

    /// <summary>A saved event-template layout: its name and the id of its LayoutDetail.</summary>
    public class EventLayout : XPObject
    {
        public EventLayout(Session session) : base(session) { }

        public string Name { get { return GetPropertyValue<string>("Name"); } set { SetPropertyValue("Name", value); } }
        public string LayoutID { get { return GetPropertyValue<string>("LayoutID"); } set { SetPropertyValue("LayoutID", value); } }
    }

    /// <summary>A saved account-template layout: its name and the id of its LayoutDetail.</summary>
    public class AccountLayout : XPObject
    {
        public AccountLayout(Session session) : base(session) { }

        public string Name { get { return GetPropertyValue<string>("Name"); } set { SetPropertyValue("Name", value); } }
        public string LayoutID { get { return GetPropertyValue<string>("LayoutID"); } set { SetPropertyValue("LayoutID", value); } }
    }

    /// <summary>The filter settings of a template panel, stored under a layout's LayoutID.</summary>
    public class LayoutDetail : XPObject
    {
        public LayoutDetail(Session session) : base(session) { }

        public string LayoutID { get { return GetPropertyValue<string>("LayoutID"); } set { SetPropertyValue("LayoutID", value); } }
        public string PostalCode { get { return GetPropertyValue<string>("PostalCode"); } set { SetPropertyValue("PostalCode", value); } }
        public string EventSorting { get { return GetPropertyValue<string>("EventSorting"); } set { SetPropertyValue("EventSorting", value); } }
        public string Fromtime { get { return GetPropertyValue<string>("Fromtime"); } set { SetPropertyValue("Fromtime", value); } }
        public string Totime { get { return GetPropertyValue<string>("Totime"); } set { SetPropertyValue("Totime", value); } }
        public string AlarmCode { get { return GetPropertyValue<string>("AlarmCode"); } set { SetPropertyValue("AlarmCode", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string TreeAlarmCode { get { return GetPropertyValue<string>("TreeAlarmCode"); } set { SetPropertyValue("TreeAlarmCode", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string PermitInstaller { get { return GetPropertyValue<string>("PermitInstaller"); } set { SetPropertyValue("PermitInstaller", value); } }
        public string PostalCodeStreet { get { return GetPropertyValue<string>("PostalCodeStreet"); } set { SetPropertyValue("PostalCodeStreet", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string PostalCodeCity { get { return GetPropertyValue<string>("PostalCodeCity"); } set { SetPropertyValue("PostalCodeCity", value); } }
        public string PostalCodeStartsWith { get { return GetPropertyValue<string>("PostalCodeStartsWith"); } set { SetPropertyValue("PostalCodeStartsWith", value); } }
        public string PostalCodeContains { get { return GetPropertyValue<string>("PostalCodeContains"); } set { SetPropertyValue("PostalCodeContains", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string AccountGroup { get { return GetPropertyValue<string>("AccountGroup"); } set { SetPropertyValue("AccountGroup", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string AccountType { get { return GetPropertyValue<string>("AccountType"); } set { SetPropertyValue("AccountType", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string Installer { get { return GetPropertyValue<string>("Installer"); } set { SetPropertyValue("Installer", value); } }
        public bool AllAccounts { get { return GetPropertyValue<bool>("AllAccounts"); } set { SetPropertyValue("AllAccounts", value); } }
        public string AccountNumber { get { return GetPropertyValue<string>("AccountNumber"); } set { SetPropertyValue("AccountNumber", value); } }
        public bool AllPartitions { get { return GetPropertyValue<bool>("AllPartitions"); } set { SetPropertyValue("AllPartitions", value); } }
        public string PartitionNumber { get { return GetPropertyValue<string>("PartitionNumber"); } set { SetPropertyValue("PartitionNumber", value); } }
        [Size(SizeAttribute.Unlimited)]
        public string Notes { get { return GetPropertyValue<string>("Notes"); } set { SetPropertyValue("Notes", value); } }
        public bool Window { get { return GetPropertyValue<bool>("Window"); } set { SetPropertyValue("Window", value); } }
        public bool ReportUser { get { return GetPropertyValue<bool>("ReportUser"); } set { SetPropertyValue("ReportUser", value); } }
        public bool ReportAlarmCodes { get { return GetPropertyValue<bool>("ReportAlarmCodes"); } set { SetPropertyValue("ReportAlarmCodes", value); } }
        public bool ReportPartitionStatus { get { return GetPropertyValue<bool>("ReportPartitionStatus"); } set { SetPropertyValue("ReportPartitionStatus", value); } }
        public bool ReportSchedules { get { return GetPropertyValue<bool>("ReportSchedules"); } set { SetPropertyValue("ReportSchedules", value); } }
        public bool ReportAccountInfo { get { return GetPropertyValue<bool>("ReportAccountInfo"); } set { SetPropertyValue("ReportAccountInfo", value); } }
    }
}

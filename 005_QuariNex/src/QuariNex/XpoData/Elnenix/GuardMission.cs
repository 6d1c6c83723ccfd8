/*
 * Maps guard missions, their alarm variant and the reports filed against an alarm mission onto
 * database tables through XPO. An alarm mission derives from a plain mission. Under XPO's default
 * own-table inheritance, its extra columns sit in guard_alarm_missions, keyed to the matching
 * guard_missions row. A mission points at one guard, and an alarm mission owns a collection of
 * reports. Each of these links pairs its two ends by a shared Association name, so renaming it on
 * one side breaks the pairing.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_missions")]
    public class xpoGuardMission : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session rather than to a
        /// given one.
        /// </summary>
        public xpoGuardMission() : base()
        {

        }

        public xpoGuardMission(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) has the id generated when the row is first saved.
        /// </summary>
        [Key(true)]
        public long missionid
        {
            get; set;
        }

        public xpoIUser Creator
        {
            get; set;
        }

        public byte missiontype
        {
            get;set;
        }

        public byte status
        {
            get; set;
        }


        /// <summary>
        /// The column is named guardid. The other end is xpoGuard.xpoGuardMissions, which is not
        /// aggregated, so deleting a guard leaves its missions in place.
        /// </summary>
        [Persistent("guardid")]
        [Association("xpoGuardMissionReferencesxpoGuard")]
        public xpoGuard Guard
        {
            get; set;
        }

        [DbType("timestamp with time zone")]
        public DateTime starttime
        {
            get; set;
        }
        [DbType("timestamp with time zone")]
        public DateTime endtime
        {
            get; set;
        }

        [Size(-1)]
        public string operatornotes
        {
            get;set;
        }
        /// <summary>
        /// With no Size attribute, this string gets XPO's default column length of 100 characters,
        /// unlike the unlimited notes fields.
        /// </summary>
        public string guardlist
        {
            get;set;
        }

        public byte priority
        {
            get; set;
        }
    }


    /// <summary>
    /// Loading one of these joins this table to guard_missions on the shared missionid.
    /// </summary>
    [Persistent("guard_alarm_missions")]
    public class xpoGuardAlarmMission : xpoGuardMission
    {
        public xpoGuardAlarmMission() : base()
        {

        }

        public xpoGuardAlarmMission(Session session) : base(session)
        {
			
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public long eventid
        {
            get;set;
        }
        [Size(-1)]
        public string contactlist
        {
            get;set;
        }

        [Association("xpoGuardAlarmReportReferencesxpoGuardAlarmMission")]
        public XPCollection<xpoGuardAlarmReport> xpoGuardAlarmReports
        {
            // The string must match the property name for XPO to resolve the association.
            get { return GetCollection<xpoGuardAlarmReport>("xpoGuardAlarmReports"); }
        }
    }

    [Persistent("guard_alarm_reports")]
    public class xpoGuardAlarmReport : XPLiteObject
    {
        public xpoGuardAlarmReport(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long reportid
        {
            get; set;
        }

        [Size(-1)]
        public string reportnotes
        {
            get; set;
        }
        
        [Persistent("missionid")]
        [Association("xpoGuardAlarmReportReferencesxpoGuardAlarmMission")]
        public xpoGuardAlarmMission AlarmMission
        {
            get; set;
        }

        /// <summary>
        /// This is a plain reference with no Association, so a guard has no collection of these
        /// reports and XPO keeps nothing in sync on that side.
        /// </summary>
        [Persistent("guardid")]
        public xpoGuard Guard
        {
            get; set;
        }

        [DbType("timestamp with time zone")]
        public DateTime timegenerated
        {
            get; set;
        }
        [DbType("timestamp with time zone")]
        public DateTime timereceived
        {
            get; set;
        }
        public bool haveAttachement
        {
            get;set;
        }
    }
}

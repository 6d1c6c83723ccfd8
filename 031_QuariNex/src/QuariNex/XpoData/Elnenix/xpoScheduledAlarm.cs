/*
 * Tracks expected alarms: each row links a schedule with a code, partition, user, group and report
 * template, plus its last expected, missed and arrival times. Only the schedule link is an
 * association, so deleting the schedule removes these rows.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	/// <summary>
	/// With optimistic locking off, no lock column is kept, and concurrent saves overwrite each
	/// other instead of failing.
	/// </summary>
	[Persistent("scheduled_alarms")]
	[OptimisticLocking(false)]
	public class xpoScheduledAlarm : XPCustomObject
	{
		public xpoScheduledAlarm(Session session) : base(session) { }
		public override void AfterConstruction()
		{
		}


		#region Fields

		[Key(true)]
		public long scheduledalarmid { get; set; }


		[Persistent("scheduleid")]
		[Association("xpoScheduledAlarmReferencesxpoSchedule")]
		public xpoSchedule Schedule { get; set; }


		[Persistent("alarmcodeid")]
		public xpoAlarmCode AlarmCode { get; set; }


		[Persistent("partition_")]
		public xpoPartition Partition { get; set; }


		[Persistent("userid")]
		public xpoUser User { get; set; }


		[Persistent("groupid")]
		public xpoGroup Group { get; set; }


		[Persistent("reporttemplateid")]
		public xpoReportTemplate ReportTemplate { get; set; }

		[Indexed(Name = "idx_scheduledalarm_expectedtime")]
		public DateTime? expectedtime { get; set; }

		public DateTime lastexpectedtime { get; set; }

		public DateTime lastmissedtime { get; set; }

		public DateTime lastarrivaltime { get; set; }

		public bool outofschedule { get; set; }

		#endregion Fields
	}
}

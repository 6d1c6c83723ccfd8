/*
 * Maps schedules rows, and the other schedule records hang from it. The aggregated collections
 * (time slots, partition schedules, report schedules and scheduled alarms) are deleted together
 * with the schedule. Alarm codes, users and partitions are only linked, so they survive its
 * deletion.
 */
using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent("schedules")]
	public class xpoSchedule : XPCustomObject
	{
		public override void AfterConstruction()
		{
		}

		/// <summary>
		/// The kinds a schedule's type holds: 0 regular, 1 periodic test (the web operator site's lists).
		/// </summary>
		public enum tScheduleType : byte
		{
			Regular = 0,
			PeriodicTest = 1
		}

		/// <summary>
		/// The name of a schedule type value, e.g. "Regular" for 0.
		/// </summary>
		public static string GetScheduleTypeString(byte type)
		{
			return ((tScheduleType)type).ToString();
		}


		#region Fields

		[Key(true)]
		public long scheduleid { get; set; }

		public string name { get; set; }

		public byte type { get; set; }

		[Size(SizeAttribute.Unlimited)]
		public string notes { get; set; }

		/// <summary>
		/// Loaded only on first access, which keeps schedule lists light.
		/// </summary>
		[Delayed(true)]
		public byte[] thumbnail { get; set; }

		public bool shared { get; set; }

		public long origin { get; set; }

		public bool allowopenclose { get; set; }

		public bool sendarrivalemailsms { get; set; } = true;

		public bool sendmissedemailsms { get; set; } = true;

		public bool synchronized { get; set; }

		public byte recurrencetype { get; set; }

		/// <summary>
		/// The first and last day the schedule runs (the web operator site's scheduled alarms).
		/// </summary>
		public DateTime startDate { get; set; }

		public DateTime finishDate { get; set; }

		/// <summary>
		/// The row version the web operator site last wrote.
		/// </summary>
		public byte[] bsversion { get; set; }

		/// <summary>
		/// Held in memory only and never saved.
		/// </summary>
		[NonPersistent]
		public bool np_select { get; set; }


		[Association("AlarmCodeReferencesSchedule")]
		public XPCollection<xpoAlarmCode> AlarmCodes { get { return GetCollection<xpoAlarmCode>("AlarmCodes"); } }

		[Association("xpoUserReferencesxpoSchedule")]
		public XPCollection<xpoUser> xpoUsers { get { return GetCollection<xpoUser>("xpoUsers"); } }

		/// <summary>
		/// These are two separate associations to xpoPartition. Each pairs with a different
		/// reference on the partition side, so their names must stay matched to those ends.
		/// </summary>
		[Association("xpoPartitionReferencesxpoSchedule")]
		public XPCollection<xpoPartition> xpoPartitions { get { return GetCollection<xpoPartition>("xpoPartitions"); } }

		[Association("xpoPartitionReferencesxpoSchedule1")]
		public XPCollection<xpoPartition> xpoPartitions1 { get { return GetCollection<xpoPartition>("xpoPartitions1"); } }

		[Association("TimeslotReferencesSchedule")]
		[Aggregated]
		public XPCollection<xpoTimeslot> Timeslots { get { return GetCollection<xpoTimeslot>("Timeslots"); } }

		[Association("PartitionScheduleReferencesSchedule")]
		[Aggregated]
		public XPCollection<xpoPartitionSchedule> PartitionSchedules { get { return GetCollection<xpoPartitionSchedule>("PartitionSchedules"); } }

		[Association("xpoReportScheduleReferencesxpoSchedule")]
		[Aggregated]
		public XPCollection<xpoReportSchedule> xpoReportSchedules { get { return GetCollection<xpoReportSchedule>("xpoReportSchedules"); } }

		[Association("xpoScheduledAlarmReferencesxpoSchedule")]
		[Aggregated]
		public XPCollection<xpoScheduledAlarm> xpoScheduledAlarms { get { return GetCollection<xpoScheduledAlarm>("xpoScheduledAlarms"); } }

		#endregion Fields
	}
}

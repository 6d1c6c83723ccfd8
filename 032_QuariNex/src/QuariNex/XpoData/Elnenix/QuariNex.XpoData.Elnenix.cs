/*
 * Maps two database tables to DevExpress XPO persistent classes: a schedule with its settings and
 * child collections, and a scheduled alarm that points back to one schedule. The mapping comes
 * from attributes, which set table and column names, keys, column sizes, lazy loading, indexes and
 * the links between objects. XPO joins a collection in one class to a reference in another when
 * both carry the same association name. xpoSchedule.xpoScheduledAlarms and
 * xpoScheduledAlarm.Schedule form one such pair, so a schedule can own many scheduled alarms.
 */
#pragma warning disable 1591

namespace QuariNex.XpoData.Elnenix {
	
	
	/// <summary>
	/// The class maps to the table named "schedules", so renaming the class or moving its namespace
	/// leaves the table name unchanged.
	/// </summary>
	[DevExpress.Xpo.PersistentAttribute(@"schedules")]
	public class xpoSchedule : DevExpress.Xpo.XPCustomObject {
		
		/// <summary>
		/// XPO runs this hook when a new object is created, not when an existing row is loaded, so
		/// default values for new schedules belong here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() {
		}
		
		/// <summary>
		/// Key(true) makes XPO generate the key value when a new object is first saved, so callers
		/// should not assign scheduleid themselves.
		/// </summary>
		[DevExpress.Xpo.KeyAttribute(true)]
		public long scheduleid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(long);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public string name {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public byte type {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(byte);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// Size(-1) maps notes to a column of unlimited length instead of XPO's default string size
		/// of 100 characters, so long notes are stored in full.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(-1)]
		public string notes {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// Delayed(true) keeps the image bytes out of the normal load and fetches them on first
		/// access to the property, which keeps lists of schedules cheap to load.
		/// </summary>
		[DevExpress.Xpo.DelayedAttribute(true)]
		public byte[] thumbnail {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(byte[]);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool shared {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// origin is a plain number column, not an object reference, so XPO does not load a related
		/// record from it or check that the value exists anywhere.
		/// </summary>
		public long origin {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(long);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool allowopenclose {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool sendarrivalemailsms {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool sendmissedemailsms {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool synchronized {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public byte recurrencetype {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(byte);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// NonPersistent keeps np_select out of the table, so its value exists only in memory and
		/// is not restored when the schedule is loaded again.
		/// </summary>
		[DevExpress.Xpo.NonPersistentAttribute()]
		public bool np_select {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// The association name must match the one on the other end of the link in xpoAlarmCode.
		/// Without Aggregated, deleting a schedule does not delete its alarm codes.
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("AlarmCodeReferencesSchedule")]
		public DevExpress.Xpo.XPCollection<xpoAlarmCode> AlarmCodes {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoAlarmCode>);
			}
		}
		
		/// <summary>
		/// Renaming this association string breaks the pairing unless the matching member in
		/// xpoUser is renamed to the same string.
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("xpoUserReferencesxpoSchedule")]
		public DevExpress.Xpo.XPCollection<xpoUser> xpoUsers {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoUser>);
			}
		}
		
		/// <summary>
		/// There are two separate links to xpoPartition, and only the association name tells them
		/// apart. This one is paired through "xpoPartitionReferencesxpoSchedule".
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("xpoPartitionReferencesxpoSchedule")]
		public DevExpress.Xpo.XPCollection<xpoPartition> xpoPartitions {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoPartition>);
			}
		}
		
		/// <summary>
		/// This second partition link uses the name with the trailing "1", so it joins a different
		/// member of xpoPartition than xpoPartitions does. Swapping the two names would swap the
		/// relationships.
		/// </summary>
		[DevExpress.Xpo.AssociationAttribute("xpoPartitionReferencesxpoSchedule1")]
		public DevExpress.Xpo.XPCollection<xpoPartition> xpoPartitions1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoPartition>);
			}
		}
		
		/// <summary>
		/// Aggregated makes the timeslots part of the schedule, so XPO deletes them along with the
		/// schedule instead of leaving rows behind.
		/// </summary>
		[DevExpress.Xpo.AggregatedAttribute()]
		[DevExpress.Xpo.AssociationAttribute("TimeslotReferencesSchedule")]
		public DevExpress.Xpo.XPCollection<xpoTimeslot> Timeslots {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoTimeslot>);
			}
		}
		
		/// <summary>
		/// The partition schedule rows are aggregated as well, so they are deleted together with
		/// the schedule that owns them.
		/// </summary>
		[DevExpress.Xpo.AggregatedAttribute()]
		[DevExpress.Xpo.AssociationAttribute("PartitionScheduleReferencesSchedule")]
		public DevExpress.Xpo.XPCollection<xpoPartitionSchedule> PartitionSchedules {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoPartitionSchedule>);
			}
		}
		
		/// <summary>
		/// The report schedules are aggregated too, so deleting the schedule also deletes the
		/// report schedule rows linked through this association.
		/// </summary>
		[DevExpress.Xpo.AggregatedAttribute()]
		[DevExpress.Xpo.AssociationAttribute("xpoReportScheduleReferencesxpoSchedule")]
		public DevExpress.Xpo.XPCollection<xpoReportSchedule> xpoReportSchedules {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoReportSchedule>);
			}
		}
		
		/// <summary>
		/// This is the many end of the pair whose single end is xpoScheduledAlarm.Schedule. Because
		/// it is aggregated, deleting a schedule deletes its scheduled alarms.
		/// </summary>
		[DevExpress.Xpo.AggregatedAttribute()]
		[DevExpress.Xpo.AssociationAttribute("xpoScheduledAlarmReferencesxpoSchedule")]
		public DevExpress.Xpo.XPCollection<xpoScheduledAlarm> xpoScheduledAlarms {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(DevExpress.Xpo.XPCollection<xpoScheduledAlarm>);
			}
		}
	}
	
	/// <summary>
	/// OptimisticLocking(false) stops XPO from adding a lock-version column to scheduled_alarms. An
	/// update therefore does not check whether another session changed the row first, and the last
	/// save wins.
	/// </summary>
	[DevExpress.Xpo.OptimisticLockingAttribute(false)]
	[DevExpress.Xpo.PersistentAttribute(@"scheduled_alarms")]
	public class xpoScheduledAlarm : DevExpress.Xpo.XPCustomObject {
		
		/// <summary>
		/// As in xpoSchedule, this hook runs only for newly created scheduled alarms, not for rows
		/// loaded from the table.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() {
		}
		
		/// <summary>
		/// The key is generated by XPO on first save, as in xpoSchedule.
		/// </summary>
		[DevExpress.Xpo.KeyAttribute(true)]
		public long scheduledalarmid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(long);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// The reference is stored in the column "scheduleid", which holds the schedule's key. The
		/// association name pairs it with xpoSchedule.xpoScheduledAlarms.
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("scheduleid")]
		[DevExpress.Xpo.AssociationAttribute("xpoScheduledAlarmReferencesxpoSchedule")]
		public xpoSchedule Schedule {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoSchedule);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// With no Association attribute, this is a one-way reference stored in "alarmcodeid".
		/// xpoAlarmCode has no collection that lists the scheduled alarms pointing at it.
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("alarmcodeid")]
		public xpoAlarmCode AlarmCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoAlarmCode);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// The column is named "partition_" rather than "partition", and this one-way reference to
		/// xpoPartition is stored there.
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("partition_")]
		public xpoPartition Partition {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoPartition);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// This one-way reference is stored in "userid", and no link back is declared on this side.
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("userid")]
		public xpoUser User {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoUser);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// This one-way reference to xpoGroup is stored in "groupid".
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("groupid")]
		public xpoGroup Group {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoGroup);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// This one-way reference to a report template is stored in "reporttemplateid".
		/// </summary>
		[DevExpress.Xpo.PersistentAttribute("reporttemplateid")]
		public xpoReportTemplate ReportTemplate {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(xpoReportTemplate);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		/// <summary>
		/// Indexed makes XPO create an index named idx_scheduledalarm_expectedtime on this column
		/// when it builds or updates the schema, which speeds up queries that filter or sort by
		/// expectedtime.
		/// </summary>
		[DevExpress.Xpo.IndexedAttribute(Name="idx_scheduledalarm_expectedtime")]
		public System.DateTime expectedtime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(System.DateTime);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public System.DateTime lastexpectedtime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(System.DateTime);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public System.DateTime lastmissedtime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(System.DateTime);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public System.DateTime lastarrivaltime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(System.DateTime);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		
		public bool outofschedule {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return default(bool);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Describes an operator group in the groups table: its name, notes, contact email, an arm and a
 * disarm schedule, and a start day with a duration in days. It also lists the operators assigned
 * to it and its account groups. XPCustomObject gives it an optimistic-lock column and soft
 * deletion. The Operators collection is filled from each operator's Group reference, while
 * AccountGroups is aggregated and is deleted with the group when the group is deleted through XPO.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace QuariNex.XpoData.Elnenix {
	[Persistent("groups")]
	public class xpoGroup : XPCustomObject {
		public xpoGroup(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long fgroupid;
		[Key(true)]
		public long groupid {
			get {
				return fgroupid;
			}
			set {
				SetPropertyValue<long>("groupid", ref fgroupid, value);
			}
		}
		string fname;
		public string name {
			get {
				return fname;
			}
			set {
				SetPropertyValue<string>("name", ref fname, value);
			}
		}
		string fnotes;
		[Size(-1)]
		public string notes {
			get {
				return fnotes;
			}
			set {
				SetPropertyValue<string>("notes", ref fnotes, value);
			}
		}
		string femail;
		[Size(-1)]
		public string email {
			get {
				return femail;
			}
			set {
				SetPropertyValue<string>("email", ref femail, value);
			}
		}
		bool fnp_select;
		/// <summary>
		/// Held only in memory: it is never written to the table and is back to false whenever the
		/// object is loaded again.
		/// </summary>
		[NonPersistent()]
		public bool np_select {
			get {
				return fnp_select;
			}
			set {
				SetPropertyValue<bool>("np_select", ref fnp_select, value);
			}
		}
		xpoSchedule fDisarmSchedule;
		/// <summary>
		/// Both schedules are plain references stored as schedule ids with no association, so a
		/// schedule keeps no collection of the groups that use it.
		/// </summary>
		[Persistent("disarmscheduleid")]
		public xpoSchedule DisarmSchedule {
			get {
				return fDisarmSchedule;
			}
			set {
				SetPropertyValue<xpoSchedule>("DisarmSchedule", ref fDisarmSchedule, value);
			}
		}
		xpoSchedule fArmSchedule;
		[Persistent("armscheduleid")]
		public xpoSchedule ArmSchedule {
			get {
				return fArmSchedule;
			}
			set {
				SetPropertyValue<xpoSchedule>("ArmSchedule", ref fArmSchedule, value);
			}
		}
		DateTime fstartday;
		public DateTime startday {
			get {
				return fstartday;
			}
			set {
				SetPropertyValue<DateTime>("startday", ref fstartday, value);
			}
		}
		byte fdurationdays;
		/// <summary>
		/// A byte caps the duration at 255 days.
		/// </summary>
		public byte durationdays {
			get {
				return fdurationdays;
			}
			set {
				SetPropertyValue<byte>("durationdays", ref fdurationdays, value);
			}
		}
		[Association("OperatorReferencesGroup")]
		public XPCollection<xpoOperator> Operators {
			get {
				return GetCollection<xpoOperator>("Operators");
			}
		}
		[Association("PartitionGroupReferencesGroup"), Aggregated()]
		public XPCollection<xpoAccountGroup> AccountGroups {
			get {
				return GetCollection<xpoAccountGroup>("AccountGroups");
			}
		}
	}
}

/*
 * Maps one row of the notifications table: a message addressed to a destination id, together with
 * the time it was raised. Optimistic locking is turned off, so concurrent updates are written
 * without a version check.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace QuariNex.XpoData.Elnenix {
	[OptimisticLocking(false)]
	[Persistent("notifications")]
	public class xpoNotification : XPCustomObject {
		public xpoNotification(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long fnotificationid;
		[Key(true)]
		public long notificationid {
			get {
				return fnotificationid;
			}
			set {
				SetPropertyValue<long>("notificationid", ref fnotificationid, value);
			}
		}
		string fmessage;
		public string message {
			get {
				return fmessage;
			}
			set {
				SetPropertyValue<string>("message", ref fmessage, value);
			}
		}
		long fdestinationid;
		public long destinationid {
			get {
				return fdestinationid;
			}
			set {
				SetPropertyValue<long>("destinationid", ref fdestinationid, value);
			}
		}
		DateTime fnotificationtime;
		/// <summary>
		/// The DEFAULT now() clause is part of the column definition XPO creates; it fills in the
		/// time only for inserts that leave this column out.
		/// </summary>
		[DbType("timestamp with time zone DEFAULT now()")]
		public DateTime notificationtime {
			get {
				return fnotificationtime;
			}
			set {
				SetPropertyValue<DateTime>("notificationtime", ref fnotificationtime, value);
			}
		}
	}
}

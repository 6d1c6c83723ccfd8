/*
 * Keeps the live status of one operator in operator_status: the last active, processing and
 * waiting times, whether the operator is logged in, an hid string and the current event. The key
 * is the operator reference itself, so there is at most one row per operator. The row is removed
 * with the operator through the aggregated xpoOperatorStatusCollection.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[OptimisticLocking(false)]
	[Persistent("operator_status")]
	public class xpoOperatorStatus : XPLiteObject {
		public xpoOperatorStatus(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		xpoOperator fOperator;
		/// <summary>
		/// Using a reference as the key makes the row's identity the operator's operatornumber, so
		/// the key must be set before saving and cannot be generated.
		/// </summary>
		[Key][Persistent("operatornumber")][Association("xpoOperatorStatusReferencesxpoOperator")]
		public xpoOperator Operator {
			get {
				return fOperator;
			}
			set {
				SetPropertyValue<xpoOperator>("Operator", ref fOperator, value);
			}
		}
		DateTime flastactivetime;
		[DbType("timestamp with time zone")]
		public DateTime lastactivetime {
			get {
				return flastactivetime;
			}
			set {
				SetPropertyValue<DateTime>("lastactivetime", ref flastactivetime, value);
			}
		}
		xpoEvent fEvent;
		/// <summary>
		/// The event is stored as an event id with no association, so the event side has no
		/// collection of status rows.
		/// </summary>
		[Persistent("eventid")]
		public xpoEvent Event {
			get {
				return fEvent;
			}
			set {
				SetPropertyValue<xpoEvent>("Event", ref fEvent, value);
			}
		}
		DateTime flastprocessingtime;
		[DbType("timestamp with time zone")]
		public DateTime lastprocessingtime {
			get {
				return flastprocessingtime;
			}
			set {
				SetPropertyValue<DateTime>("lastprocessingtime", ref flastprocessingtime, value);
			}
		}
		bool fislogin;
		public bool islogin {
			get {
				return fislogin;
			}
			set {
				SetPropertyValue<bool>("islogin", ref fislogin, value);
			}
		}
		string fhid;
		public string hid {
			get {
				return fhid;
			}
			set {
				SetPropertyValue<string>("hid", ref fhid, value);
			}
		}
		DateTime flastwaitingtime;
		[DbType("timestamp with time zone")]
		public DateTime lastwaitingtime {
			get {
				return flastwaitingtime;
			}
			set {
				SetPropertyValue<DateTime>("lastwaitingtime", ref flastwaitingtime, value);
			}
		}
	}
}

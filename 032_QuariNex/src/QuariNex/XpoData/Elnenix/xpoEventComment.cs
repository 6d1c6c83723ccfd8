/*
 * Maps one row of the event_comments table to an XPO object: a comment text and an optional image
 * path attached to an event. Each row is stamped with the writing operator's number, a start time
 * and a possession duration in seconds. As an XPLiteObject it carries no optimistic-lock column
 * and no soft-delete column, so deletes remove the row outright.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace QuariNex.XpoData.Elnenix {
	[Persistent("event_comments")]
	public class xpoEventComment : XPLiteObject {
		public xpoEventComment(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long fcommentid;
		/// <summary>
		/// Key(true) lets the database generate commentid on insert, so it stays 0 until the object
		/// is first saved.
		/// </summary>
		[Key(true)]
		public long commentid {
			get {
				return fcommentid;
			}
			set {
				SetPropertyValue<long>("commentid", ref fcommentid, value);
			}
		}
		xpoEvent fEvent;
		[Persistent("eventid")][Association("xpoEventCommentReferencesxpoEvent")]
		public xpoEvent Event {
			get {
				return fEvent;
			}
			set {
				SetPropertyValue<xpoEvent>("Event", ref fEvent, value);
			}
		}
		long foperatornumber;
		/// <summary>
		/// Although the attribute sits on operatornumber, the index spans operatornumber, starttime
		/// and possessionseconds together, so queries that filter by operator and then by time can
		/// use it.
		/// </summary>
		[Indexed("starttime;possessionseconds", Name="idx_event_comments_reportspossession")]
		public long operatornumber {
			get {
				return foperatornumber;
			}
			set {
				SetPropertyValue<long>("operatornumber", ref foperatornumber, value);
			}
		}
		string fcomment;
		[Size(-1)]
		public string comment {
			get {
				return fcomment;
			}
			set {
				SetPropertyValue<string>("comment", ref fcomment, value);
			}
		}
		DateTime fstarttime;
		[DbType("timestamp with time zone")]
		public DateTime starttime {
			get {
				return fstarttime;
			}
			set {
				SetPropertyValue<DateTime>("starttime", ref fstarttime, value);
			}
		}
		int fpossessionseconds;
		public int possessionseconds {
			get {
				return fpossessionseconds;
			}
			set {
				SetPropertyValue<int>("possessionseconds", ref fpossessionseconds, value);
			}
		}
		byte ftype;
		public byte type {
			get {
				return ftype;
			}
			set {
				SetPropertyValue<byte>("type", ref ftype, value);
			}
		}
		string fimagepath;
		[Size(-1)]
		public string imagepath {
			get {
				return fimagepath;
			}
			set {
				SetPropertyValue<string>("imagepath", ref fimagepath, value);
			}
		}
	}

}

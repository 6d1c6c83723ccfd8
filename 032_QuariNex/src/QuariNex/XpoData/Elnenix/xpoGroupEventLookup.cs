/*
 * Maps the groupeventlookup table, pairing a database-generated id with a group name. It is an
 * XPLiteObject with optimistic locking turned off, so concurrent saves of the same row overwrite
 * each other instead of raising a lock conflict.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace QuariNex.XpoData.Elnenix {
	[Persistent("groupeventlookup")]
	[OptimisticLocking(false)]
	public class xpoGroupEventLookup : XPLiteObject {
		public xpoGroupEventLookup(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		long fgroupeventlookupid;
		[Key(true)]
		public long groupeventlookupid {
			get {
				return fgroupeventlookupid;
			}
			set {
				SetPropertyValue<long>("groupeventlookupid", ref fgroupeventlookupid, value);
			}
		}
		string fgroupname;
		public string groupname {
			get {
				return fgroupname;
			}
			set {
				SetPropertyValue<string>("groupname", ref fgroupname, value);
			}
		}
	}
}

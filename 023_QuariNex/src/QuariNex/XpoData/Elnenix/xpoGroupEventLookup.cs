/*
 * Maps the groupeventlookup table as a lightweight row holding only a generated id and a group
 * name. It derives from XPLiteObject and turns optimistic locking off, so concurrent saves are not
 * checked against each other and the last write wins. The group name is plain text, not a
 * reference to xpoGroup.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;

    [OptimisticLocking(false)]
    [Persistent("groupeventlookup")]
    public class xpoGroupEventLookup : XPLiteObject
    {
        // Fields...
        private long _groupeventlookupid;
        private string _groupname;

        public xpoGroupEventLookup(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long groupeventlookupid
        {
            get
            {
                return _groupeventlookupid;
            }
            set
            {
                SetPropertyValue<long>("groupeventlookupid", ref _groupeventlookupid, value);
            }
        }

        public string groupname
        {
            get
            {
                return _groupname;
            }
            set
            {
                SetPropertyValue<string>("groupname", ref _groupname, value);
            }
        }
    }
}

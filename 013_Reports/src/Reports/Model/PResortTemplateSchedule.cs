using DevExpress.Xpo;

namespace Reports.Model.PResortTemplateSchedule
{
    /// <summary>
    /// A report schedule as the schedule panel deletes it: a row of report_schedules that is
    /// marked for deletion by switching it off.
    /// </summary>
    [Persistent("report_schedules")]
    public class PostalAddressResortTemplateSchedule : XPCustomObject
    {
        public PostalAddressResortTemplateSchedule(Session session) : base(session) { }

        [Key(true), Persistent("reportscheduleid")]
        public long Oid { get { return GetPropertyValue<long>("Oid"); } set { SetPropertyValue("Oid", value); } }

        [Persistent("active")]
        public bool Active { get { return GetPropertyValue<bool>("Active"); } set { SetPropertyValue("Active", value); } }

        [NonPersistent]
        public bool MarkedForDeletion { get { return !Active; } set { Active = !value; } }

        public static PostalAddressResortTemplateSchedule GetObjectFromIdentity(string identity, Session session)
        {
            return session.GetObjectByKey<PostalAddressResortTemplateSchedule>(long.Parse(identity));
        }
    }
}

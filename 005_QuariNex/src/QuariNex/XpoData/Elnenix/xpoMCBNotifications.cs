using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// A notification kept for a user (xpoIUser.xpoMCBNotificationsCollection). Only the members
    /// that association needs: the key and the user it belongs to.
    /// </summary>
    [Persistent("mcb_notifications")]
    public class xpoMCBNotifications : XPLiteObject
    {
        public xpoMCBNotifications(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long notificationid
        {
            get; set;
        }

        [Persistent("userid")]
        [Association("xpoMCBNotificationsReferencesxpoIUser")]
        public xpoIUser User
        {
            get; set;
        }
    }
}

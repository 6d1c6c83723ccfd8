/*
 * Maps the alarmcode_pushnotification table as a link between a user and an alarm code, each
 * stored in its own foreign key column. The AlarmCode Association name ties every row into its
 * alarm code's aggregated xpoAlarmCodePushNotifications collection, so the rows go when that code
 * is deleted.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarmcode_pushnotification")]
    public class xpoAlarmCodePushNotification : XPCustomObject {
      
        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }
        
        [Key(true)]
        public long pushnotificationid { get { return 0; } set { } }
        [Association("xpoAlarmCodePushNotificationReferencesxpoUser")]
        [Persistent("userid")]
        public xpoUser User {
            get { return null; }
            set { }
        }

        [Persistent("alarmcodeid")]
        [Association("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        public xpoAlarmCode AlarmCode {
            get { return null; }
            set { }
        }
    }
}

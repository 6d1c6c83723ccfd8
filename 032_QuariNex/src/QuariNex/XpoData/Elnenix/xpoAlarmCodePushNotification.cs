/*
 * Maps alarmcode_pushnotification as a link table in which each row pairs one user with one alarm
 * code. A row is removed when its alarm code is deleted, because xpoAlarmCode aggregates this
 * collection.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_pushnotification")]
    public class xpoAlarmCodePushNotification : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO generates this key on first save.
        /// </summary>
        [KeyAttribute(true)]
        public long pushnotificationid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        /// <summary>
        /// The userid column holds the user's key, and XPO finds the matching member on xpoUser by
        /// this association name.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoUser")]
        [PersistentAttribute("userid")]
        public xpoUser User {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Back-reference to xpoAlarmCode.xpoAlarmCodePushNotifications, stored in the alarmcodeid
        /// column.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        [PersistentAttribute("alarmcodeid")]
        public xpoAlarmCode AlarmCode {
            get {
                return null;
            }
            set {
            }
        }
    }
}

/*
 * Maps one row of alarmcode_pushnotification to an XPO object pairing an alarm code with a user
 * through the userid and alarmcodeid columns. Deleting the alarm code deletes these rows, because
 * its collection of them is aggregated.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_pushnotification")]
    public class xpoAlarmCodePushNotification : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long pushnotificationid {
            get {
                return this.GetPropertyValue<long>("pushnotificationid");
            }
            set {
                SetPropertyValue<long>("pushnotificationid", value);
            }
        }
        
        /// <summary>
        /// The association name must match the collection declared on xpoUser for XPO to link the
        /// two ends.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoUser")]
        [PersistentAttribute("userid")]
        public xpoUser User {
            get {
                return this.GetPropertyValue<xpoUser>("User");
            }
            set {
                SetPropertyValue<xpoUser>("User", value);
            }
        }
        
        [PersistentAttribute("alarmcodeid")]
        [AssociationAttribute("xpoAlarmCodePushNotificationReferencesxpoAlarmCode")]
        public xpoAlarmCode AlarmCode {
            get {
                return this.GetPropertyValue<xpoAlarmCode>("AlarmCode");
            }
            set {
                SetPropertyValue<xpoAlarmCode>("AlarmCode", value);
            }
        }
    }
}

/*
 * Maps one row of alarmcode_sms to an XPO object joining an alarm code to an SMS gateway, with
 * free-text destinations and notes. It sits in the aggregated xpoAlarmCodeSms collection of its
 * alarm code and is deleted with it.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_sms")]
    public class xpoAlarmCodeSms : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long alarmcodesmsid {
            get {
                return this.GetPropertyValue<long>("alarmcodesmsid");
            }
            set {
                SetPropertyValue<long>("alarmcodesmsid", value);
            }
        }
        
        /// <summary>
        /// Written to alarmcodeid; the association name matches xpoAlarmCode.xpoAlarmCodeSms, which
        /// is how XPO fills that collection.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        [PersistentAttribute("alarmcodeid")]
        public xpoAlarmCode AlarmCode {
            get {
                return this.GetPropertyValue<xpoAlarmCode>("AlarmCode");
            }
            set {
                SetPropertyValue<xpoAlarmCode>("AlarmCode", value);
            }
        }
        
        /// <summary>
        /// The gateway is referenced, not owned, so deleting this row leaves the gateway in place.
        /// </summary>
        [PersistentAttribute("smsgatewayid")]
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoSmsGateway")]
        public xpoSmsGateway SmsGateway {
            get {
                return this.GetPropertyValue<xpoSmsGateway>("SmsGateway");
            }
            set {
                SetPropertyValue<xpoSmsGateway>("SmsGateway", value);
            }
        }
        
        /// <summary>
        /// Unlimited-length text column, so no size cap applies to this value.
        /// </summary>
        [SizeAttribute(-1)]
        public string destinations {
            get {
                return this.GetPropertyValue<string>("destinations");
            }
            set {
                SetPropertyValue<string>("destinations", value);
            }
        }
        
        [SizeAttribute(-1)]
        public string notes {
            get {
                return this.GetPropertyValue<string>("notes");
            }
            set {
                SetPropertyValue<string>("notes", value);
            }
        }
    }
}

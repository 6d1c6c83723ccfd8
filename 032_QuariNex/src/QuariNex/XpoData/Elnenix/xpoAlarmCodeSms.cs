/*
 * Maps alarmcode_sms. Each row attaches an SMS gateway and a destinations text to one alarm code.
 * It is a child of xpoAlarmCode.xpoAlarmCodeSms and is deleted together with that alarm code.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_sms")]
    public class xpoAlarmCodeSms : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO generates this key on first save, because XPCustomObject provides none.
        /// </summary>
        [KeyAttribute(true)]
        public long alarmcodesmsid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        [PersistentAttribute("alarmcodeid")]
        public xpoAlarmCode AlarmCode {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Links to the gateway through smsgatewayid. XPO pairs this reference with the
        /// xpoSmsGateway member that has the same association name.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeSmsReferencesxpoSmsGateway")]
        [PersistentAttribute("smsgatewayid")]
        public xpoSmsGateway SmsGateway {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Text column of unlimited length, so the destinations value is never cut to a column
        /// size.
        /// </summary>
        [SizeAttribute(-1)]
        public string destinations {
            get {
                return null;
            }
            set {
            }
        }
        
        [SizeAttribute(-1)]
        public string notes {
            get {
                return null;
            }
            set {
            }
        }
    }
}

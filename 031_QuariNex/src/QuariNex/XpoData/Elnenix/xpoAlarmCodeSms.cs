/*
 * Maps the alarmcode_sms table, tying an alarm code to an SMS gateway through the alarmcodeid and
 * smsgatewayid foreign key columns, with unlimited-length text for destinations and notes.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarmcode_sms")]
    public class xpoAlarmCodeSms : XPCustomObject {

        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// The key is generated on insert. Rows join their alarm code's aggregated xpoAlarmCodeSms
        /// collection through the shared Association name and are deleted along with that code.
        /// </summary>
        [Key(true)]
        public long alarmcodesmsid { get { return 0; } set { } }
        [Association("xpoAlarmCodeSmsReferencesxpoAlarmCode")]
        [Persistent("alarmcodeid")]
        public xpoAlarmCode AlarmCode {
            get { return null; }
            set { }
        }
        [Association("xpoAlarmCodeSmsReferencesxpoSmsGateway")]
        [Persistent("smsgatewayid")]
        public xpoSmsGateway SmsGateway {
            get { return null; }
            set { }
        }
        [Size(-1)]
        public string destinations {
            get { return null; }
            set { }
        }
        [Size(-1)]
        public string notes {
            get { return null; }
            set { }
        }
    }
}

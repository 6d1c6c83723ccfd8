/*
 * Maps the alarmcode_email table, linking one alarm code to one account e-mail with a sendevent
 * byte and a sendserviceorder flag. The AlarmCode reference shares its Association name with
 * xpoAlarmCode.xpoAlarmCodeEmails, so each row appears in that aggregated collection and is
 * deleted with its alarm code.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarmcode_email")]
    public class xpoAlarmCodeEmail : XPCustomObject {

        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }


        [Key(true)]
        public long alarmcodeemailid { get { return 0; } set { } }
        [Association("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        [Persistent("alarmcodeid")]
        public xpoAlarmCode AlarmCode {
            get { return null; }
            set { }
        }
        public byte sendevent {
            get { return 0; }
            set { }
        }
        public bool sendserviceorder { get { return true; } set { } }
        [Association("xpoAlarmCodeEmailReferencesxpoAccountEmail")]
        [Persistent("accountemailid")]
        public xpoAccountEmail AccountEmail {
            get { return null; }
            set { }
        }
    }
}

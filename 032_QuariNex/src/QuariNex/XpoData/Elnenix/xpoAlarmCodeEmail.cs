/*
 * Maps the alarmcode_email table. Each row ties one alarm code to one account e-mail and carries a
 * sendevent byte and a sendserviceorder flag. It is the child side of
 * xpoAlarmCode.xpoAlarmCodeEmails, so the row is deleted along with its alarm code.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_email")]
    public class xpoAlarmCodeEmail : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO generates this key on first save, because the base class supplies none.
        /// </summary>
        [KeyAttribute(true)]
        public long alarmcodeemailid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        /// <summary>
        /// Many-to-one link back to the owning alarm code through alarmcodeid. The association name
        /// must match the collection on xpoAlarmCode.
        /// </summary>
        [PersistentAttribute("alarmcodeid")]
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        public xpoAlarmCode AlarmCode {
            get {
                return null;
            }
            set {
            }
        }
        
        public byte sendevent {
            get {
                return default(byte);
            }
            set {
            }
        }
        
        public bool sendserviceorder {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// References an account e-mail row through accountemailid. XPO resolves the other end by
        /// this association name.
        /// </summary>
        [PersistentAttribute("accountemailid")]
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAccountEmail")]
        public xpoAccountEmail AccountEmail {
            get {
                return null;
            }
            set {
            }
        }
    }
}

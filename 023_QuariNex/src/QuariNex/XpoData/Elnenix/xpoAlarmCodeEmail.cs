/*
 * Maps one row of alarmcode_email to an XPO object linking an alarm code to an account e-mail row,
 * with two settings for what is sent. It is the many end of the aggregated xpoAlarmCodeEmails
 * collection, so it is deleted together with its alarm code.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarmcode_email")]
    public class xpoAlarmCodeEmail : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long alarmcodeemailid {
            get {
                return this.GetPropertyValue<long>("alarmcodeemailid");
            }
            set {
                SetPropertyValue<long>("alarmcodeemailid", value);
            }
        }
        
        [PersistentAttribute("alarmcodeid")]
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAlarmCode")]
        public xpoAlarmCode AlarmCode {
            get {
                return this.GetPropertyValue<xpoAlarmCode>("AlarmCode");
            }
            set {
                SetPropertyValue<xpoAlarmCode>("AlarmCode", value);
            }
        }
        
        /// <summary>
        /// One byte, so values run from 0 to 255.
        /// </summary>
        public byte sendevent {
            get {
                return this.GetPropertyValue<byte>("sendevent");
            }
            set {
                SetPropertyValue<byte>("sendevent", value);
            }
        }
        
        public bool sendserviceorder {
            get {
                return this.GetPropertyValue<bool>("sendserviceorder");
            }
            set {
                SetPropertyValue<bool>("sendserviceorder", value);
            }
        }
        
        /// <summary>
        /// The address row is referenced, not owned: its key goes into accountemailid, and the
        /// association name must match the collection on xpoAccountEmail.
        /// </summary>
        [PersistentAttribute("accountemailid")]
        [AssociationAttribute("xpoAlarmCodeEmailReferencesxpoAccountEmail")]
        public xpoAccountEmail AccountEmail {
            get {
                return this.GetPropertyValue<xpoAccountEmail>("AccountEmail");
            }
            set {
                SetPropertyValue<xpoAccountEmail>("AccountEmail", value);
            }
        }
    }
}

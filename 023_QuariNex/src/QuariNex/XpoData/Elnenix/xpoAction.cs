/*
 * Maps one row of the actions table to an XPO object that belongs to an alarm code and can point
 * at a city, partition or user phone number, each through its own foreign-key column. The alarm
 * code end is the many side of the aggregated Actions collection on xpoAlarmCode, so actions are
 * deleted along with their code. Each property keeps its value in XPO's value store under the
 * string passed to GetPropertyValue and SetPropertyValue, so that string must stay equal to the
 * property name.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("actions")]
    public class xpoAction : XPCustomObject {
        
        public xpoAction(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long actionid {
            get {
                return this.GetPropertyValue<long>("actionid");
            }
            set {
                SetPropertyValue<long>("actionid", value);
            }
        }
        
        [PersistentAttribute("cphonenumberid")]
        [AssociationAttribute("xpoActionReferencesxpoCityPhoneNumber")]
        public xpoCityPhoneNumber CityPhoneNumber {
            get {
                return this.GetPropertyValue<xpoCityPhoneNumber>("CityPhoneNumber");
            }
            set {
                SetPropertyValue<xpoCityPhoneNumber>("CityPhoneNumber", value);
            }
        }
        
        /// <summary>
        /// The attribute order differs from the property above but does not matter; the association
        /// name must match the collection declared on xpoPartitionPhoneNumber.
        /// </summary>
        [AssociationAttribute("xpoActionReferencesxpoPartitionPhoneNumber")]
        [PersistentAttribute("pphonenumberid")]
        public xpoPartitionPhoneNumber PartitionPhoneNumber {
            get {
                return this.GetPropertyValue<xpoPartitionPhoneNumber>("PartitionPhoneNumber");
            }
            set {
                SetPropertyValue<xpoPartitionPhoneNumber>("PartitionPhoneNumber", value);
            }
        }
        
        [AssociationAttribute("xpoActionReferencesxpoUserPhoneNumber")]
        [PersistentAttribute("uphonenumberid")]
        public xpoUserPhoneNumber UserPhoneNumber {
            get {
                return this.GetPropertyValue<xpoUserPhoneNumber>("UserPhoneNumber");
            }
            set {
                SetPropertyValue<xpoUserPhoneNumber>("UserPhoneNumber", value);
            }
        }
        
        /// <summary>
        /// Stored in a column of the same name because no PersistentAttribute renames it.
        /// </summary>
        public int listorder {
            get {
                return this.GetPropertyValue<int>("listorder");
            }
            set {
                SetPropertyValue<int>("listorder", value);
            }
        }
        
        [AssociationAttribute("ActionReferencesxpoAlarmCode")]
        [PersistentAttribute("alarmcodeid")]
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

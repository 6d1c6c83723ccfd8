using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarm_filters")]
    public class xpoAlarmFilter : XPObject {
        
        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }

        public int listorder { get { return GetPropertyValue<int>("listorder"); } set { SetPropertyValue<int>("listorder", value); } }
        [Size(-1)]
        public string filter {
            get { return GetPropertyValue<string>("filter"); }
            set { SetPropertyValue<string>("filter", value); }
        }
        [Size(-1)]
        public string operators {
            get { return GetPropertyValue<string>("operators"); }
            set { SetPropertyValue<string>("operators", value); }
        }
        public byte type { get { return GetPropertyValue<byte>("type"); } set { SetPropertyValue<byte>("type", value); } }
    }
}

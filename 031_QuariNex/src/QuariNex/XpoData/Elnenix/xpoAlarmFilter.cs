using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("alarm_filters")]
    public class xpoAlarmFilter : XPObject {
        
        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }

        public int listorder { get { return 0; } set { } }
        [Size(-1)]
        public string filter {
            get { return null; }
            set { }
        }
        [Size(-1)]
        public string operators {
            get { return null; }
            set { }
        }
        public byte type { get { return 0; } set { } }
    }
}

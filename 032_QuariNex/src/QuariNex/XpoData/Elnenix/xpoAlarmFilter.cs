/*
 * Maps alarm_filters rows, each holding a filter text, an operators text, a type byte and a list
 * order. Unlike the other classes here it derives from XPObject, which supplies a generated
 * integer Oid key, so no key property is declared.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("alarm_filters")]
    public class xpoAlarmFilter : XPObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// An ordinary integer column. XPO does not sort by it, so callers must order on it
        /// themselves.
        /// </summary>
        public int listorder {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Both text columns use Size -1, so neither is cut to XPO's default length of 100.
        /// </summary>
        [SizeAttribute(-1)]
        public string filter {
            get {
                return null;
            }
            set {
            }
        }
        
        [SizeAttribute(-1)]
        public string operators {
            get {
                return null;
            }
            set {
            }
        }
        
        public byte type {
            get {
                return default(byte);
            }
            set {
            }
        }
    }
}

/*
 * Maps camera_emails, a table of e-mail addresses that cameras reference. The xpoCameras
 * collection gathers the xpoCamera rows that point at one address through the shared association
 * name.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("camera_emails")]
    public class xpoCameraEmail : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO generates this key on first save.
        /// </summary>
        [KeyAttribute(true)]
        public long cameraemailid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        /// <summary>
        /// Has no SizeAttribute, so the address column gets XPO's default string length of 100.
        /// </summary>
        public string email {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Not aggregated, so deleting this e-mail row leaves the cameras that reference it.
        /// </summary>
        [AssociationAttribute("xpoCameraReferencesxpoCameraEmail")]
        public XPCollection<xpoCamera> xpoCameras {
            get {
                return null;
            }
        }
    }
}

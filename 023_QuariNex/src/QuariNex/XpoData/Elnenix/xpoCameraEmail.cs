/*
 * Maps one row of camera_emails to an XPO object holding an address that any number of cameras can
 * reference through their cameraemailid column.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("camera_emails")]
    public class xpoCameraEmail : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long cameraemailid {
            get {
                return this.GetPropertyValue<long>("cameraemailid");
            }
            set {
                SetPropertyValue<long>("cameraemailid", value);
            }
        }
        
        /// <summary>
        /// Uses XPO's default string size, as no SizeAttribute is set.
        /// </summary>
        public string email {
            get {
                return this.GetPropertyValue<string>("email");
            }
            set {
                SetPropertyValue<string>("email", value);
            }
        }
        
        /// <summary>
        /// Not aggregated: deleting this e-mail row leaves the cameras that reference it.
        /// </summary>
        [AssociationAttribute("xpoCameraReferencesxpoCameraEmail")]
        public XPCollection<xpoCamera> xpoCameras {
            get {
                return GetCollection<xpoCamera>("xpoCameras");
            }
        }
    }
}

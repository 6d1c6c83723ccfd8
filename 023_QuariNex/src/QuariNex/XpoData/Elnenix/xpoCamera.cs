/*
 * Maps one row of the cameras table to an XPO object holding a camera's connection settings, its
 * partition and an optional e-mail row, together with the channels and zones tied to it. Channels
 * are aggregated and are deleted with the camera, while zones are only linked through a shared
 * association name. Several text fields use an unlimited column size and the rest use XPO's
 * default string size of 100 characters. Each property keys XPO's value store by the string it
 * passes, which must match the property name.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("cameras")]
    public class xpoCamera : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long cameraid {
            get {
                return this.GetPropertyValue<long>("cameraid");
            }
            set {
                SetPropertyValue<long>("cameraid", value);
            }
        }
        
        /// <summary>
        /// One byte, values 0 to 255.
        /// </summary>
        public byte type {
            get {
                return this.GetPropertyValue<byte>("type");
            }
            set {
                SetPropertyValue<byte>("type", value);
            }
        }
        
        public string name {
            get {
                return this.GetPropertyValue<string>("name");
            }
            set {
                SetPropertyValue<string>("name", value);
            }
        }
        
        [SizeAttribute(-1)]
        public string notes {
            get {
                return this.GetPropertyValue<string>("notes");
            }
            set {
                SetPropertyValue<string>("notes", value);
            }
        }
        
        /// <summary>
        /// A Springbox camera's settings as XML.
        /// </summary>
        [SizeAttribute(-1)]
        public string Config {
            get {
                return this.GetPropertyValue<string>("Config");
            }
            set {
                SetPropertyValue<string>("Config", value);
            }
        }
        
        [SizeAttribute(-1)]
        public string location {
            get {
                return this.GetPropertyValue<string>("location");
            }
            set {
                SetPropertyValue<string>("location", value);
            }
        }
        
        /// <summary>
        /// Kept as a string, so any text up to the default column size is accepted.
        /// </summary>
        public string port {
            get {
                return this.GetPropertyValue<string>("port");
            }
            set {
                SetPropertyValue<string>("port", value);
            }
        }
        
        public string login {
            get {
                return this.GetPropertyValue<string>("login");
            }
            set {
                SetPropertyValue<string>("login", value);
            }
        }
        
        public string password {
            get {
                return this.GetPropertyValue<string>("password");
            }
            set {
                SetPropertyValue<string>("password", value);
            }
        }
        
        /// <summary>
        /// Uses the same partition_ column name as xpoAlarmCode but a separate association, whose
        /// name must match its own collection on xpoPartition.
        /// </summary>
        [PersistentAttribute("partition_")]
        [AssociationAttribute("xpoCameraReferencesxpoPartition")]
        public xpoPartition Partition {
            get {
                return this.GetPropertyValue<xpoPartition>("Partition");
            }
            set {
                SetPropertyValue<xpoPartition>("Partition", value);
            }
        }
        
        /// <summary>
        /// Many cameras may share one e-mail row; its key goes into cameraemailid, and the other
        /// end is xpoCameraEmail.xpoCameras.
        /// </summary>
        [AssociationAttribute("xpoCameraReferencesxpoCameraEmail")]
        [PersistentAttribute("cameraemailid")]
        public xpoCameraEmail CameraEmail {
            get {
                return this.GetPropertyValue<xpoCameraEmail>("CameraEmail");
            }
            set {
                SetPropertyValue<xpoCameraEmail>("CameraEmail", value);
            }
        }
        
        public bool listen {
            get {
                return this.GetPropertyValue<bool>("listen");
            }
            set {
                SetPropertyValue<bool>("listen", value);
            }
        }

        /// <summary>
        /// Not aggregated, so deleting a camera leaves its zones; the other end of
        /// xpoZonesReferencesxpoCamera is declared on xpoZone.
        /// </summary>
        [AssociationAttribute("xpoZonesReferencesxpoCamera")]
        public XPCollection<xpoZone> xpoZonesCollection
        {
            get
            {
                return GetCollection<xpoZone>("xpoZonesCollection");
            }
        }
        
        /// <summary>
        /// Aggregated: channels are deleted with the camera, and each channel's Camera property is
        /// the reference end of this association.
        /// </summary>
        [AggregatedAttribute()]
        [AssociationAttribute("xpoCameraChannelReferencesxpoCamera")]
        public XPCollection<xpoCameraChannel> xpoCameraChannels {
            get {
                return GetCollection<xpoCameraChannel>("xpoCameraChannels");
            }
        }
    }
}

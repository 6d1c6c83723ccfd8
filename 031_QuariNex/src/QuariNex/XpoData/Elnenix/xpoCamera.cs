/*
 * Maps the cameras table to a camera with its connection settings, its partition and camera e-mail
 * references, and two collections of zones and channels. The two references store foreign keys in
 * the partition_ and cameraemailid columns. Channels are aggregated, so deleting a camera through
 * XPO deletes its channels too. Zones are only associated, so they are not deleted with the
 * camera.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("cameras")]
    public class xpoCamera : XPCustomObject {

        // Called for each new object when it is completely constructed.
        // May call property setters. Use UnitOfWork's nesting feature to avoid excess events.
        public override void AfterConstruction() {
        }
        [Key(true)]
        public long cameraid { get { return 0; } set { } }
        public byte type {
            get { return 0; }
            set { }
        }
        /// <summary>
        /// name, port, login and password carry no Size attribute, so they take XPO's default
        /// string column length.
        /// </summary>
        public string name {
            get { return null; }
            set { }
        }
        [Size(-1)]
        public string notes {
            get { return null; }
            set { }
        }
        [Size(-1)]
        public string location {
            get { return null; }
            set { }
        }
        public string port {
            get { return null; }
            set { }
        }
        public string login {
            get { return null; }
            set { }
        }
        public string password {
            get { return null; }
            set { }
        }
        [Persistent("partition_")]
        [Association("xpoCameraReferencesxpoPartition")]
        public xpoPartition Partition {
            get { return null; }
            set { }
        }
        [Association("xpoCameraReferencesxpoCameraEmail")]
        [Persistent("cameraemailid")]
        public xpoCameraEmail CameraEmail {
            get { return null; }
            set { }
        }
        public bool listen { get { return true; } set { } }
        [Association("xpoZonesReferencesxpoCamera")]
        public XPCollection<xpoZone> xpoZonesCollection {
            get { 
                return GetCollection<xpoZone>("xpoZonesCollection");
            }
        }
        /// <summary>
        /// The name string passed to GetCollection must equal the property name, or XPO cannot find
        /// the association.
        /// </summary>
        [Association("xpoCameraChannelReferencesxpoCamera")]
        [Aggregated]
        public XPCollection<xpoCameraChannel> xpoCameraChannels {
            get {
                return GetCollection<xpoCameraChannel>("xpoCameraChannels"); 
            }
        }
    }
}

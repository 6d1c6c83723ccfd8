/*
 * Maps one row of camera_channels to an XPO object for one channel of a camera, linked to its
 * camera through cameraid and to the alarm codes that point at it. Besides the stored columns, two
 * in-memory properties carry per-channel state for the camera window and are never read from or
 * written to the database.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("camera_channels")]
    public class xpoCameraChannel : XPCustomObject {
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public long camerachannelid {
            get {
                return this.GetPropertyValue<long>("camerachannelid");
            }
            set {
                SetPropertyValue<long>("camerachannelid", value);
            }
        }
        
        /// <summary>
        /// Owning end: the camera's xpoCameraChannels collection is aggregated, so this channel is
        /// deleted with its camera.
        /// </summary>
        [PersistentAttribute("cameraid")]
        [AssociationAttribute("xpoCameraChannelReferencesxpoCamera")]
        public xpoCamera Camera {
            get {
                return this.GetPropertyValue<xpoCamera>("Camera");
            }
            set {
                SetPropertyValue<xpoCamera>("Camera", value);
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
        /// A separate number from the camerachannelid key; each is stored in its own column.
        /// </summary>
        public int channelid {
            get {
                return this.GetPropertyValue<int>("channelid");
            }
            set {
                SetPropertyValue<int>("channelid", value);
            }
        }
        
        /// <summary>
        /// The alarm code whose sound the camera window plays for this channel (not stored).
        /// </summary>
        [NonPersistent]
        public xpoAlarmCode event_code { get; set; }

        /// <summary>
        /// The folder where the camera window saves this channel's videos and snapshots (not stored).
        /// </summary>
        [NonPersistent]
        public string save_folder { get; set; }

        /// <summary>
        /// Not aggregated, so deleting a channel does not delete the alarm codes listed here.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeReferencesxpoCameraChannel")]
        public XPCollection<xpoAlarmCode> xpoAlarmCodes {
            get {
                return GetCollection<xpoAlarmCode>("xpoAlarmCodes");
            }
        }
    }
}

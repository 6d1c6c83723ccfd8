/*
 * Maps camera_channels, where each row is one channel of a camera. A row carries its own generated
 * key plus a separate channelid number. Alarm codes point to a channel through
 * xpoAlarmCode.Channel, and xpoAlarmCodes is the non-aggregated other end of that link.
 */
namespace QuariNex.XpoData.Elnenix {
    using DevExpress.Xpo;
    
    
    [PersistentAttribute("camera_channels")]
    public class xpoCameraChannel : XPCustomObject {
        
        public override void AfterConstruction() {
        }
        
        /// <summary>
        /// XPO generates this key on first save.
        /// </summary>
        [KeyAttribute(true)]
        public long camerachannelid {
            get {
                return default(long);
            }
            set {
            }
        }
        
        /// <summary>
        /// Many-to-one link to the owning camera through the cameraid column.
        /// </summary>
        [AssociationAttribute("xpoCameraChannelReferencesxpoCamera")]
        [PersistentAttribute("cameraid")]
        public xpoCamera Camera {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Has no SizeAttribute, so XPO maps it with its default string size of 100.
        /// </summary>
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        [SizeAttribute(-1)]
        public string notes {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// A plain integer column, separate from the generated camerachannelid key.
        /// </summary>
        public int channelid {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Not aggregated, so deleting a channel leaves its alarm codes in place. The collection
        /// has no setter and is filled from the alarm codes whose Channel refers to this channel.
        /// </summary>
        [AssociationAttribute("xpoAlarmCodeReferencesxpoCameraChannel")]
        public XPCollection<xpoAlarmCode> xpoAlarmCodes {
            get {
                return null;
            }
        }
    }
}

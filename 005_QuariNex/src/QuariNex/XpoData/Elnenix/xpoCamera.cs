/*
 * Maps one row of the cameras table through XPO, tying a camera to one partition and one e-mail
 * record, and giving it zones and channels. Each reference or collection carries an Association
 * name, and XPO pairs it with the member on the other class that has the same name, so renaming
 * either side breaks the link. Channels are aggregated, so deleting a camera deletes its channels;
 * zones are not, so they are left in place. Because the class derives from XPCustomObject, it has
 * to declare its own key property.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {
    /// <summary>
    /// Persistent sets the table name, so the class can be renamed without changing which table it
    /// maps to.
    /// </summary>
    [Persistent("cameras")]
    public class xpoCamera : XPCustomObject {
        public xpoCamera() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }

        /// <summary>
        /// Key(true) has the value generated when a new camera is first saved, so callers leave it
        /// at zero instead of assigning ids.
        /// </summary>
        [Key(true)]
        public long cameraid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(long);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public byte type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(byte);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Size(-1) requests an unlimited-length text column instead of XPO's default 100-character
        /// string column, so long notes are neither cut off nor rejected.
        /// </summary>
        [Size(-1)]
        public string notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Unlimited length for the same reason as notes.
        /// </summary>
        [Size(-1)]
        public string location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string port
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string login
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The database column is partition_, while criteria and code refer to the property name
        /// Partition.
        /// </summary>
        [Persistent("partition_"), Association("xpoCameraReferencesxpoPartition")]
        public xpoPartition Partition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(xpoPartition);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Stored in column cameraemailid; the same association name is on
        /// xpoCameraEmail.xpoCameras, which is how XPO knows the two are ends of one link.
        /// </summary>
        [Persistent("cameraemailid"), Association("xpoCameraReferencesxpoCameraEmail")]
        public xpoCameraEmail CameraEmail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(xpoCameraEmail);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool listen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(bool);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Has no setter because XPO builds the collection from xpoZone objects whose reference
        /// carries this association name.
        /// </summary>
        [Association("xpoZonesReferencesxpoCamera")]
        public XPCollection<xpoZone> xpoZonesCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(XPCollection<xpoZone>);
            }
        }

        /// <summary>
        /// Aggregated makes the camera own its channels, so they are deleted with it; the other end
        /// is xpoCameraChannel.Camera.
        /// </summary>
        [Aggregated, Association("xpoCameraChannelReferencesxpoCamera")]
        public XPCollection<xpoCameraChannel> xpoCameraChannels
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(XPCollection<xpoCameraChannel>);
            }
        }
    }

}

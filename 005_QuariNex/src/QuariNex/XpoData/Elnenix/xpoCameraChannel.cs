/*
 * Maps the camera_channels table, one row per channel of a camera. Each channel belongs to a
 * single camera through the Camera reference, the many end of the aggregated collection on
 * xpoCamera, so deleting that camera removes its channels. A channel is in turn the one end of an
 * association with xpoAlarmCode.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("camera_channels")]
    public class xpoCameraChannel : XPCustomObject {
        public xpoCameraChannel()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }

        /// <summary>
        /// Generated on first save, like the other keys here.
        /// </summary>
        [Key(true)]
        public long camerachannelid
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

        /// <summary>
        /// Column cameraid holds the owning camera's key.
        /// </summary>
        [Persistent("cameraid"), Association("xpoCameraChannelReferencesxpoCamera")]
        public xpoCamera Camera
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(xpoCamera);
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
        /// A plain number separate from the generated key camerachannelid; nothing here makes it
        /// unique, even within one camera.
        /// </summary>
        public int channelid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Not aggregated, so alarm codes are not deleted along with the channel.
        /// </summary>
        [Association("xpoAlarmCodeReferencesxpoCameraChannel")]
        public XPCollection<xpoAlarmCode> xpoAlarmCodes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(XPCollection<xpoAlarmCode>);
            }
        }
    }

}

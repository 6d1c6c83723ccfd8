/*
 * Maps one row of camera_channels: a channel that belongs to an xpoCamera through the cameraid
 * column and owns a list of xpoAlarmCode rows. Every setter goes through SetPropertyValue, so the
 * owning Session sees each change and writes it on the next commit.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("camera_channels")]
    public class xpoCameraChannel : XPCustomObject {
        public override void AfterConstruction() {
            base.AfterConstruction();
        }


        // Fields...
        Int64 _camerachannelid;
        xpoCamera _Camera;
        string _name;
        string _notes;
        int _channelid;

        /// <summary>
        /// Key(true) lets the database generate the key on first save, so a new channel reads zero
        /// here until it is saved.
        /// </summary>
        [Key(true)]
        public Int64 camerachannelid {
            get {
                return _camerachannelid;
            }
            set {
                SetPropertyValue<Int64>("camerachannelid", ref _camerachannelid, value);
            }
        }
        /// <summary>
        /// The association name must be identical on the collection end in xpoCamera; XPO keeps
        /// both ends in step when this reference is assigned.
        /// </summary>
        [Persistent("cameraid"), Association("xpoCameraChannelReferencesxpoCamera")]
        public xpoCamera Camera {
            get {
                return _Camera;
            }
            set {
                SetPropertyValue<xpoCamera>("Camera", ref _Camera, value);
            }
        }
        public string name {
            get {
                return _name;
            }
            set {
                SetPropertyValue<string>("name", ref _name, value);
            }
        }
        [Size(SizeAttribute.Unlimited)]
        public string notes {
            get {
                return _notes;
            }
            set {
                SetPropertyValue<string>("notes", ref _notes, value);
            }
        }
        public int channelid {
            get {
                return _channelid;
            }
            set {
                SetPropertyValue<int>("channelid", ref _channelid, value);
            }
        }
        [Association("xpoAlarmCodeReferencesxpoCameraChannel")]
        public XPCollection<xpoAlarmCode> xpoAlarmCodes {
            get {
                return GetCollection<xpoAlarmCode>("xpoAlarmCodes");
            }
        }
    }

}

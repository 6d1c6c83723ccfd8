/*
 * Plain data holder for a camera entry: name, numeric id, order text and channel number in backing
 * fields, plus two persistent-object references.
 */
using QuariNex.XpoData.Elnenix;

namespace QuariNex
{
    public class CameraList
    {
        private string name;
        private long id;
        private string order;
        private int channel;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Order
        {
            get { return order; }
            set { order = value; }
        }
        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        /// <summary>
        /// These two references are set independently, and nothing here keeps them consistent with
        /// Id or Channel.
        /// </summary>
        public xpoCamera camera_xpo { get; set; }
        public xpoCameraChannel camerachannel_xpo { get; set; }
    }
}

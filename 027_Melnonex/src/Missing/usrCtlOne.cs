/*
 * The tiles of the camera window's layouts (frmMelnonexVideo) and the one- and two-tile layouts,
 * found nowhere in the first commit; written from the window's calls and after usrCtlFour and
 * usrCtlEight. A tile (ControlDevice) holds the channel of a camera (address, port, login, channel);
 * DoInit connects the camera and plays the channel, in the layout's stream, into the tile's player
 * through the tile's viewer of the cmrControl. A press on a tile selects it in its layout; a layout's
 * GetSelected is its selected tile while the layout is shown, GetVideoPlayer that tile's player.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Melnonex
{
    /// <summary>The player of a tile: the live play of its channel paints into it; Tag is the play handle.</summary>
    public class DHRealPlayControl : PanelControl
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ControlDevice device = Parent as ControlDevice;
            if (device != null) device.Select(true);
        }
    }

    /// <summary>A tile that plays one channel of a camera.</summary>
    public class ControlDevice : PanelControl
    {
        /// <summary>The camera's address.</summary>
        public new string Location;
        public string Port;
        /// <summary>The login of the camera; 0 until DoInit connects it.</summary>
        public int UserID;
        public int Channel;
        public string Login;
        public string Password;
        /// <summary>The tile's viewer (its index in the cmrControl's viewers).</summary>
        internal int viewerIndex;
        internal cmrControl camera;
        private DHRealPlayControl player;
        private bool selected;

        public ControlDevice()
        {
            BackColor = Color.Gray;
        }

        /// <summary>The player; null until DoInit plays the channel.</summary>
        public DHRealPlayControl Player { get { return player; } }

        public bool Selected { get { return selected; } }

        /// <summary>Connects the camera (when UserID is 0) and plays the channel into the tile's
        /// player; the play becomes the cmrControl's current one.</summary>
        public void DoInit()
        {
            ushort port;
            ushort.TryParse(Port, out port);
            if (UserID == 0)
            {
                if (camera.protocol.Connect(Location, port, Login, Password, null) != 0)
                {
                    camera.log.Add("Couldn't start connection to " + Location + " / " + Port);
                    return;
                }
                UserID = camera.LoginHandleOf(camera.protocol);
            }
            cmrViewerData viewer = camera.GetViewer(viewerIndex);
            if (player == null)
            {
                player = new DHRealPlayControl();
                player.Dock = DockStyle.Fill;
                player.BackColor = Color.Black;
                Controls.Add(player);
            }
            viewer.StopFeed(player);
            viewer.pLoginID = UserID;
            viewer.PlayFeed(player, Channel, camera.videoStream);
            player.Tag = viewer.GetCurrentHandle();
            Select(true);
        }

        /// <summary>Selects the tile in its layout (the other tiles are unselected) and makes its play
        /// and channel the cmrControl's current ones.</summary>
        public void Select(bool select)
        {
            if (select)
            {
                Control layout = Parent;
                while (layout != null && !(layout is XtraUserControl)) layout = layout.Parent;
                if (layout != null)
                    foreach (ControlDevice other in Tiles(layout).Where(tile => tile != this))
                        other.Select(false);
                camera.selectedView = viewerIndex;
                if (player != null)
                {
                    camera.g_lRealHandle = (int)player.Tag;
                    camera.channel = Channel;
                }
            }
            selected = select;
            SelectedStyle();
        }

        /// <summary>Marks the tile when it is selected.</summary>
        public void SelectedStyle()
        {
            BackColor = selected ? Color.Blue : Color.Gray;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Select(true);
        }

        /// <summary>The tiles of a layout.</summary>
        internal static System.Collections.Generic.IEnumerable<ControlDevice> Tiles(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is ControlDevice) yield return (ControlDevice)child;
                foreach (ControlDevice tile in Tiles(child)) yield return tile;
            }
        }

        /// <summary>The selected tile of a layout while it is shown; null otherwise.</summary>
        internal static T Selection<T>(Control layout) where T : ControlDevice
        {
            return layout.Visible ? Tiles(layout).OfType<T>().FirstOrDefault(tile => tile.Selected) : null;
        }

        /// <summary>The tiles of a one- or two-tile layout report drops, drags over them, presses and
        /// double-clicks to the live viewer that shows the layout, as usrCtlFour's do.</summary>
        internal static void ReportToHost(ContainerControl layout)
        {
            foreach (ControlDevice tile in Tiles(layout))
            {
                ControlDevice panel = tile;
                Func<frmCmrShow> host = () => layout.ParentForm != null && layout.ParentForm.GetType() == typeof(frmCmrShow) ? (frmCmrShow)layout.ParentForm : null;
                panel.DragOver += (sender, e) => { if (host() != null) host().DragOver(panel, panel, e); };
                panel.DragDrop += (sender, e) => { if (host() != null) host().DragOver(layout, panel, e); };
                panel.MouseDown += (sender, e) => { if (host() != null) host().MouseDown(panel); };
                panel.DoubleClick += (sender, e) => { if (host() != null) host().DoubleClick(panel); };
            }
        }

        /// <summary>Hands the tiles of a layout their viewers (panelCtl1: viewer 0) and the cmrControl.</summary>
        internal static void Attach(Control layout, cmrControl camera)
        {
            foreach (ControlDevice tile in Tiles(layout))
            {
                tile.camera = camera;
                tile.viewerIndex = int.Parse(tile.Name.Substring("panelCtl".Length)) - 1;
            }
        }
    }

    /// <summary>A tile of the one-tile layout; its Browser holds its player.</summary>
    public class usrCtlOneFrame : ControlDevice
    {
        public Control Browser { get { return this; } }
    }

    public class usrCtlTwoFrame : usrCtlOneFrame { }

    public class usrCtlFourFrame : usrCtlOneFrame { }

    public class usrCtlEightFrame : usrCtlOneFrame { }

    /// <summary>
    /// 1分屏控件
    /// </summary>
    public class usrCtlOne : XtraUserControl
    {
        private readonly usrCtlOneFrame panelCtl1;

        public usrCtlOne(cmrControl __cmrControl)
        {
            panelCtl1 = new usrCtlOneFrame();
            panelCtl1.Name = "panelCtl1";
            panelCtl1.Dock = DockStyle.Fill;
            Controls.Add(panelCtl1);
            Size = new Size(873, 238);
            ControlDevice.Attach(this, __cmrControl);
            ControlDevice.ReportToHost(this);
        }

        public usrCtlOneFrame GetSelected() { return ControlDevice.Selection<usrCtlOneFrame>(this); }

        public DHRealPlayControl GetVideoPlayer() { return GetSelected() == null ? null : GetSelected().Player; }
    }

    /// <summary>
    /// 2分屏控件
    /// </summary>
    public class usrCtlTwo : XtraUserControl
    {
        private readonly SplitContainerControl splitContainerControl1;
        private readonly usrCtlTwoFrame panelCtl1;
        private readonly usrCtlTwoFrame panelCtl2;

        public usrCtlTwo(cmrControl __cmrControl)
        {
            splitContainerControl1 = new SplitContainerControl();
            splitContainerControl1.Dock = DockStyle.Fill;
            // The two tiles share the width evenly.
            splitContainerControl1.SizeChanged += (sender, e) => splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;
            panelCtl1 = new usrCtlTwoFrame();
            panelCtl1.Name = "panelCtl1";
            panelCtl1.Dock = DockStyle.Fill;
            panelCtl2 = new usrCtlTwoFrame();
            panelCtl2.Name = "panelCtl2";
            panelCtl2.Dock = DockStyle.Fill;
            splitContainerControl1.Panel1.Controls.Add(panelCtl1);
            splitContainerControl1.Panel2.Controls.Add(panelCtl2);
            Controls.Add(splitContainerControl1);
            Size = new Size(873, 238);
            ControlDevice.Attach(this, __cmrControl);
            ControlDevice.ReportToHost(this);
        }

        public usrCtlTwoFrame GetSelected() { return ControlDevice.Selection<usrCtlTwoFrame>(this); }

        public DHRealPlayControl GetVideoPlayer() { return GetSelected() == null ? null : GetSelected().Player; }
    }

    public partial class usrCtlFour
    {
        public usrCtlFourFrame GetSelected() { return ControlDevice.Selection<usrCtlFourFrame>(this); }

        public DHRealPlayControl GetVideoPlayer() { return GetSelected() == null ? null : GetSelected().Player; }
    }

    public partial class usrCtlEight
    {
        public usrCtlEightFrame GetSelected() { return ControlDevice.Selection<usrCtlEightFrame>(this); }

        public DHRealPlayControl GetVideoPlayer() { return GetSelected() == null ? null : GetSelected().Player; }
    }
}

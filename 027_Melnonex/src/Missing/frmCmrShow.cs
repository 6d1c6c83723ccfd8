/*
 * The live camera viewer that usrCtlFour reports to (DoubleClick, MouseDown, DragOver with the tile),
 * found nowhere in the first commit; written from those calls and from cmrControl: the camera
 * channels of the database are listed on the left, a channel dragged onto a tile of the four- or
 * eight-tile layout (buttons 4 and 8) connects to its camera and plays into that tile through the
 * tile's viewer.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;

namespace Melnonex
{
    public class frmCmrShow : XtraForm
    {
        private readonly ListBoxControl lstChannels;
        private readonly usrCtlFour viewer4;
        private readonly usrCtlEight viewer8;
        private readonly cmrControl _cmrControl;

        public frmCmrShow(CameraProtocol protocol, Session session)
        {
            Text = "Cameras";
            Size = new System.Drawing.Size(900, 520);
            _cmrControl = new cmrControl(protocol, 0);

            lstChannels = new ListBoxControl();
            lstChannels.Dock = DockStyle.Left;
            lstChannels.Width = 200;
            lstChannels.SelectionMode = SelectionMode.One;
            lstChannels.DisplayMember = "name";
            foreach (xpoCameraChannel channel in new XPCollection<xpoCameraChannel>(session))
                lstChannels.Items.Add(channel);
            lstChannels.MouseDown += lstChannels_MouseDown;

            viewer4 = new usrCtlFour(_cmrControl);
            viewer4.Dock = DockStyle.Fill;
            foreach (PanelControl panel in Tiles(viewer4))
                panel.AllowDrop = true;
            viewer8 = new usrCtlEight(_cmrControl);
            viewer8.Dock = DockStyle.Fill;
            viewer8.Visible = false;

            PanelControl layouts = new PanelControl();
            layouts.Dock = DockStyle.Top;
            layouts.Height = 30;
            SimpleButton btnViewer4 = new SimpleButton();
            btnViewer4.Text = "4";
            btnViewer4.SetBounds(4, 3, 40, 23);
            btnViewer4.Click += (sender, e) => ShowLayout(viewer4);
            SimpleButton btnViewer8 = new SimpleButton();
            btnViewer8.Text = "8";
            btnViewer8.SetBounds(48, 3, 40, 23);
            btnViewer8.Click += (sender, e) => ShowLayout(viewer8);
            layouts.Controls.Add(btnViewer4);
            layouts.Controls.Add(btnViewer8);

            Controls.Add(viewer4);
            Controls.Add(viewer8);
            Controls.Add(layouts);
            Controls.Add(lstChannels);
        }

        /// <summary>
        /// Only one layout is shown at a time.
        /// </summary>
        private void ShowLayout(Control layout)
        {
            viewer4.Visible = layout == viewer4;
            viewer8.Visible = layout == viewer8;
        }

        /// <summary>
        /// The tiles of a layout control (panelCtl1, panelCtl2, ...).
        /// </summary>
        private static System.Collections.Generic.IEnumerable<PanelControl> Tiles(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is PanelControl && child.Name.StartsWith("panelCtl")) yield return (PanelControl)child;
                foreach (PanelControl tile in Tiles(child)) yield return tile;
            }
        }

        /// <summary>
        /// The viewer of a tile: panelCtl1 is viewer 0.
        /// </summary>
        private cmrViewerData Viewer(PanelControl panel)
        {
            return _cmrControl.GetViewer(int.Parse(panel.Name.Substring("panelCtl".Length)) - 1);
        }

        private void lstChannels_MouseDown(object sender, MouseEventArgs e)
        {
            int index = lstChannels.IndexFromPoint(e.Location);
            if (index >= 0)
                lstChannels.DoDragDrop(lstChannels.Items[index], DragDropEffects.Copy);
        }

        /// <summary>
        /// A channel dragged over a tile (source = the tile) is accepted; dropped (source = the layout
        /// control), the tile's viewer stops what it played, the channel's camera is connected and the
        /// channel plays into the tile.
        /// </summary>
        public void DragOver(Control source, PanelControl panel, DragEventArgs e)
        {
            xpoCameraChannel channel = e.Data.GetData(typeof(xpoCameraChannel)) as xpoCameraChannel;
            e.Effect = channel == null ? DragDropEffects.None : DragDropEffects.Copy;
            if (channel == null || source == panel)
                return;

            xpoCamera camera = channel.Camera;
            ushort port;
            ushort.TryParse(camera.port, out port);
            if (_cmrControl.protocol.Connect(camera.location, port, camera.login, camera.password, camera) != 0)
            {
                XtraMessageBox.Show("Couldn't connect to " + camera.location + " / " + camera.port);
                return;
            }
            _cmrControl.channel = channel.channelid;
            cmrViewerData viewer = Viewer(panel);
            viewer.StopFeed(panel);
            viewer.PlayFeed(panel, channel.channelid, _cmrControl.videoStream);
            MouseDown(panel);
        }

        /// <summary>
        /// Selects the tile: its viewer becomes the current one and the tile is marked.
        /// </summary>
        public new void MouseDown(PanelControl panel)
        {
            foreach (PanelControl tile in Tiles(viewer8.Contains(panel) ? (Control)viewer8 : viewer4))
                tile.BackColor = System.Drawing.Color.Gray;
            panel.BackColor = _cmrControl.backColor;
            _cmrControl.selectedView = Viewer(panel).numFram;
        }

        public new void DoubleClick(PanelControl panel)
        {
            MouseDown(panel);
        }

        /// <summary>
        /// Closing the viewer stops what its tiles play.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            for (int i = 0; i < 9; i++)
                _cmrControl.GetViewer(i).StopFeed(null);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// The camera control of this viewer (its viewers and protocol).
        /// </summary>
        public cmrControl CameraControl
        {
            get { return _cmrControl; }
        }
    }
}

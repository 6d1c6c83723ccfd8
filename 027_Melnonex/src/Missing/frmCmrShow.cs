/*
 * The live camera viewer that usrCtlFour reports to (DoubleClick, MouseDown, DragOver with the tile),
 * found nowhere in the first commit; written from those calls and from cmrControl: the camera
 * channels of the database are listed on the left, a channel dragged onto a tile of the one-, two-,
 * four- or eight-tile layout (buttons 1, 2, 4 and 8) connects to its camera and plays into that tile through the
 * tile's viewer.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;

namespace Melnonex
{
    public class frmCmrShow : XtraForm
    {
        private readonly ListBoxControl lstChannels;
        private readonly usrCtlOne viewer1;
        private readonly usrCtlTwo viewer2;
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

            viewer1 = new usrCtlOne(_cmrControl);
            viewer2 = new usrCtlTwo(_cmrControl);
            viewer4 = new usrCtlFour(_cmrControl);
            foreach (Control layout in new Control[] { viewer1, viewer2, viewer4 })
            {
                layout.Dock = DockStyle.Fill;
                layout.Visible = layout == viewer4;
                foreach (PanelControl panel in Tiles(layout))
                    panel.AllowDrop = true;
            }
            viewer8 = new usrCtlEight(_cmrControl);
            viewer8.Dock = DockStyle.Fill;
            viewer8.Visible = false;

            PanelControl layouts = new PanelControl();
            layouts.Dock = DockStyle.Top;
            layouts.Height = 30;
            Control[] views = { viewer1, viewer2, viewer4, viewer8 };
            for (int i = 0; i < views.Length; i++)
            {
                Control layout = views[i];
                SimpleButton button = new SimpleButton();
                button.Text = new[] { "1", "2", "4", "8" }[i];
                button.SetBounds(4 + 44 * i, 3, 40, 23);
                button.Click += (sender, e) => ShowLayout(layout);
                layouts.Controls.Add(button);
            }

            Controls.Add(viewer1);
            Controls.Add(viewer2);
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
            foreach (Control view in new Control[] { viewer1, viewer2, viewer4, viewer8 })
                view.Visible = view == layout;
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
            foreach (PanelControl tile in Tiles(new Control[] { viewer1, viewer2, viewer4, viewer8 }.First(layout => layout.Contains(panel))))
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

/*
 * Test form that connects a controller to one camera, lists its channels and drives the selected
 * one. Connect fills the list in channel order and selects the first entry, which stops the
 * previous feed and plays the main stream in the video panel. Direction and zoom buttons start a
 * move on mouse down and stop it on mouse up, while focus, iris and snapshot act once per click.
 * channelID stays -1 until a channel is selected, and the camera-action handlers check it first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ONVIF
{
	public class frmONVIF : XtraForm
	{
		private System.ComponentModel.IContainer components;
		private controller ctl = new controller();
		private int channelID = -1;

		private LabelControl lblAddress;
		private TextEdit txtAddress;
		private LabelControl lblPort;
		private TextEdit txtPort;
		private LabelControl lblUser;
		private TextEdit txtUser;
		private LabelControl lblPassword;
		private TextEdit txtPassword;
		private SimpleButton btnConnect;
		private LabelControl lblDeviceInfo;
		private ListBoxControl lstProfiles;
		private LabelControl lblStreamUri;
		private PanelControl pnlVideo;
		private LabelControl lblSpeed;
		private SpinEdit spnSpeed;
		private SimpleButton btnTopLeft;
		private SimpleButton btnTop;
		private SimpleButton btnTopRight;
		private SimpleButton btnLeft;
		private SimpleButton btnRight;
		private SimpleButton btnBottomLeft;
		private SimpleButton btnBottom;
		private SimpleButton btnBottomRight;
		private SimpleButton btnZoomIn;
		private SimpleButton btnZoomOut;
		private SimpleButton btnFocusIn;
		private SimpleButton btnFocusOut;
		private SimpleButton btnIrisOpen;
		private SimpleButton btnIrisClose;
		private LabelControl lblIris;
		private SimpleButton btnSnapshot;

		public frmONVIF()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The SpinEdit limits the step to 1..20, matching ChannelObject's speed table; its decimal
		/// value is cast to ushort.
		/// </summary>
		ushort Speed { get { return (ushort)spnSpeed.Value; } }

		private void btnConnect_Click(object sender, EventArgs e)
		{
			// The list is cleared before connecting, so a failed attempt leaves an empty list and
			// no selected channel.
			lstProfiles.Items.Clear();
			lblStreamUri.Text = "";
			channelID = -1;
			try
			{
				// ushort.Parse is inside the try, so a port that is not a number from 0 to 65535
				// is reported like a failed connection.
				ctl.Connect(txtAddress.Text, ushort.Parse(txtPort.Text), txtUser.Text, txtPassword.Text, null);
			}
			catch (Exception ex)
			{
				lblDeviceInfo.Text = "Connection failed: " + ex.Message;
				XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			lblDeviceInfo.Text = ctl.DeviceInformation;
			foreach (ChannelObject channel in ctl.Channels.Cast<ChannelObject>().OrderBy(c => c.channel))
				lstProfiles.Items.Add(new ProfileItem(channel));
			// Setting the index raises SelectedIndexChanged, which starts the first channel's
			// video.
			if (lstProfiles.Items.Count > 0)
				lstProfiles.SelectedIndex = 0;
		}

		private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			ProfileItem item = lstProfiles.SelectedItem as ProfileItem;
			if (item == null)
				return;
			// The previous channel's feed is stopped before the new one plays in the same panel.
			if (channelID >= 0)
				ctl.StopFeed(channelID);
			channelID = item.Channel.channel;
			lblStreamUri.Text = item.Channel.mainVid;
			ctl.PlayFeed(pnlVideo, channelID, 0);
			lblIris.Text = "Iris " + ctl.GetIrisVal(channelID);
		}

		private void Ptz_MouseDown(object sender, MouseEventArgs e)
		{
			if (channelID < 0)
				return;
			// One handler serves all direction and zoom buttons and picks the call by which button
			// sent the event.
			if (sender == btnTopLeft) ctl.TopLeft_MouseDown(channelID, Speed);
			else if (sender == btnTop) ctl.Top_MouseDown(channelID, Speed);
			else if (sender == btnTopRight) ctl.TopRight_MouseDown(channelID, Speed);
			else if (sender == btnLeft) ctl.Left_MouseDown(channelID, Speed);
			else if (sender == btnRight) ctl.Right_MouseDown(channelID, Speed);
			else if (sender == btnBottomLeft) ctl.BottomLeft_MouseDown(channelID, Speed);
			else if (sender == btnBottom) ctl.Bottom_MouseDown(channelID, Speed);
			else if (sender == btnBottomRight) ctl.BottomRight_MouseDown(channelID, Speed);
			else if (sender == btnZoomIn) ctl.incZoom_MouseDown(channelID, Speed);
			else if (sender == btnZoomOut) ctl.decZoom_MouseDown(channelID, Speed);
		}

		private void Ptz_MouseUp(object sender, MouseEventArgs e)
		{
			if (channelID >= 0)
				ctl.ptz_MouseUp(channelID);
		}

		private void btnFocus_Click(object sender, EventArgs e)
		{
			if (channelID < 0)
				return;
			if (sender == btnFocusIn)
				ctl.IncFocus(channelID, Speed);
			else
				ctl.DecFocus(channelID, Speed);
		}

		private void btnIris_Click(object sender, EventArgs e)
		{
			if (channelID < 0)
				return;
			if (sender == btnIrisOpen)
				ctl.OpenIris(channelID, Speed);
			else
				ctl.CloseIris(channelID, Speed);
			// Shows the iris value cached in the channel, not one read back from the camera.
			lblIris.Text = "Iris " + ctl.GetIrisVal(channelID);
		}

		private void btnSnapshot_Click(object sender, EventArgs e)
		{
			if (channelID < 0)
				return;
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "JPEG (*.jpg)|*.jpg", FileName = "snapshot.jpg" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				// The image comes from the camera's snapshot address, not from the on-screen
				// video.
				ctl.TakePicture(channelID, dialog.FileName);
			}
		}

		/// <summary>One line of the profile list: channel, profile name and stream address.</summary>
		class ProfileItem
		{
			public readonly ChannelObject Channel;
			public ProfileItem(ChannelObject channel) { Channel = channel; }
			public override string ToString()
			{
				// This text is what the list box shows for the item.
				return Channel.channel + ": " + Channel.profile.Name + " (" + Channel.profile.token + ")  " + Channel.mainVid;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (channelID >= 0)
					ctl.StopFeed(channelID);
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		SimpleButton PtzButton(string text, int x, int y)
		{
			SimpleButton button = new SimpleButton { Text = text, Location = new Point(x, y), Size = new Size(44, 30) };
			// Pairing MouseDown with MouseUp makes a held button move the camera and its release
			// stop it.
			button.MouseDown += new MouseEventHandler(Ptz_MouseDown);
			button.MouseUp += new MouseEventHandler(Ptz_MouseUp);
			Controls.Add(button);
			return button;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.lblAddress = new LabelControl { Text = "Address", Location = new Point(12, 15), AutoSize = true };
			this.txtAddress = new TextEdit { Text = "127.0.0.1", Location = new Point(70, 12), Size = new Size(120, 20) };
			this.lblPort = new LabelControl { Text = "Port", Location = new Point(200, 15), AutoSize = true };
			this.txtPort = new TextEdit { Text = "80", Location = new Point(235, 12), Size = new Size(60, 20) };
			this.lblUser = new LabelControl { Text = "User", Location = new Point(305, 15), AutoSize = true };
			this.txtUser = new TextEdit { Text = "admin", Location = new Point(340, 12), Size = new Size(100, 20) };
			this.lblPassword = new LabelControl { Text = "Password", Location = new Point(450, 15), AutoSize = true };
			this.txtPassword = new TextEdit { Location = new Point(510, 12), Size = new Size(100, 20) };
			this.txtPassword.Properties.PasswordChar = '*';
			this.btnConnect = new SimpleButton { Text = "Connect", Location = new Point(620, 10), Size = new Size(80, 24) };
			this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
			this.lblDeviceInfo = new LabelControl { Location = new Point(12, 42), Size = new Size(690, 18), AutoSize = false };
			this.lstProfiles = new ListBoxControl { Location = new Point(12, 64), Size = new Size(690, 60), SelectionMode = SelectionMode.One };
			this.lstProfiles.SelectedIndexChanged += new EventHandler(this.lstProfiles_SelectedIndexChanged);
			this.lblStreamUri = new LabelControl { Location = new Point(12, 128), Size = new Size(690, 18), AutoSize = false };
			this.pnlVideo = new PanelControl { Location = new Point(12, 150), Size = new Size(480, 270) };
			this.Controls.AddRange(new Control[] { lblAddress, txtAddress, lblPort, txtPort, lblUser, txtUser, lblPassword, txtPassword,
				btnConnect, lblDeviceInfo, lstProfiles, lblStreamUri, pnlVideo });
			this.btnTopLeft = PtzButton("\u2196", 520, 150);
			this.btnTop = PtzButton("\u2191", 566, 150);
			this.btnTopRight = PtzButton("\u2197", 612, 150);
			this.btnLeft = PtzButton("\u2190", 520, 182);
			this.btnRight = PtzButton("\u2192", 612, 182);
			this.btnBottomLeft = PtzButton("\u2199", 520, 214);
			this.btnBottom = PtzButton("\u2193", 566, 214);
			this.btnBottomRight = PtzButton("\u2198", 612, 214);
			this.btnZoomIn = PtzButton("Zoom +", 520, 252);
			this.btnZoomOut = PtzButton("Zoom -", 612, 252);
			this.btnZoomIn.Width = this.btnZoomOut.Width = 90;
			this.lblSpeed = new LabelControl { Text = "Speed", Location = new Point(520, 292), AutoSize = true };
			this.spnSpeed = new SpinEdit { Location = new Point(570, 289), Size = new Size(60, 20) };
			this.spnSpeed.Properties.MinValue = 1;
			this.spnSpeed.Properties.MaxValue = 20;
			this.spnSpeed.Value = 10;
			this.btnFocusIn = new SimpleButton { Text = "Focus +", Location = new Point(520, 318), Size = new Size(90, 24) };
			this.btnFocusOut = new SimpleButton { Text = "Focus -", Location = new Point(612, 318), Size = new Size(90, 24) };
			this.btnFocusIn.Click += new EventHandler(this.btnFocus_Click);
			this.btnFocusOut.Click += new EventHandler(this.btnFocus_Click);
			this.btnIrisOpen = new SimpleButton { Text = "Iris open", Location = new Point(520, 346), Size = new Size(90, 24) };
			this.btnIrisClose = new SimpleButton { Text = "Iris close", Location = new Point(612, 346), Size = new Size(90, 24) };
			this.btnIrisOpen.Click += new EventHandler(this.btnIris_Click);
			this.btnIrisClose.Click += new EventHandler(this.btnIris_Click);
			this.lblIris = new LabelControl { Location = new Point(520, 374), Size = new Size(180, 18), AutoSize = false };
			this.btnSnapshot = new SimpleButton { Text = "Snapshot", Location = new Point(520, 396), Size = new Size(182, 24) };
			this.btnSnapshot.Click += new EventHandler(this.btnSnapshot_Click);
			this.Controls.AddRange(new Control[] { lblSpeed, spnSpeed, btnFocusIn, btnFocusOut, btnIrisOpen, btnIrisClose, lblIris, btnSnapshot });
			this.ClientSize = new Size(714, 432);
			this.Name = "frmONVIF";
			this.Text = "ONVIF";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

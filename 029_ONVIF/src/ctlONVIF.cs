/*
 * Wraps the VLC ActiveX player in a DevExpress user control that fills its parent and starts
 * playing the given address as soon as it is built. Double-clicking the video toggles the owning
 * form between maximized and normal. Disposing stops playback before releasing the player.
 */
using AxAXVLC;
using DevExpress.XtraEditors;
using QuariNex.Publics;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ONVIF
{
	public class ctlONVIF : XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private AxVLCPlugin2 vlcViewer;

		public ctlONVIF(string vid)
		{
			InitializeComponent();
			vlcViewer.playlist.add(vid);
			vlcViewer.playlist.play();
		}

		public void TakePicture(string path)
		{
			// The bitmap is at least 1x1, so a control not yet laid out still yields a valid
			// image, which is saved as JPEG.
			using (System.Drawing.Bitmap frame = new System.Drawing.Bitmap(Math.Max(1, vlcViewer.Width), Math.Max(1, vlcViewer.Height)))
			{
				vlcViewer.DrawToBitmap(frame, new System.Drawing.Rectangle(0, 0, frame.Width, frame.Height));
				frame.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}

		void ReleaseData()
		{
			vlcViewer.playlist.stop();
		}

		private void captureImageBox_DoubleClick(object sender, EventArgs e)
		{
			// Double-click shows the feed on the whole form and back.
			Form form = FindForm();
			if (form != null)
				form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
		}
		private void captureImageBox_MouseDown(object sender, MouseEventArgs e)
		{
			Focus();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseData();
				vlcViewer.Dispose();
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.vlcViewer = new AxVLCPlugin2();
			((ISupportInitialize)(this.vlcViewer)).BeginInit();
			this.SuspendLayout();
			this.vlcViewer.Dock = DockStyle.Fill;
			this.vlcViewer.Name = "vlcViewer";
			this.vlcViewer.DoubleClick += new EventHandler(this.captureImageBox_DoubleClick);
			this.vlcViewer.MouseDown += new MouseEventHandler(this.captureImageBox_MouseDown);
			this.Controls.Add(this.vlcViewer);
			this.Name = "ctlONVIF";
			this.Size = new System.Drawing.Size(640, 360);
			((ISupportInitialize)(this.vlcViewer)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

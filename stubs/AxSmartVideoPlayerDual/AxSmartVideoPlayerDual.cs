// Stand-in for the smart video player ActiveX control (AxSmartVideoPlayerDualLib.AxSmartVideoPlayerDual),
// written for this project because Mono has no ActiveX: a plain control that keeps the camera
// address and credentials, "connects" (raising OnConnect), plays a generated test pattern with the
// channel, time and PTZ command drawn on it, and writes a snapshot of it as an image file. No network.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SmartVideoPlayerDualLib;

namespace AxSmartVideoPlayerDualLib
{
	[DefaultEvent("OnConnect")]
	public class AxSmartVideoPlayerDual : Control, ISupportInitialize
	{
		private bool connected;
		private bool playing;
		private string lastCommand = "";
		private readonly Timer frameTimer = new Timer { Interval = 500 };

		public event _DSmartVideoPlayerDualEvents_OnConnectEventHandler OnConnect;
		public event EventHandler OnStopStreaming;

		public AxSmartVideoPlayerDual()
		{
			BackColor = Color.Black;
			ForeColor = Color.White;
			DoubleBuffered = true;
			frameTimer.Tick += (s, e) => Invalidate();
		}

		public string Address { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public int Port { get; set; }
		public short CurrentChannel { get; private set; }
		public bool IsPlaying { get { return playing; } }

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Connects when an address is set: OnConnect reports connOK, else connFailed.</summary>
		public virtual void Connect()
		{
			connected = !string.IsNullOrEmpty(Address);
			if (OnConnect != null)
				OnConnect(this, new _DSmartVideoPlayerDualEvents_OnConnectEvent(connected ? ConnectConstants.connOK : ConnectConstants.connFailed));
		}

		public virtual bool PlayLive()
		{
			playing = connected;
			frameTimer.Enabled = playing;
			Invalidate();
			return playing;
		}

		public virtual void StopPlay()
		{
			playing = false;
			frameTimer.Enabled = false;
			Invalidate();
			if (OnStopStreaming != null) OnStopStreaming(this, EventArgs.Empty);
		}

		public virtual short GetChannelsCount() { return (short)(connected ? 1 : 0); }

		public virtual void EnableChannel(short channel, bool enable) { if (enable) CurrentChannel = channel; }

		public virtual void PtzMove(short channel, PTZMoveConstants direction, byte speed)
		{
			lastCommand = "PTZ " + direction + " speed " + speed;
			Invalidate();
		}

		public virtual void PtzZoom(short channel, PTZZoomConstants direction, byte speed)
		{
			lastCommand = "Zoom " + direction + " speed " + speed;
			Invalidate();
		}

		/// <summary>Writes the current picture (JPEG) to the file; false when nothing plays.</summary>
		public virtual bool Snapshot(string filename, short channel, short quality)
		{
			if (!playing) return false;
			using (Bitmap bitmap = new Bitmap(Math.Max(Width, 64), Math.Max(Height, 48)))
			{
				using (Graphics g = Graphics.FromImage(bitmap)) DrawFrame(g, new Rectangle(Point.Empty, bitmap.Size));
				bitmap.Save(filename, ImageFormat.Jpeg);
			}
			return true;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (playing) DrawFrame(e.Graphics, ClientRectangle);
			else TextRenderer.DrawText(e.Graphics, connected ? "Connected" : "Not connected", Font, ClientRectangle, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}

		private void DrawFrame(Graphics g, Rectangle area)
		{
			Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };
			int w = Math.Max(1, area.Width / bars.Length);
			for (int i = 0; i < bars.Length; i++)
				using (Brush b = new SolidBrush(bars[i])) g.FillRectangle(b, area.X + i * w, area.Y, w, area.Height);
			string text = Address + " ch " + CurrentChannel + "  " + DateTime.Now.ToString("HH:mm:ss") + "\n" + lastCommand;
			g.FillRectangle(Brushes.Black, area.X, area.Bottom - 40, area.Width, 40);
			TextRenderer.DrawText(g, text, Font, new Rectangle(area.X, area.Bottom - 40, area.Width, 40), Color.White,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) frameTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}

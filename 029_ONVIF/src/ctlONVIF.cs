using AxAXVLC;
using DevExpress.XtraEditors;
using QuariNex.Publics;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ONVIF
{
	/// <summary>
	/// Plays one stream address inside a VLC ActiveX player.
	/// </summary>
	public class ctlONVIF : XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private AxVLCPlugin2 vlcViewer;

		public ctlONVIF(string vid)
		{
		}

		/// <summary>
		/// Saves a picture of the current frame to the given path.
		/// </summary>
		public void TakePicture(string path)
		{
		}

		void ReleaseData()
		{
		}

		private void captureImageBox_DoubleClick(object sender, EventArgs e)
		{
		}
		private void captureImageBox_MouseDown(object sender, MouseEventArgs e)
		{
		}
		/// <summary>
		/// Both the VLC player and the components container must be released here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}
		private void InitializeComponent()
		{
		}
	}
}

using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ONVIF
{
	/// <summary>
	/// The main window of the viewer.
	/// </summary>
	public class frmONVIF : XtraForm
	{
		private System.ComponentModel.IContainer components;

		public frmONVIF()
		{
		}
		protected override void Dispose(bool disposing)
		{
		}
		private void InitializeComponent()
		{
		}
	}
}

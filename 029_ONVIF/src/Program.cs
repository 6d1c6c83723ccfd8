using System;
using System.Windows.Forms;

namespace ONVIF
{
	static class Program
	{
		/// <summary>
		/// Windows Forms and the VLC ActiveX control both need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmONVIF());
		}
	}
}

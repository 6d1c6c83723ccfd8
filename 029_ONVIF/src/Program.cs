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
			// Mono's WCF client hands a reply to the synchronization context of the calling thread; the
			// UI thread waits for the reply itself, so the forms install none.
			WindowsFormsSynchronizationContext.AutoInstall = false;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmONVIF());
		}
	}
}

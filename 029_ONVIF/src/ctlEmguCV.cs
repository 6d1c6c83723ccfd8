using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace EMGUCV
{
	/// <summary>
	/// Shows one stream address for cameras of type ONVIFCV. ChannelObject names this control and no
	/// file holds it; the Emgu CV library it is named after is not served, so this build draws the
	/// address it would play.
	/// </summary>
	public class ctlEmguCV : XtraUserControl
	{
		private Label captureImageBox;

		public ctlEmguCV(string vid)
		{
			captureImageBox = new Label { Dock = DockStyle.Fill, Text = vid, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Black, ForeColor = Color.White };
			Controls.Add(captureImageBox);
		}

	}
}

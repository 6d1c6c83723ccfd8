using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace TORBENIAAdmin
{
    /// <summary>
    /// The wait form the splash screen manager shows while the settings are saved and the service
    /// is stopped or started.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            Text = "Please wait...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(220, 60);
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}

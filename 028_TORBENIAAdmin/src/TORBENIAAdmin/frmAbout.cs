using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TORBENIAAdmin
{
    /// <summary>
    /// The About dialog the form's help button opens: the tool's name and version.
    /// </summary>
    public partial class frmAbout : XtraForm
    {
        public frmAbout()
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 90);
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(170, 55, 75, 25) };
            Controls.Add(new Label { Text = Application.ProductName + " " + Application.ProductVersion, Bounds = new System.Drawing.Rectangle(12, 15, 236, 30) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}

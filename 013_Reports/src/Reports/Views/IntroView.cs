using System.Windows.Forms;

namespace Reports.Views
{
    /// <summary>The reports window's about box.</summary>
    public class IntroView : DevExpress.XtraEditors.XtraForm
    {
        public IntroView()
        {
            Text = "Reports";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Reports", TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}

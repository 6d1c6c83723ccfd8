using System.Windows.Forms;

namespace Reports
{
    public partial class frmOperatorPossessionStatCreation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpvAction = new DevExpress.Xpo.XPView(this.session, typeof(Transactions));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton { Text = "Cancel" };
            this.layoutControl1.AddItem("", this.progressBar);
            this.layoutControl1.AddItem("", this.btnCancel);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(300, 100);
        }
    }
}

namespace Reports.Views
{
    public partial class frmSaveHelper
    {
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton { Text = "Cancel" };
            this.layoutControlItem1 = this.layoutControl1.AddItem("Name", this.txtName);
            this.layoutControlItem2 = this.layoutControl1.AddItem("Description", this.txtDescription);
            this.layoutControlItem3 = this.layoutControl1.AddItem("", this.btnSave);
            this.layoutControlItem4 = this.layoutControl1.AddItem("", this.btnCancel);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Text = "Save";
        }
    }
}

namespace Reports.Views
{
    public partial class frmLayout
    {
        private void InitializeComponent()
        {
            this.gcLayout = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.gvLayout = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Oid", Caption = "ID", Visible = false };
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Name", Caption = "Name" };
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Description", Caption = "Description" };
            this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Select", Caption = "Select" };
            this.ribtnSelect = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvLayout.OptionsBehavior.AutoPopulateColumns = false;
            this.gvLayout.Columns.AddRange(new[] { this.colID, this.colName, this.colDescription, this.colSelection });
            this.gcLayout.MainView = this.gvLayout;
            this.ribtnSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribtnSelect_ButtonClick);
            this.Controls.Add(this.gcLayout);
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Text = "Layouts";
        }
    }
}

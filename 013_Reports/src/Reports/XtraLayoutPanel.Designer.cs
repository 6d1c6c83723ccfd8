using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Reports
{
    public partial class XtraLayoutPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpvLayout = new DevExpress.Xpo.XPView(this.session, typeof(ReportLayout));
            this.xpvLayout.Properties.AddRange(new ViewProperty[]
            {
                new ViewProperty("Oid", SortDirection.None, "[Oid]", false, true),
                new ViewProperty("Type", SortDirection.None, "[Type]", false, true),
                new ViewProperty("Name", SortDirection.None, "[Name]", false, true),
                new ViewProperty("Description", SortDirection.None, "[Description]", false, true),
                new ViewProperty("FileName", SortDirection.None, "[FileName]", false, true),
                new ViewProperty("Hash", SortDirection.None, "[Hash]", false, true),
                new ViewProperty("Owner", SortDirection.None, "[Owner]", false, true),
            });
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.cboLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton { Text = "New" };
            this.btnImport = new DevExpress.XtraEditors.SimpleButton { Text = "Edit" };
            this.gcLayouts = new DevExpress.XtraGrid.GridControl();
            this.gvLayouts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Oid", Caption = "ID" };
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Type", Caption = "Type" };
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Name", Caption = "Name" };
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Description", Caption = "Notes" };
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "FileName", Caption = "File" };
            this.colHash = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Hash", Visible = false };
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Owner", Visible = false };
            this.gvBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvLayouts.OptionsBehavior.AutoPopulateColumns = false;
            this.gvLayouts.Columns.AddRange(new[] { this.colID, this.colType, this.colName, this.colNotes, this.colFileName, this.colHash, this.colOwner });
            this.gcLayouts.MainView = this.gvLayouts;
            this.layoutControlItem1 = this.layoutControl1.AddItem("Layout", this.cboLayout);
            this.layoutControlItem2 = this.layoutControl1.AddItem("", this.btnNew);
            this.layoutControlItem4 = this.layoutControl1.AddItem("", this.btnImport);
            this.layoutControlItem3 = this.layoutControl1.AddItem("", this.gcLayouts);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnImport.Click += new System.EventHandler(this.btnEdit_Click);
            this.gvBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_Click);
            this.gvLayouts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gcLayouts_SelectionChanged);
            this.mdiController.DesignerLoaded += new DevExpress.XtraReports.UserDesigner.DesignerLoadedEventHandler(this.mdiController_DesignerLoaded);
            this.Controls.Add(this.layoutControl1);
            this.Size = new System.Drawing.Size(600, 400);
        }

        /// <summary>The focused row's layout is the one the Edit button opens.</summary>
        private void gcLayouts_SelectionChanged(object sender, System.EventArgs e)
        {
            int row = gvLayouts.FocusedRowHandle;
            if (row < 0) return;
            _layoutid = System.Convert.ToInt64(gvLayouts.GetRowCellValue(row, colID));
            _name = System.Convert.ToString(gvLayouts.GetRowCellValue(row, colName));
            _description = System.Convert.ToString(gvLayouts.GetRowCellValue(row, colNotes));
            _filename = System.Convert.ToString(gvLayouts.GetRowCellValue(row, colFileName));
            _hash = System.Convert.ToString(gvLayouts.GetRowCellValue(row, colHash));
            owner = System.Convert.ToInt64(gvLayouts.GetRowCellValue(row, colOwner));
        }

        /// <summary>
        /// Writes a new, empty report layout of the given name to a file in the program's folder;
        /// the layout record of that name gets the file's name.
        /// </summary>
        private void Make_XRLayout(string name)
        {
            XtraReport report = new XtraReport { Name = name, DisplayName = name };
            string fileName = Path.Combine(Tools.AppPath, name + ".repx");
            using (FileStream stream = File.Create(fileName))
                report.SaveLayout(stream);

            ReportLayout layout = this.session.FindObject<ReportLayout>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = ?", name));
            if (layout != null)
            {
                layout.FileName = fileName;
                layout.Save();
            }
            _filename = fileName;
        }
    }
}

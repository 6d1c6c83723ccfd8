using System.Windows.Forms;
using DevExpress.Xpo;
using Reports.Views;

namespace Reports
{
    public partial class XtraPanelSchedule
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpvSchedule = new DevExpress.Xpo.XPView(this.session, typeof(ReportSchedule));
            this.xpvSchedule.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Active = True");
            this.xpvSchedule.Properties.AddRange(new ViewProperty[]
            {
                new ViewProperty("scheduleid", SortDirection.None, "[Oid]", false, true),
                new ViewProperty("reporttemplateid", SortDirection.None, "[Template.Oid]", false, true),
                new ViewProperty("name", SortDirection.None, "[Template.Name]", false, true),
                new ViewProperty("description", SortDirection.None, "[CustomEmail]", false, true),
                new ViewProperty("owner", SortDirection.None, "[OwnerId]", false, true),
            });
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.cboSchedule = new DevExpress.XtraEditors.ComboBoxEdit { Dock = DockStyle.Top };
            this.btnNew = new DevExpress.XtraEditors.SimpleButton { Text = "New" };
            this.gcSchedules = new DevExpress.XtraGrid.GridControl();
            this.gvSchedules = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coledit = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "scheduleid", Caption = "ID" };
            this.colreporttemplateid = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "reporttemplateid", Visible = false };
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "name", Caption = "Template" };
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "description", Caption = "E-mail" };
            this.colowner = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "owner", Visible = false };
            this.gvBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvBtnDelete.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton { Caption = "Delete" });
            this.gvSchedules.OptionsBehavior.AutoPopulateColumns = false;
            this.gvSchedules.Columns.AddRange(new[] { this.coledit, this.colreporttemplateid, this.colname, this.coldescription, this.colowner });
            this.gcSchedules.MainView = this.gvSchedules;
            this.layoutControlItem2 = this.layoutControl1.AddItem("", this.btnNew);
            this.layoutControlItem3 = this.layoutControl1.AddItem("", this.gcSchedules);
            this.gcSchedules.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Delete) this.gvBtnDelete.PerformClick((DevExpress.XtraEditors.Controls.EditorButton)this.gvBtnDelete.Buttons[0]);
            };
            this.Controls.Add(this.layoutControl1);
            this.Size = new System.Drawing.Size(600, 400);
        }

        /// <summary>
        /// Opens the schedule dialog for a new schedule named as typed in the combo box; OK stores
        /// it with the e-mail settings the dialog collected.
        /// </summary>
        private void ProcessNewRowCreateRequest()
        {
            using (frmSchedules dialog = new frmSchedules(0, 0, this.cboSchedule.Text, ""))
            {
                if (dialog.ShowCustomDialog() != DialogOption.OK) return;

                ReportTemplate template = this.session.FindObject<ReportTemplate>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = ?", this.cboSchedule.Text))
                    ?? new ReportTemplate(this.session) { Name = this.cboSchedule.Text };
                ReportSchedule schedule = new ReportSchedule(this.session);
                schedule.Template = template;
                schedule.ReportSettings = dialog.Settings;
                schedule.STemplate = dialog.ScheduleTime(this.session);
                schedule.Save();
            }
            RefreshGV();
        }
    }
}

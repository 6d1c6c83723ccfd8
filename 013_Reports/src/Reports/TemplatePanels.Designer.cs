using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using QuariNex.XpoData.Elnenix;

namespace Reports
{
    /// <summary>The controls the two template panels share, created the same way for both.</summary>
    internal static class TemplateControls
    {
        public static GridControl Grid(XPCollection source, out GridView view)
        {
            GridControl grid = new GridControl { Height = 90 };
            view = new GridView();
            grid.MainView = view;
            grid.DataSource = source;
            return grid;
        }

        public static LookUpEdit Lookup(Session session, Type layoutType)
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DisplayMember = "Name";
            edit.Properties.DataSource = new XPCollection(session, layoutType);
            return edit;
        }

        /// <summary>Puts the stored detail's grid and tree states and texts back into the controls.</summary>
        public static LayoutDetail FindDetail(Session session, Type layoutType, string layoutName)
        {
            if (string.IsNullOrWhiteSpace(layoutName)) return null;
            object layout = session.FindObject(layoutType, CriteriaOperator.Parse("Name = ?", layoutName));
            string id = layout == null ? null : Convert.ToString(((PersistentBase)layout).GetMemberValue("LayoutID"));
            return string.IsNullOrEmpty(id) ? null : session.FindObject<LayoutDetail>(new BinaryOperator("LayoutID", id, BinaryOperatorType.Equal));
        }
    }

    public partial class XtraTemplateEventData
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpcPanel = new XPCollection(this.session, typeof(xpoPartitionInstallation));
            this.xpcInstaller = new XPCollection(this.session, typeof(xpoInstaller));
            this.xpcCity = new XPCollection(this.session, typeof(xpoCity));
            this.xpcGroup = new XPCollection(this.session, typeof(xpoAccountGroup));
            this.layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            this.cmbIncoming = TemplateControls.Lookup(this.session, typeof(EventLayout));
            this.cmbManual = TemplateControls.Lookup(this.session, typeof(EventLayout));
            this.cmbProcess = TemplateControls.Lookup(this.session, typeof(EventLayout));
            this.txtName = new TextEdit();
            this.rdoEvents = new RadioGroup { Height = 30 };
            this.rdoEvents.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Sort By Date"));
            this.rdoEvents.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Sort By Priority"));
            this.timeFrom = new TimeEdit();
            this.timeTo = new TimeEdit();
            this.txtAlarmCode = new TextEdit();
            this.treeAlarmCode = new DevExpress.XtraTreeList.TreeList { Height = 90 };
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn { FieldName = "Name" };
            this.treeAlarmCode.Columns.Add(this.colName);
            this.gcInstallers = TemplateControls.Grid(this.xpcInstaller, out this.gvInstallers);
            this.txtStreet = new TextEdit();
            this.gcCities = TemplateControls.Grid(this.xpcCity, out this.gvCities);
            this.txtStartsWith = new TextEdit();
            this.txtContains = new TextEdit();
            this.txtPostalCode = new TextEdit();
            this.gcAccountGroups = TemplateControls.Grid(this.xpcGroup, out this.gvAccountGroups);
            this.gcPanels = TemplateControls.Grid(this.xpcPanel, out this.gvPanels);
            this.chkAllAccounts = new CheckEdit { Properties = { Caption = "All accounts" } };
            this.txtAccountNumber = new TextEdit();
            this.chkAllPartitions = new CheckEdit { Properties = { Caption = "All partitions" } };
            this.txtPartitionNumber = new TextEdit();
            this.txtNotes = new MemoEdit();
            this.chkWindow = new CheckEdit { Properties = { Caption = "Window" } };
            this.cboPaperKind = new ComboBoxEdit();
            this.layoutControl1.AddItem("Incoming", this.cmbIncoming);
            this.layoutControl1.AddItem("Manual", this.cmbManual);
            this.layoutControl1.AddItem("Processed", this.cmbProcess);
            this.layoutControl1.AddItem("Events", this.rdoEvents);
            this.layoutControl1.AddItem("From", this.timeFrom);
            this.layoutControl1.AddItem("To", this.timeTo);
            this.layoutControl1.AddItem("Alarm code", this.txtAlarmCode);
            this.layoutControl1.AddItem("Alarm codes", this.treeAlarmCode);
            this.layoutControl1.AddItem("", this.chkAllAccounts);
            this.layoutControl1.AddItem("Account", this.txtAccountNumber);
            this.layoutControl1.AddItem("", this.chkAllPartitions);
            this.layoutControl1.AddItem("Partition", this.txtPartitionNumber);
            this.layoutControl1.AddItem("Street", this.txtStreet);
            this.layoutControl1.AddItem("Starts with", this.txtStartsWith);
            this.layoutControl1.AddItem("Contains", this.txtContains);
            this.layoutControl1.AddItem("Cities", this.gcCities);
            this.layoutControl1.AddItem("Groups", this.gcAccountGroups);
            this.layoutControl1.AddItem("Panels", this.gcPanels);
            this.layoutControl1.AddItem("Installers", this.gcInstallers);
            this.layoutControl1.AddItem("Notes", this.txtNotes);
            this.layoutControl1.AddItem("", this.chkWindow);
            this.layoutControl1.AddItem("Paper", this.cboPaperKind);
            this.Load += new EventHandler(this.xtraUserControl1_Load);
            this.Controls.Add(this.layoutControl1);
            this.Size = new System.Drawing.Size(420, 900);
        }

        /// <summary>
        /// Puts back the filters stored (by SaveSettings) for the layout picked in the tag's lookup
        /// (Incoming, Manual or Processed); nothing changes when that layout has none stored.
        /// </summary>
        private void LoadLayout(string tag)
        {
            LookUpEdit box = tag == "Manual" ? cmbManual : tag == "Processed" ? cmbProcess : cmbIncoming;
            LayoutDetail dtl = TemplateControls.FindDetail(session, typeof(EventLayout), box.Text);
            if (dtl == null) return;

            rdoEvents.SelectedIndex = dtl.EventSorting == "Sort By Priority" ? 1 : 0;
            timeFrom.Text = dtl.Fromtime;
            timeTo.Text = dtl.Totime;
            txtAlarmCode.Text = dtl.AlarmCode;
            XtraUtils.StringToXml(treeAlarmCode, dtl.TreeAlarmCode);
            XtraUtils.StringToXml(gvInstallers, dtl.PermitInstaller);
            txtStreet.Text = dtl.PostalCodeStreet;
            XtraUtils.StringToXml(gvCities, dtl.PostalCodeCity);
            txtStartsWith.Text = dtl.PostalCodeStartsWith;
            txtContains.Text = dtl.PostalCodeContains;
            XtraUtils.StringToXml(gvAccountGroups, dtl.AccountGroup);
            XtraUtils.StringToXml(gvPanels, dtl.Installer);
            chkAllAccounts.Checked = dtl.AllAccounts;
            txtAccountNumber.Text = dtl.AccountNumber;
            chkAllPartitions.Checked = dtl.AllPartitions;
            txtPartitionNumber.Text = dtl.PartitionNumber;
            txtNotes.Text = dtl.Notes;
            chkWindow.Checked = dtl.Window;
        }
    }

    public partial class XtraTemplateAccountData
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpcPanel = new XPCollection(this.session, typeof(xpoPartitionInstallation));
            this.xpcInstaller = new XPCollection(this.session, typeof(xpoInstaller));
            this.xpcCity = new XPCollection(this.session, typeof(xpoCity));
            this.xpcGroup = new XPCollection(this.session, typeof(xpoAccountGroup));
            this.layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            this.cmbAccountInfo = TemplateControls.Lookup(this.session, typeof(AccountLayout));
            this.cmbSchedules = TemplateControls.Lookup(this.session, typeof(AccountLayout));
            this.cmbAlarmCodes = TemplateControls.Lookup(this.session, typeof(AccountLayout));
            this.cmbPartitionStatus = TemplateControls.Lookup(this.session, typeof(AccountLayout));
            this.cmbUsers = TemplateControls.Lookup(this.session, typeof(AccountLayout));
            this.txtName = new TextEdit();
            this.chkAccountInfo = new CheckEdit { Properties = { Caption = "Account info" } };
            this.chkSchedules = new CheckEdit { Properties = { Caption = "Schedules" } };
            this.chkAlarmCodes = new CheckEdit { Properties = { Caption = "Alarm codes" } };
            this.chkPartitionStatus = new CheckEdit { Properties = { Caption = "Partition status" } };
            this.chkUsers = new CheckEdit { Properties = { Caption = "Users" } };
            this.gcInstallers = TemplateControls.Grid(this.xpcInstaller, out this.gvInstallers);
            this.txtStreet = new TextEdit();
            this.gcCities = TemplateControls.Grid(this.xpcCity, out this.gvCities);
            this.txtStartsWith = new TextEdit();
            this.txtContains = new TextEdit();
            this.txtPostalCode = new TextEdit();
            this.gcAccountGroups = TemplateControls.Grid(this.xpcGroup, out this.gvAccountGroups);
            this.gcPanels = TemplateControls.Grid(this.xpcPanel, out this.gvPanels);
            this.chkAllAccounts = new CheckEdit { Properties = { Caption = "All accounts" } };
            this.txtAccountNumber = new TextEdit();
            this.chkAllPartitions = new CheckEdit { Properties = { Caption = "All partitions" } };
            this.txtPartitionNumber = new TextEdit();
            this.txtNotes = new MemoEdit();
            this.cboPaperKind = new ComboBoxEdit();
            this.layoutControl1.AddItem("Account info", this.cmbAccountInfo);
            this.layoutControl1.AddItem("Schedules", this.cmbSchedules);
            this.layoutControl1.AddItem("Alarm codes", this.cmbAlarmCodes);
            this.layoutControl1.AddItem("Partition status", this.cmbPartitionStatus);
            this.layoutControl1.AddItem("Users", this.cmbUsers);
            this.layoutControl1.AddItem("", this.chkAccountInfo);
            this.layoutControl1.AddItem("", this.chkSchedules);
            this.layoutControl1.AddItem("", this.chkAlarmCodes);
            this.layoutControl1.AddItem("", this.chkPartitionStatus);
            this.layoutControl1.AddItem("", this.chkUsers);
            this.layoutControl1.AddItem("", this.chkAllAccounts);
            this.layoutControl1.AddItem("Account", this.txtAccountNumber);
            this.layoutControl1.AddItem("", this.chkAllPartitions);
            this.layoutControl1.AddItem("Partition", this.txtPartitionNumber);
            this.layoutControl1.AddItem("Street", this.txtStreet);
            this.layoutControl1.AddItem("Starts with", this.txtStartsWith);
            this.layoutControl1.AddItem("Contains", this.txtContains);
            this.layoutControl1.AddItem("Cities", this.gcCities);
            this.layoutControl1.AddItem("Groups", this.gcAccountGroups);
            this.layoutControl1.AddItem("Panels", this.gcPanels);
            this.layoutControl1.AddItem("Installers", this.gcInstallers);
            this.layoutControl1.AddItem("Notes", this.txtNotes);
            this.layoutControl1.AddItem("Paper", this.cboPaperKind);
            this.Load += new EventHandler(this.xtraUserControl1_Load);
            this.Controls.Add(this.layoutControl1);
            this.Size = new System.Drawing.Size(420, 900);
        }

        /// <summary>
        /// Puts back the filters stored (by SaveSettings) for the layout picked in the tag's lookup;
        /// nothing changes when that layout has none stored.
        /// </summary>
        private void LoadLayout(string tag)
        {
            LookUpEdit box = tag == "Schedules" ? cmbSchedules : tag == "Alarm Codes" ? cmbAlarmCodes
                : tag == "Partition Status" ? cmbPartitionStatus : tag == "Users" ? cmbUsers : cmbAccountInfo;
            LayoutDetail dtl = TemplateControls.FindDetail(session, typeof(AccountLayout), box.Text);
            if (dtl == null) return;

            XtraUtils.StringToXml(gvInstallers, dtl.PermitInstaller);
            txtStreet.Text = dtl.PostalCodeStreet;
            XtraUtils.StringToXml(gvCities, dtl.PostalCodeCity);
            txtStartsWith.Text = dtl.PostalCodeStartsWith;
            txtContains.Text = dtl.PostalCodeContains;
            XtraUtils.StringToXml(gvAccountGroups, dtl.AccountGroup);
            XtraUtils.StringToXml(gvPanels, dtl.Installer);
            chkAllAccounts.Checked = dtl.AllAccounts;
            txtAccountNumber.Text = dtl.AccountNumber;
            chkAllPartitions.Checked = dtl.AllPartitions;
            txtPartitionNumber.Text = dtl.PartitionNumber;
            txtNotes.Text = dtl.Notes;
            chkUsers.Checked = dtl.ReportUser;
            chkAlarmCodes.Checked = dtl.ReportAlarmCodes;
            chkPartitionStatus.Checked = dtl.ReportPartitionStatus;
            chkSchedules.Checked = dtl.ReportSchedules;
            chkAccountInfo.Checked = dtl.ReportAccountInfo;
        }
    }
}

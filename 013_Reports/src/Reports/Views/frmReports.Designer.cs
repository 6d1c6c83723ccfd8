using System.Windows.Forms;

namespace Reports.Views
{
    public partial class frmReports
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribReports = new DevExpress.XtraBars.Ribbon.RibbonPage { Text = "Reports" };
            this.ribStatistics = new DevExpress.XtraBars.Ribbon.RibbonPage { Text = "Statistics" };
            this.rpGenerateReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Generate" };
            this.rpLayouts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Layouts" };
            this.rpTemplates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Templates" };
            this.rpSchedules = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Schedules" };
            this.rpCentral = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Central" };
            this.rpOperators = new DevExpress.XtraBars.Ribbon.RibbonPageGroup { Text = "Operators" };
            this.bbtnGenerateReport = new DevExpress.XtraBars.BarButtonItem { Caption = "Generate Report" };
            this.bbtnLayout = new DevExpress.XtraBars.BarButtonItem { Caption = "Layouts" };
            this.bbtnTemplates = new DevExpress.XtraBars.BarButtonItem { Caption = "Templates" };
            this.bbtnSchedules = new DevExpress.XtraBars.BarButtonItem { Caption = "Schedules" };
            this.bbtnCentralStats = new DevExpress.XtraBars.BarButtonItem { Caption = "Central Statistics" };
            this.bbtnOperatorStats = new DevExpress.XtraBars.BarButtonItem { Caption = "Operator Statistics" };
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem { Caption = "About" };
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.MainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.LoginTimer = new System.Windows.Forms.Timer(this.components);

            this.rpGenerateReport.ItemLinks.Add(this.bbtnGenerateReport);
            this.rpLayouts.ItemLinks.Add(this.bbtnLayout);
            this.rpTemplates.ItemLinks.Add(this.bbtnTemplates);
            this.rpSchedules.ItemLinks.Add(this.bbtnSchedules);
            this.rpGenerateReport.ItemLinks.Add(this.barButtonItem1);
            this.rpCentral.ItemLinks.Add(this.bbtnCentralStats);
            this.rpOperators.ItemLinks.Add(this.bbtnOperatorStats);
            this.ribReports.Groups.Add(this.rpGenerateReport);
            this.ribReports.Groups.Add(this.rpLayouts);
            this.ribReports.Groups.Add(this.rpTemplates);
            this.ribReports.Groups.Add(this.rpSchedules);
            this.ribStatistics.Groups.Add(this.rpCentral);
            this.ribStatistics.Groups.Add(this.rpOperators);
            this.ribbon.Pages.Add(this.ribReports);
            this.ribbon.Pages.Add(this.ribStatistics);

            this.bbtnGenerateReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGenerateReport_ItemClick);
            this.bbtnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLayout_ItemClick);
            this.bbtnTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTemplates_ItemClick);
            this.bbtnSchedules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSchedules_ItemClick);
            this.bbtnCentralStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCentralStats_ItemClick);
            this.bbtnOperatorStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOperatorStats_ItemClick);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);

            this.MainPanel.Dock = DockStyle.Fill;
            this.MainLayout.Dock = DockStyle.Fill;
            this.layoutControlItem2 = this.MainLayout.AddItem("", null);
            this.LoginTimer.Tick += new System.EventHandler(this.DoLoginExpiredCounter);

            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.MainLayout);
            this.Controls.Add(this.ribbon);
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Text = "Reports";
            this.FormClosing += new FormClosingEventHandler(this.frmReports_FormClosing);
            this.KeyDown += new KeyEventHandler(this.frmReports_KeyDown);
        }

        /// <summary>An expired login ends the session: the views can't be opened until logging in again.</summary>
        private void LoginExpired()
        {
            login = false;
            this.bbtnGenerateReport.Enabled = this.bbtnLayout.Enabled = this.bbtnTemplates.Enabled = this.bbtnSchedules.Enabled = false;
            MainPanel.Controls.Clear();
        }
    }
}

/*
 * Main ribbon window that switches its central area between the report filter and generator view
 * and several designer modes hosted by DevXPrintDesigner. Every mode handler clears the main panel
 * and opens the designer for its tReports mode. All handlers except the generator first save the
 * current filter when the shared filter control holds a report, then place the designer form in
 * the layout. The design-mode handlers enable the other mode buttons and disable their own. The
 * ribbon page at index 1 is made visible by generator mode and hidden by every other mode handler.
 */
using System;
using System.Data.Sql;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraTreeList.Columns;

using Reports.DevXUserDesigner;

using DevExpress.XtraReports.UserDesigner;

namespace Reports.Views
{
    public partial class frmReports : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Declaration
        bool   login;
        bool   isEnter;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribReports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGenerateReport;
        private DevExpress.XtraBars.BarButtonItem bbtnGenerateReport;
        private DevExpress.XtraBars.BarButtonItem bbtnLayout;
        private DevExpress.XtraBars.BarButtonItem bbtnTemplates;
        private DevExpress.XtraBars.BarButtonItem bbtnSchedules;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpLayouts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpSchedules;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribStatistics;
        private DevExpress.XtraBars.BarButtonItem bbtnCentralStats;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem bbtnOperatorStats;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpCentral;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpOperators;
        private DevExpress.XtraLayout.LayoutControlGroup MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControl MainLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribSettings;
        private DevExpress.XtraBars.BarButtonItem bbtnEmailSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem bbtnGeneralSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnLogin;
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPCollection xpcLogin;
        private System.Windows.Forms.Timer LoginTimer;
        private DevExpress.Xpo.XPCollection xpcLayouts;
        private DevExpress.XtraBars.BarEditItem txtOperator;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemOperator;
        private DevExpress.XtraBars.BarEditItem txtPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPassword;
        private DevExpress.Xpo.XPCollection xpcOperator;
        private DevExpress.Xpo.XPView xpvOperator;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarEditItem chkArchive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpoChkArchive;
        #endregion

        #region Ctor
        /// <summary>
        /// At start the shared filter control is docked into the panel, and its ViewClicked event
        /// is routed to XPrintRefresh.
        /// </summary>
        public frmReports()
        {
            InitializeComponent();   

            DevXPrintDesigner.rptFilterDc.Dock = DockStyle.Fill;
            this.MainPanel.Controls.Add(DevXPrintDesigner.rptFilterDc);
            DevXPrintDesigner.rptFilterDc.ViewClicked += new EventHandler(XPrintRefresh);
        }

        /// <summary>
        /// Does nothing while no designer tool is set.
        /// </summary>
        void XPrintRefresh(object sender, EventArgs e)
        {
            // Call the current PD tool to refresh current form
            if (DevXPrintDesigner.DesignerTool != null)
                DevXPrintDesigner.DesignerTool.ShowFilter();
        }
        #endregion

        #region Private Events
        /// <summary>
        /// MainLayout is sent to the back of the z-order before the filter control is docked again
        /// into the cleared panel.
        /// </summary>
        private void bbtnGenerateReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = true;
            this.MainLayout.SendToBack();
            MainPanel.Controls.Clear();
            DevXPrintDesigner.rptFilterDc.Dock = DockStyle.Fill;
            this.MainPanel.Controls.Add(DevXPrintDesigner.rptFilterDc);
            this.bbtnGenerateReport.Enabled = false;
            // Only this mode's button is disabled, so the user can move to any other mode.
            this.bbtnLayout.Enabled = this.bbtnTemplates.Enabled = this.bbtnSchedules.Enabled = true;
            // The generator designer is opened with an empty name in XPrint mode.
            DevXPrintDesigner.XtraDesigner("", tReports.XPrint);
        }
        
        private void bbtnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = false;
            MainPanel.Controls.Clear();
            // The filter is saved before the designer mode changes, and only when the shared
            // filter control holds a report.
            if (!(null == DevXPrintDesigner.rptFilterDc.Report))
            {
                DevXPrintDesigner.SaveFilter();
            }
            
            DevXPrintDesigner.XtraDesigner("", tReports.XLayout);
            layoutControlItem2.Control = DevXPrintDesigner.frptDesigner;
            // The designer form is placed in layoutControlItem2 and given a fresh report of the
            // same mode as its active panel; the item's caption is then hidden.
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XLayout);
            layoutControlItem2.TextVisible = false;
            this.bbtnLayout.Enabled = false;
            this.bbtnGenerateReport.Enabled = this.bbtnTemplates.Enabled = this.bbtnSchedules.Enabled = true;
        }
        
        /// <summary>
        /// Follows the same steps as the layout handler, using XTemplates mode, and leaves only the
        /// templates button disabled.
        /// </summary>
        private void bbtnTemplates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = false;
            MainPanel.Controls.Clear();
            if (!(null == DevXPrintDesigner.rptFilterDc.Report))
            {
                DevXPrintDesigner.SaveFilter();
            }
            
            DevXPrintDesigner.XtraDesigner("", tReports.XTemplates);
            layoutControlItem2.Control = DevXPrintDesigner.frptDesigner;
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XTemplates);
            layoutControlItem2.TextVisible = false;
            this.bbtnTemplates.Enabled = false;
            this.bbtnGenerateReport.Enabled = this.bbtnLayout.Enabled = this.bbtnSchedules.Enabled = true;
        }
        
        /// <summary>
        /// Follows the same steps, using XSchedules mode, and leaves only the schedules button
        /// disabled.
        /// </summary>
        private void bbtnSchedules_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = false;
            MainPanel.Controls.Clear();
            if (!(null == DevXPrintDesigner.rptFilterDc.Report))
            {
                DevXPrintDesigner.SaveFilter();
            }
            DevXPrintDesigner.XtraDesigner("", tReports.XSchedules);
           
            layoutControlItem2.Control = DevXPrintDesigner.frptDesigner;
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XSchedules);
            layoutControlItem2.TextVisible = false;
            this.bbtnSchedules.Enabled = false;
            this.bbtnGenerateReport.Enabled = this.bbtnLayout.Enabled = this.bbtnTemplates.Enabled = true;
        }
        
        /// <summary>
        /// Opens a new report in XCentral mode and switches its panel straight to preview. Unlike
        /// the design modes, it leaves the mode buttons' enabled states unchanged.
        /// </summary>
        private void bbtnCentralStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = false;
            MainPanel.Controls.Clear();
            if (!(null == DevXPrintDesigner.rptFilterDc.Report))
            {
                DevXPrintDesigner.SaveFilter();
            }

            DevXPrintDesigner.XtraDesigner("", tReports.XCentral);
            layoutControlItem2.Control = DevXPrintDesigner.frptDesigner;
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XCentral);
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel.ShowPreview();
            layoutControlItem2.TextVisible = false;
        }
        
        private void bbtnEmailSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Same as the central statistics handler, but in XOperator mode; it also shows a preview
        /// and leaves the button states unchanged.
        /// </summary>
        private void bbtnOperatorStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ribbon.Pages[1].Visible = false;
            MainPanel.Controls.Clear();
            if (!(null == DevXPrintDesigner.rptFilterDc.Report))
            {
                DevXPrintDesigner.SaveFilter();
            }

            DevXPrintDesigner.XtraDesigner("", tReports.XOperator);
            layoutControlItem2.Control = DevXPrintDesigner.frptDesigner;
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XOperator);
            DevXPrintDesigner.frptDesigner.ActiveDesignPanel.ShowPreview();
            layoutControlItem2.TextVisible = false;
        }

        /// <summary>
        /// Application.Exit ends the message loop for all open forms, so closing this window ends
        /// the program.
        /// </summary>
        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }
        
        private void frmReports_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The timer is disabled first, so each start of it leads to a single LoginExpired call.
        /// </summary>
        void DoLoginExpiredCounter(object sender, EventArgs e)
        {
            LoginTimer.Enabled = false;
            LoginExpired();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows IntroView modally; the call returns when that form closes.
            IntroView view = new IntroView();
            view.ShowDialog();
        }

        private void ribbon_QueryCustomization(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
        }
        #endregion

        #region Protected Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}

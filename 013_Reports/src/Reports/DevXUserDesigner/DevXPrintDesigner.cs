/*
 * The reports window's working area: the filter control of the "generate report" view, and the
 * designer that shows the layout, template, schedule and statistics panels, each in a design
 * panel whose Save command stores the report layout (SaveCommandHandler).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace Reports.DevXUserDesigner
{
    /// <summary>
    /// The "generate report" view: the account and event filter panels, the report to make and a
    /// View button; the report made last is in Report.
    /// </summary>
    public class ReportFilterControl : XtraUserControl
    {
        public readonly XtraReportAccountFilterPanel AccountFilter = new XtraReportAccountFilterPanel();
        public readonly XtraReportEventFilterPanel EventFilter = new XtraReportEventFilterPanel();
        public readonly RadioGroup ReportKind = new RadioGroup();
        public readonly SimpleButton BtnView = new SimpleButton { Text = "View", Dock = DockStyle.Bottom };
        public readonly Label Result = new Label { Dock = DockStyle.Bottom, Height = 40 };

        public event EventHandler ViewClicked;

        public ReportFilterControl()
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(new TabPage("Accounts") { Controls = { AccountFilter } });
            tabs.TabPages.Add(new TabPage("Events") { Controls = { EventFilter } });
            AccountFilter.Dock = EventFilter.Dock = DockStyle.Fill;
            ReportKind.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(ReportType.PARTITIONSTATUS, "Partition status"));
            ReportKind.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(ReportType.MANUAL, "Manual events"));
            ReportKind.SelectedIndex = 0;
            ReportKind.Dock = DockStyle.Top;
            ReportKind.Height = 30;
            BtnView.Click += delegate { if (ViewClicked != null) ViewClicked(this, EventArgs.Empty); };
            Controls.Add(tabs);
            Controls.Add(ReportKind);
            Controls.Add(Result);
            Controls.Add(BtnView);
        }

        public XtraReport Report { get; set; }
    }

    /// <summary>The designer area: shows the active design panel.</summary>
    public class ReportDesigner : XtraUserControl
    {
        private XRDesignPanel activePanel;

        public XRDesignPanel ActiveDesignPanel
        {
            get { return activePanel; }
            set
            {
                if (activePanel != null) Controls.Remove(activePanel);
                activePanel = value;
                if (value != null) { value.Dock = DockStyle.Fill; Controls.Add(value); }
            }
        }

        /// <summary>
        /// A design panel for a new report of the given kind, holding that kind's panel, with the
        /// layout save handler attached.
        /// </summary>
        public XRDesignPanel NewReport(string name, tReports type)
        {
            XRDesignPanel panel = new XRDesignPanel();
            XtraReport report = new XtraReport { Name = name, DisplayName = type.ToString() };
            panel.OpenReport(report);
            panel.AddCommandHandler(new SaveCommandHandler(panel, 0));
            Control content = DevXPrintDesigner.CreatePanel(type);
            if (content != null)
            {
                content.Dock = DockStyle.Fill;
                panel.Controls.Add(content);
                content.BringToFront();
            }
            return panel;
        }
    }

    /// <summary>A tool of the designer; the print tool makes the report the filter asks for.</summary>
    public class DesignerTool
    {
        public virtual void ShowFilter() { }
    }

    /// <summary>
    /// Makes the partition-status or manual-events report from the filter panels' settings and
    /// hands it to the filter control.
    /// </summary>
    public class PrintTool : DesignerTool
    {
        public override void ShowFilter()
        {
            ReportFilterControl filter = DevXPrintDesigner.rptFilterDc;
            ReportSettings settings = new ReportSettings();
            ReportType kind = (ReportType)filter.ReportKind.EditValue;
            IDataLayer layer = XpoDefault.DataLayer;
            if (kind == ReportType.MANUAL)
            {
                filter.EventFilter.GetSettings(settings);
                rptManual report = new rptManual(layer);
                report.SetCriteria(ReportCriteria.ForEvents(settings));
                report.SetDateRange(settings.DateFrom.ToString("g") + " - " + settings.DateTo.ToString("g"));
                filter.Report = report;
            }
            else
            {
                filter.AccountFilter.GetSettings(settings);
                rptPartitionStatus report = new rptPartitionStatus(layer);
                report.SetCriteria(ReportCriteria.ForAccounts(settings));
                filter.Report = report;
            }
            filter.Result.Text = filter.Report.GetType().Name + ": " + filter.Report.GetRows().Count + " rows";
        }
    }

    public static class DevXPrintDesigner
    {
        public static readonly ReportFilterControl rptFilterDc = new ReportFilterControl();
        public static readonly ReportDesigner frptDesigner = new ReportDesigner();
        public static DesignerTool DesignerTool;
        public static ReportSettings LastFilter;

        /// <summary>Prepares the designer for a kind of report: the print tool for XPrint.</summary>
        public static void XtraDesigner(string name, tReports type)
        {
            DesignerTool = type == tReports.XPrint ? new PrintTool() : new DesignerTool();
        }

        /// <summary>Keeps the filter the current report was made with.</summary>
        public static void SaveFilter()
        {
            LastFilter = new ReportSettings();
            rptFilterDc.AccountFilter.GetSettings(LastFilter);
            rptFilterDc.EventFilter.GetSettings(LastFilter);
        }

        internal static Control CreatePanel(tReports type)
        {
            switch (type)
            {
                case tReports.XLayout: return new XtraLayoutPanel();
                case tReports.XTemplates:
                    TabControl tabs = new TabControl();
                    tabs.TabPages.Add(new TabPage("Events") { Controls = { new XtraTemplateEventData { Dock = DockStyle.Fill } } });
                    tabs.TabPages.Add(new TabPage("Accounts") { Controls = { new XtraTemplateAccountData { Dock = DockStyle.Fill } } });
                    return tabs;
                case tReports.XSchedules: return new XtraPanelSchedule();
                case tReports.XCentral:
                case tReports.XOperator: return new XtraOperatorStats();
                default: return null;
            }
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using Reports.Views;

namespace Reports
{
    public partial class XtraOperatorStats
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpvOperators = new DevExpress.Xpo.XPView(this.session, typeof(Transactions));
            this.xpvOperators.Properties.Add(new ViewProperty("UserName", SortDirection.Ascending, "[UserName]", true, true));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.txtOperatorName = new DevExpress.XtraEditors.TextEdit();
            this.btnOpSearch = new DevExpress.XtraEditors.SimpleButton { Text = "Search" };
            this.lstOperators = new DevExpress.XtraEditors.ListBoxControl { Height = 80 };
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton { Text = "Select" };
            this.btnDeselect = new DevExpress.XtraEditors.SimpleButton { Text = "Deselect" };
            this.lstOperatorsSelection = new DevExpress.XtraEditors.ListBoxControl { Height = 80 };
            this.dtFrom = new DevExpress.XtraEditors.DateEdit { DateTime = DateTime.Today.AddDays(-1) };
            this.dtTo = new DevExpress.XtraEditors.DateEdit { DateTime = DateTime.Today.AddDays(1) };
            this.rdoTimeInterval = new DevExpress.XtraEditors.RadioGroup { Height = 30 };
            foreach (tGraphXDistribution d in new[] { tGraphXDistribution.HOUR, tGraphXDistribution.DAY, tGraphXDistribution.WEEK })
                this.rdoTimeInterval.Properties.Items.Add(new RadioGroupItem(d, d.ToString()));
            this.rdoTimeInterval.SelectedIndex = 0;
            this.rdoChartDisplayType = new DevExpress.XtraEditors.RadioGroup { Height = 30 };
            this.rdoChartDisplayType.Properties.Items.Add(new RadioGroupItem(0, "Table"));
            this.rdoChartDisplayType.Properties.Items.Add(new RadioGroupItem(1, "Chart"));
            this.rdoChartDisplayType.Properties.Items.Add(new RadioGroupItem(2, "Both"));
            this.rdoChartDisplayType.SelectedIndex = 2;
            this.rdoGraphType = new DevExpress.XtraEditors.RadioGroup { Height = 30 };
            this.rdoGraphType.Properties.Items.Add(new RadioGroupItem(ViewType.Bar, "Bar"));
            this.rdoGraphType.Properties.Items.Add(new RadioGroupItem(ViewType.Line, "Line"));
            this.rdoGraphType.SelectedIndex = 0;
            this.chkProcessed = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Processed" }, Checked = true };
            this.chkGenerated = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Generated" } };
            this.chkActive = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Active" } };
            this.chkPossession = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Possession" } };
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton { Text = "Generate" };
            this.layoutControl1.AddItem("Operator", this.txtOperatorName);
            this.layoutControl1.AddItem("", this.btnOpSearch);
            this.layoutControl1.AddItem("Operators", this.lstOperators);
            this.layoutControl1.AddItem("", this.btnSelect);
            this.layoutControl1.AddItem("", this.btnDeselect);
            this.layoutControl1.AddItem("Selected", this.lstOperatorsSelection);
            this.layoutControl1.AddItem("From", this.dtFrom);
            this.layoutControl1.AddItem("To", this.dtTo);
            this.layoutControl1.AddItem("Interval", this.rdoTimeInterval);
            this.layoutControl1.AddItem("Display", this.rdoChartDisplayType);
            this.layoutControl1.AddItem("Graph", this.rdoGraphType);
            this.layoutControl1.AddItem("", this.chkProcessed);
            this.layoutControl1.AddItem("", this.chkGenerated);
            this.layoutControl1.AddItem("", this.chkActive);
            this.layoutControl1.AddItem("", this.chkPossession);
            this.layoutControl1.AddItem("", this.btnGenerate);
            this.Controls.Add(this.layoutControl1);
            this.Size = new System.Drawing.Size(400, 700);
        }

        /// <summary>
        /// Counts the selected operators' transactions from From to To in buckets of the chosen
        /// interval, and shows them in the statistics form as table, chart or both.
        /// </summary>
        private void GenerateGraph()
        {
            string[] operators = lstOperatorsSelection.DataSource as string[] ?? new string[0];
            DateTimeObject range = new DateTimeObject { DateFrom = dtFrom.DateTime, DateTo = dtTo.DateTime };
            tGraphXDistribution distribution = (tGraphXDistribution)rdoTimeInterval.EditValue;
            ViewType viewType = (ViewType)rdoGraphType.EditValue;
            CriteriaOperator criteria = new InOperator(new OperandProperty("UserName"), operators.Select(o => (CriteriaOperator)new OperandValue(o)));

            DataTable table = session.GetObjectsGraphAndStat(session.GetClassInfo(typeof(Transactions)), criteria, range, distribution, false);
            Series series = new Series(tStats.opPROCESSED.ToString(), viewType);
            foreach (DataRow row in table.Rows)
                series.Points.Add(new SeriesPoint(row["DateTime"], Convert.ToDouble(row["Count"])));
            int total = table.Rows.Cast<DataRow>().Sum(r => (int)r["Count"]);
            float average = table.Rows.Count == 0 ? 0 : (float)total / table.Rows.Count;

            new frmStatChartTable(series, (int)rdoChartDisplayType.EditValue, table, total, average, tStats.opPROCESSED, viewType).Show();
        }
    }
}

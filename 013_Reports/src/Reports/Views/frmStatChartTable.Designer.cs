using System.Windows.Forms;

namespace Reports.Views
{
    public partial class frmStatChartTable
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl { Height = 200 };
            this.rangeControl1 = new DevExpress.XtraEditors.RangeControl();
            this.gcStats = new DevExpress.XtraGrid.GridControl();
            this.gvStats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateTime = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "DateTime", Caption = "Date" };
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true, FieldName = "Count", Caption = "Count" };
            this.gvStats.Columns.AddRange(new[] { this.colDateTime, this.colCount });
            this.gcStats.MainView = this.gvStats;
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtAverage = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton { Text = "E-mail" };
            this.btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };
            this.layoutControl.AddItem("", this.chartControl1);
            this.layoutControl.AddItem("", this.gcStats);
            this.lblTotal = this.layoutControl.AddItem("Total", this.txtTotal);
            this.lblAverage = this.layoutControl.AddItem("Average", this.txtAverage);
            this.layoutControl.AddItem("E-mail", this.txtEmail);
            this.layoutControl.AddItem("", this.btnEmail);
            this.layoutControl.AddItem("", this.btnSave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.Controls.Add(this.layoutControl);
            this.ClientSize = new System.Drawing.Size(600, 600);
            this.Text = "Statistics";
        }
    }
}

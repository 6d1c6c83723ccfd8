using System.Windows.Forms;

namespace Reports
{
    public partial class frmStatChartTable3
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl { Height = 200 };
            this.rangeControl1 = new DevExpress.XtraEditors.RangeControl();
            this.gcStats = new DevExpress.XtraGrid.GridControl();
            this.gvStats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStats.MainView = this.gvStats;
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton { Text = "E-mail" };
            this.btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };
            this.layoutControl1.AddItem("", this.chartControl1);
            this.layoutControl1.AddItem("", this.gcStats);
            this.layoutControl1.AddItem("E-mail", this.txtEmail);
            this.layoutControl1.AddItem("", this.btnEmail);
            this.layoutControl1.AddItem("", this.btnSave);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(600, 600);
            this.Text = "Statistics";
        }
    }
}

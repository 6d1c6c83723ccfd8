using System.Windows.Forms;

namespace Reports
{
    public partial class frmStatChartTable2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl { Height = 200 };
            this.rangeControl1 = new DevExpress.XtraEditors.RangeControl();
            this.gcFirstOp = new DevExpress.XtraGrid.GridControl { Height = 100 };
            this.gcSecondOp = new DevExpress.XtraGrid.GridControl { Height = 100 };
            this.gcThirdOp = new DevExpress.XtraGrid.GridControl { Height = 100 };
            this.gvFirstOp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFirstOp.MainView = this.gvFirstOp;
            this.gvSecondOp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSecondOp.MainView = this.gvSecondOp;
            this.gvThirdOp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcThirdOp.MainView = this.gvThirdOp;
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton { Text = "E-mail" };
            this.btnSaveToFile = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };
            this.layoutControl1.AddItem("", this.chartControl1);
            this.layoutControl1.AddItem("", this.gcFirstOp);
            this.layoutControl1.AddItem("", this.gcSecondOp);
            this.layoutControl1.AddItem("", this.gcThirdOp);
            this.layoutControl1.AddItem("E-mail", this.txtEmail);
            this.layoutControl1.AddItem("", this.btnEmail);
            this.layoutControl1.AddItem("", this.btnSaveToFile);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Text = "Statistics";
        }
    }
}

/*
 * Shows statistics for one tStats kind as a chart, a grid or both, with total and average boxes,
 * and can export rows to a JSON file or mail the chart as an image. The constructor picks the
 * views from chartDisplayType and fills the totals. The chart view adds the given series plus a
 * one-point Total series at the average. The grid view binds the DataTable and sets up the Count
 * column's summaries.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;

namespace Reports.Views
{
    public partial class frmStatChartTable : DevExpress.XtraEditors.XtraForm
    {
        # region Declarations
        private tStats _statType;
        private DataTable _dgView;
        private float _averageCount;
        # endregion

        # region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.RangeControl rangeControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gcStats;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStats;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtStandardDev;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraEditors.SimpleButton btnStd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime;
        private DevExpress.XtraEditors.TextEdit txtAverage;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraLayout.LayoutControlItem lblTotal;
        private DevExpress.XtraLayout.LayoutControlItem lblAverage;
        # endregion

        #region Ctor
        public frmStatChartTable(Series series1, int chartDisplayType, DataTable dgView, int totalCount, float averageCount,tStats statType, ViewType _v)
        {
            InitializeComponent();

            _statType = statType;
            _dgView = dgView;

            // A chartDisplayType of 0 loads only the grid, 1 loads only the chart, and any other
            // value loads both.
            if (chartDisplayType != 0)
                Load_Stats_From_Chart(series1, chartDisplayType, dgView, averageCount, _v);
            if (chartDisplayType != 1)
                Load_Stats_From_DataGrid();

            // The caption says bar for type 0 and listed for every other type.
            this.layoutControlGroup1.CustomizationFormText =
                String.Format("{0} statistics for {1} statistics", _statType.ToString(), chartDisplayType == 0 ? "bar" : "listed");

            // The format "#,#0" groups thousands and keeps no decimals, so 12345 shows as 12,345
            // and an average of 3.67 shows as 4.
            this.txtTotal.Text = totalCount.ToString("#,#0");
            this.txtAverage.Text = averageCount.ToString("#,#0");
        }
        #endregion

        #region Private methods

        private void Load_Stats_From_Chart(Series series1, int chartDisplayType, DataTable dgView, float averageCount, ViewType viewType)
        {
            // remove chart axis label
            XYDiagram diag = (XYDiagram)chartControl1.Diagram;
            diag.AxisX.Label.Visible = false;
            // remove chart legend
            chartControl1.Legend.Visible = false;
            // create axis ranges
            diag.AxisX.WholeRange.SetMinMaxValues(0, 0);

            rangeControl1.Client = chartControl1;

            Series series2 = new Series("Total", viewType);
            if (averageCount != 0)
                series2.ViewType = viewType;

            // The average becomes a single point at x = 1, and the x range from 0.5 to 1.5 centers
            // it with half a unit of room on each side.
            series2.Points.Add(new SeriesPoint(1, averageCount));
            diag.AxisX.WholeRange.SetMinMaxValues(0.5, 1.5); //forces only one point

            chartControl1.Series.Add(series1);
            chartControl1.Series.Add(series2);
        }

        private void Load_Stats_From_DataGrid()
        {
            _averageCount = 0;
            DataTable dc = _dgView;
            gcStats.DataSource = dc;

            // The DateTime column is hidden only if present. A Count column is required: without
            // it gcCount is null and the lines below throw.
            GridColumn gcDate = gvStats.Columns["DateTime"];

            if (gcDate != null)
                gcDate.Visible = false;

            GridColumn gcCount = gvStats.Columns["Count"];

            gcCount.Visible = true;
            // The footer shows the sum. The extra count and average summaries are computed by the
            // grid over all rows, zero counts included.
            gcCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gcCount.SummaryItem.DisplayFormat = "{0:#,#0}";
            gcCount.Summary.Add(DevExpress.Data.SummaryItemType.Count, null);
            gcCount.Summary.Add(DevExpress.Data.SummaryItemType.Average, null, @"{0:#,#0}");


            // Floating-point division keeps the fraction: with counts 3, 4 and 4 the sum is 11, and
            // 11 / 3 gives 3.67.
            DataRow[] drCount = dc.Select("Count > 0");
            // Rows with a Count of 0 or less are excluded; when none remain, _averageCount stays 0
            // and no division happens.
            if (drCount.Count() > 0)
                _averageCount = Convert.ToSingle(dc.Compute("Sum(Count)", "Count > 0")) / drCount.Count();

            gcCount.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            // Sorting uses the cell values, with the largest count first.
            gcCount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;

            colCount.Caption = _statType.ToString();
        }

        # endregion

        #region Private Events
        private void btnSave_Click(object c, EventArgs e)
        {
            SaveFileDialog sfdOpenFile = new SaveFileDialog();
            sfdOpenFile.RestoreDirectory = true;
            sfdOpenFile.Filter = "JSON Data Files (*.json)|*.json";
            string fileName;

            if (sfdOpenFile.ShowDialog() == DialogResult.OK)
            {
                fileName = sfdOpenFile.FileName;
                StreamWriter stream = new StreamWriter(fileName);
                bool alreadyAdded = true;
                string name;
                stream.WriteLine("[");
                // Braces are doubled so String.Format writes them literally; for a stat type X
                // with 25 rows, the header reads { "name" : "Num" , "label-name" : "X (25)" }.
                stream.WriteLine(String.Format("{{ \"name\" : \"Num\" , \"label-name\" : \"{0} ({1})\" }}", _statType.ToString(), this._dgView.Rows.Count));
                // The first ten rows in table order are taken and only then sorted by their first
                // column, descending, so rows after the tenth never appear in the file.
                List<DataRow> rows = this._dgView.Select().Take(10).OrderByDescending(a => a[0]).ToList();
                foreach (DataRow row in rows)
                {
                    name = row[0].ToString();
                    // alreadyAdded starts true and is never cleared, so a comma is written before
                    // every row object; the first comma separates the first row from the header
                    // object.
                    if (!alreadyAdded)
                        alreadyAdded = true;
                    else
                        stream.Write(",");

                    // Quotes and backslashes in names are escaped so the output stays valid JSON.
                    stream.Write(String.Format("{{ \"label-name\" : \"{0}\" }}", name.Replace("\\", "\\\\").Replace("\"", "\\\"")));
                }
                stream.Write("]");
                // Closing the writer flushes the remaining text to the file.
                stream.Close();
                
                MessageBox.Show("Stats saved", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Mails the chart as an image to the typed address, as the other statistics forms do.
        /// </summary>
        private void btnEmail_Click(object c, EventArgs e)
        {
            btnEmail.Enabled = false;
            // The image is written to graph.png in the application folder, replacing any earlier
            // export, and that path is passed to Mail.Send.
            string path = Tools.AppPath + @"\graph.png";
            chartControl1.ExportToImage(path, System.Drawing.Imaging.ImageFormat.Png);

            Mail.Send(txtEmail.Text, "", Resources.strGraphTitle, Resources.strGraphBody, path, null, null);

            // The button is re-enabled only after Mail.Send returns; if the export or the send
            // throws, the button stays disabled.
            btnEmail.Enabled = true;
        }
        #endregion

        # region Protected Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}

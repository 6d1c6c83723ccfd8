/*
 * Shows a chart beside three grids and lets the user email the chart or save it as a bitmap. The
 * constructor binds each grid to one of the passed tables and keeps the passed series and average
 * counts. Both button handlers read only chartControl1 and what the user typed or picked. Emailing
 * writes a PNG under the application path and hands it to Mail.Send. Saving asks for a file name
 * through a dialog and writes a BMP.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace Reports {
    public partial class frmStatChartTable2:DevExpress.XtraEditors.XtraForm {
        Series[]	_series;
        /// <summary>
        /// Needs at least three tables: index 0 feeds gcFirstOp, 1 feeds gcSecondOp and 2 feeds
        /// gcThirdOp, so a shorter array makes the constructor throw IndexOutOfRangeException.
        /// </summary>
        DataTable[]	_dgView;
        float[]		_averageCount;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RangeControl rangeControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraGrid.GridControl gcThirdOp;
        private DevExpress.XtraGrid.Views.Grid.GridView gvThirdOp;
        private DevExpress.XtraGrid.GridControl gcSecondOp;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSecondOp;
        private DevExpress.XtraGrid.GridControl gcFirstOp;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFirstOp;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup grpStatTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSaveToFile;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Xpo.XPView xpvAction;
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPView xpvAction2;
        private DevExpress.Xpo.XPView xpvAction3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn possessiontime;
        private DevExpress.XtraGrid.Columns.GridColumn processedtime;
        private DevExpress.XtraGrid.Columns.GridColumn possessiontime3;
        private DevExpress.XtraGrid.Columns.GridColumn processedtime3;
        private DevExpress.XtraGrid.Columns.GridColumn possessiontime2;
        private DevExpress.XtraGrid.Columns.GridColumn processedtime2;

        /// <summary>
        /// InitializeComponent has to run first because it creates the grid controls bound below;
        /// the grids then show the caller's DataTable instances directly.
        /// </summary>
        public frmStatChartTable2( Series[] series,DataTable[] dgView,float[] averageCount ) {
            InitializeComponent();
            _series	= series;
            _dgView	= dgView;
            _averageCount = averageCount;
            gcThirdOp.DataSource = _dgView[2];
            gcSecondOp.DataSource = _dgView[1];
            gcFirstOp.DataSource = _dgView[0];
        }

        #region Events

        private void btnEmail_Click( object sender, EventArgs e ) {
            // The button stays disabled while the chart is exported and mailed, and is enabled
            // again after Mail.Send returns.
            btnEmail.Enabled = false;
            // Every send reuses the same graph.png name in the application folder.
            string Path = Tools.AppPath + @"\graph.png";
            chartControl1.ExportToImage( Path,ImageFormat.Png );

            // The typed address, the resource title and body and the exported path go to
            // Mail.Send, with an empty string and two nulls for the remaining arguments.
            Mail.Send( txtEmail.Text, "", Resources.strGraphTitle, Resources.strGraphBody, Path, null, null );

            btnEmail.Enabled = true;
        }

        private void btnSaveToFile_Click( object sender, EventArgs e ) {
            SaveFileDialog sfdPath	= new SaveFileDialog();
            sfdPath.Title			= Resources.sStatisticTitle;
            // The filter has two entries, and FilterIndex is 1-based, so 1 preselects the *.bmp
            // entry.
            sfdPath.Filter			= Resources.sSelectType + " *.bmp|*.bmp|All files(*.*)|*.*";
            sfdPath.FilterIndex		= 1;
            sfdPath.OverwritePrompt	= true;
            if( sfdPath.ShowDialog()==DialogResult.OK ) {
                string	sFilePath = sfdPath.FileName;
                // The test is case-sensitive on the last four characters: 'chart' becomes
                // 'chart.bmp', and 'chart.BMP' becomes 'chart.BMP.bmp'.
                if( sFilePath.Substring( sFilePath.Length-4,4 )!=".bmp" )
                    sFilePath += ".bmp";
                this.chartControl1.ExportToImage( sFilePath,ImageFormat.Bmp );
            }
        }

        #endregion

        /// <summary>
        /// Disposes designer components only on an explicit Dispose call, not from the finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components!=null )
                components.Dispose();
            base.Dispose( disposing );
        }
    }
}

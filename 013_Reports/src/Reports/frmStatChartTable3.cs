/*
 * Shows statistics in a grid next to a chart, built either from a prepared StatDataObject or from
 * criteria queried through the XPO session. The criteria constructor picks its data source by
 * tStats. StatSamples queries EventLog and the default case queries Transactions, both through
 * session.GetObjectsGraphAndStat. StatEvents builds a grouped XPView that counts events per alarm,
 * alarm type, line and receiver. Both constructors number grid rows through the same indicator
 * handler, and the email and save handlers export chartControl1 after deleting any file already at
 * the target path.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace Reports {
    public partial class frmStatChartTable3:DevExpress.XtraEditors.XtraForm {
       /// <summary>
       /// Set by the criteria constructor; in the StatEvents branch it becomes the XPView's Filter.
       /// </summary>
       CriteriaOperator			criteria;
		tStats			tStats;
		int				graphType;
		int				graphRepresentation;
		tGraphXDistribution	distribution;
		/// <summary>
		/// Set only by the StatDataObject constructor; the criteria constructor passes its
		/// DateTimeObject straight to the query instead.
		/// </summary>
		DateTime		dtFrom,dtTo;
		Series			series1;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.SimpleButton btnEmail;
		private DevExpress.XtraGrid.GridControl gcStats;
		private DevExpress.XtraGrid.Views.Grid.GridView gvStats;
		private DevExpress.XtraGrid.Columns.GridColumn colAlarm;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraGrid.Columns.GridColumn colreceiverline;
		private DevExpress.Xpo.XPView xpvEvents;
		private DevExpress.Xpo.Session session;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.RangeControl rangeControl1;
		private DevExpress.XtraCharts.ChartControl chartControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		/// <summary>
		/// Binds the caller's prebuilt table as it is, so no session query runs on this path.
		/// </summary>
		public frmStatChartTable3( StatDataObject stO , string xTitle , string yTitle ) {
			InitializeComponent();
		
			tStats=stO.tStats;
			dtFrom=stO.dtFrom;
			dtTo=stO.dtTo;
			gcStats.DataSource = stO.dtTable;
			
			gvStats.CustomDrawRowIndicator +=  new RowIndicatorCustomDrawEventHandler(gvStats_CustomDrawRowIndicator);
		}

		public frmStatChartTable3( CriteriaOperator _criteria,tStats _tStats,int _graphType,int _graphRepresentation,tGraphXDistribution _distribution,DateTimeObject _dateTimeObject ) {
			InitializeComponent();

			gvStats.OptionsSelection.MultiSelect						= false;
			gvStats.OptionsView.ShowIndicator							= false;
			gvStats.OptionsView.RowAutoHeight							= true;
			gvStats.RowHeightAutoAdjustDelay							= 100;
			gvStats.OptionsPrint.EnableAppearanceEvenRow				= true;
			gvStats.OptionsPrint.EnableAppearanceOddRow					= true;
			gvStats.OptionsBehavior.AllowIncrementalSearch				= true;
			gvStats.OptionsView.ShowFooter								= false;
			gvStats.OptionsView.ShowGroupPanel							= false;
			gvStats.OptionsView.RowAutoHeight							= true;
			gvStats.OptionsView.VerticalScrollVisibility				= DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
			gvStats.GroupRowHeight										= 16;
			gvStats.OptionsBehavior.AllowIncrementalSearch				= true;
			gvStats.OptionsBehavior.AutoPopulateColumns					= true;
			gvStats.OptionsView.RowAutoHeight							= true;
			gvStats.RowHeightAutoAdjustDelay							= 100;
			// Later assignments override earlier ones, so AutoPopulateColumns ends up false here
			// and only the StatEvents branch sets it true again.
			gvStats.OptionsBehavior.AutoPopulateColumns					= false;
			criteria	= _criteria;
			tStats		= _tStats;
			graphType	= _graphType;
			graphRepresentation = _graphRepresentation;
			distribution = _distribution;
   
			
			// Any tStats value other than StatSamples and StatEvents falls to the default branch
			// and queries Transactions.
			switch( tStats ) {				
				case tStats.StatSamples :
					gcStats.DataSource = session.GetObjectsGraphAndStat(session.GetClassInfo(typeof(EventLog)),criteria,_dateTimeObject,distribution,false);
					break;
				case tStats.StatEvents:
					// The constructor's grouped "Events" property and the four properties added
					// below define the view.
					xpvEvents = new XPView(session,typeof(EventLog),new ViewProperty("Events",SortDirection.Descending,"Alarm.Name",true,true));
     
					// The filter is set before the extra properties are added and before the grid
					// binds the view.
					xpvEvents.Filter = criteria;
					
					// Count aggregates CreationTime within each group, which gives one row per
					// combination of alarm name, alarm type, receiver line and receiver ID; for
					// example, 12 matching events of one alarm from one receiver give a row with
					// Count 12.
					ViewProperty count						= xpvEvents.Properties.Add();
					count.Name								= "Count";
					count.Aggregate							= Aggregate.Count;
					count.PropertyName						= "CreationTime";
					
					ViewProperty TestAlarm					= xpvEvents.Properties.Add();
					TestAlarm.Name							= "TestAlarm";
					TestAlarm.PropertyName					= "Alarm.Type";
					TestAlarm.Group							= true;
					
					ViewProperty	line					= xpvEvents.Properties.Add();
					line.Name								= "Line";
					line.PropertyName						= "Receiver.Line";
					line.Group								= true;
					
					ViewProperty	receiver				= xpvEvents.Properties.Add();
					receiver.Name							= "Receiver";
					receiver.PropertyName					= "Receiver.ID";																		
					receiver.Group							= true;
		
					// BeginInit and EndInit bracket the view, source and option changes so the
					// grid applies them together, and with AutoPopulateColumns on it builds
					// read-only columns from the view's properties.
					this.gcStats.MainView=this.gvStats;
					this.gcStats.BeginInit();
					this.gcStats.DataSource = xpvEvents;
					gvStats.OptionsBehavior.ReadOnly = true;
					gvStats.OptionsBehavior.AutoPopulateColumns=true;
					gcStats.EndInit();

					break;
				default:
		 
					gcStats.DataSource = session.GetObjectsGraphAndStat(session.GetClassInfo(typeof(Transactions)),criteria,_dateTimeObject,distribution,false);
					break;
			}

			// Attached after every branch, so rows are numbered whichever data source was chosen.
			gvStats.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gvStats_CustomDrawRowIndicator);
		}

		#region Events

		private void btnEmail_Click( object sender,EventArgs e ) {
            btnEmail.Enabled = false;
			// Same fixed file name in the application folder on every send from this form.
			string path = Tools.AppPath+@"\graph.png";
			if (File.Exists(path)) File.Delete(path); //on efface d'abord le fichier s'il existe
			chartControl1.ExportToImage( path,ImageFormat.Png );

			// The exported PNG path is handed to Mail.Send along with the typed address and the
			// resource title and body.
			Mail.Send(txtEmail.Text,"",Resources.strGraphTitle,Resources.strGraphBody,path,null,null);
                       
            btnEmail.Enabled = true;
		}

		private void btnSave_Click( object sender,EventArgs e ) {
			SaveFileDialog sfdPath = new SaveFileDialog();
			sfdPath.Title=Resources.sStatisticTitle;
			sfdPath.Filter = Resources.sSelectType + " *.bmp|*.bmp|All files(*.*)|*.*";
			sfdPath.FilterIndex = 1;  
			sfdPath.OverwritePrompt = true;
			if( sfdPath.ShowDialog()==DialogResult.OK ) {
				String sFilePath;
				sFilePath = sfdPath.FileName;
				// Case-sensitive check of the last four characters, so 'stats.BMP' is saved as
				// 'stats.BMP.bmp'.
				if ( sFilePath.Substring( sFilePath.Length-4,4 ) != ".bmp")
					sFilePath = sFilePath + ".bmp";
							


				if (File.Exists(sFilePath)) File.Delete(sFilePath); //on efface d'abord le fichier s'il existe
				// The format is fixed to BMP, whatever extension the name ends with.
				this.chartControl1.ExportToImage( sFilePath,ImageFormat.Bmp );

			}

		}

		#endregion

		/// <summary>
		/// Replaces the indicator text with a 1-based number: RowHandle 0 shows '1' and RowHandle 4
		/// shows '5'.
		/// </summary>
		private void gvStats_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			e.Info.DisplayText = (e.RowHandle + 1).ToString();
			
			// Draws the indicator cell with the new text through the supplied painter.
			e.Painter.DrawObject(e.Info);
		}

		/// <summary>
		/// Disposes designer components only on an explicit Dispose call, then lets the base form
		/// clean up.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components!=null )
				components.Dispose();
			base.Dispose( disposing );
		}
    }
}

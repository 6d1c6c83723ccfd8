/*
 * Defines a printable report of manual events whose rows come from an XPO view. The constructor
 * builds the components and then gives the view its own unit of work over the supplied data layer.
 * After that, callers can narrow the rows with SetCriteria or SetFilter and set the date-range
 * caption with SetDateRange before the report is generated.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

namespace Reports
{
	public class rptManual : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.CalculatedField DateTime;

		private DevExpress.Xpo.Session session;

		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.Xpo.XPView xpvManualEvent;
		private DevExpress.XtraReports.UI.XRLabel lblDescription;
		private DevExpress.XtraReports.UI.XRLabel lblPartition;
		private DevExpress.XtraReports.UI.XRLabel lblAccount;
		private DevExpress.XtraReports.UI.XRLabel lblAlarm;
		private DevExpress.XtraReports.UI.XRLabel lblArrival;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		private DevExpress.XtraReports.UI.XRLabel lblDateRange;
		private DevExpress.XtraReports.UI.XRLabel lblDateTime;
		private DevExpress.XtraReports.UI.XRLabel lblSorting;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell cellArrival;
		private DevExpress.XtraReports.UI.XRTableCell cellAlarm;
		private DevExpress.XtraReports.UI.XRTableCell cellAccount;
		private DevExpress.XtraReports.UI.XRTableCell cellPartition;
		private DevExpress.XtraReports.UI.XRTableCell cellDescription;
		private DevExpress.XtraReports.UI.XRPageInfo lblPageNumber;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		
		private System.ComponentModel.IContainer components = null;

		public rptManual(DevExpress.Xpo.IDataLayer dataLayer)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // InitializeComponent must run first because it creates xpvManualEvent; assigning the
            // session before that would throw a null reference.
            xpvManualEvent.Session = new UnitOfWork(dataLayer);
		}

		public void SetCriteria(DevExpress.Data.Filtering.CriteriaOperator c)
		{
			// Criteria is the condition XPO sends to the data store when loading, so each call
			// replaces any earlier condition rather than combining with it.
			xpvManualEvent.Criteria = c;
		}

		public void SetFilter(DevExpress.Data.Filtering.CriteriaOperator c)
		{
			// Filter is applied by XPO to rows already loaded, on top of Criteria.
			xpvManualEvent.Filter = c;
		}

		public ArrayList GetAccounts()
		{
			// Returns a new, empty list on every call.
			return new ArrayList();
		}

		public void SetDateRange(string range)
		{
			// The string is shown exactly as passed, so the caller is responsible for formatting
			// the dates.
			lblDateRange.Text = range;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When called from a finalizer (disposing false), managed components are left alone
			// and only the base cleanup runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.xpvManualEvent = new DevExpress.Xpo.XPView();
			this.lblDateRange = new DevExpress.XtraReports.UI.XRLabel();
			this.xpvManualEvent.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoEvent);
			this.xpvManualEvent.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
				new DevExpress.Xpo.ViewProperty("Arrival", DevExpress.Xpo.SortDirection.Ascending, "[receptiontime]", false, true),
				new DevExpress.Xpo.ViewProperty("Alarm", DevExpress.Xpo.SortDirection.None, "[originalcode]", false, true),
				new DevExpress.Xpo.ViewProperty("Account", DevExpress.Xpo.SortDirection.None, "[matchedaccount]", false, true),
				new DevExpress.Xpo.ViewProperty("Partition", DevExpress.Xpo.SortDirection.None, "[matchedpartition]", false, true),
				new DevExpress.Xpo.ViewProperty("Description", DevExpress.Xpo.SortDirection.None, "[description]", false, true)});
			this.DataSource = this.xpvManualEvent;
		}

        #endregion
    }
}

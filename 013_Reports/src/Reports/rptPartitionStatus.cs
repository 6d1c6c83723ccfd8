/*
 * Defines a printable report of partition status drawn from an XPO collection. The constructor
 * binds the collection to a new unit of work over the given data layer. SetCriteria and SetFilter
 * restrict which partitions load or display. Two value converters turn the raw account and
 * partition numbers into uppercase hexadecimal text for display.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

namespace Reports
{
	public class rptPartitionStatus : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.CalculatedField DateTime;
		private DevExpress.XtraReports.UI.XRPanel xrPanel1;

		private DevExpress.Xpo.Session session;

		private DevExpress.Xpo.XPCollection xpcPartitionStatus;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.CalculatedField OwnerName;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.CalculatedField isArmed;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel lblSorting;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		private DevExpress.XtraReports.UI.XRPageInfo lblPageNumber;
		private DevExpress.XtraReports.UI.XRLabel lblDateTime;
		private DevExpress.XtraReports.UI.CalculatedField HexAccount;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.CalculatedField HexPartition;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		
		private System.ComponentModel.IContainer components = null;

		public rptPartitionStatus(DevExpress.Xpo.IDataLayer dataLayer)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The collection is created in InitializeComponent, so this assignment only works
            // after that call.
            xpcPartitionStatus.Session = new UnitOfWork(dataLayer);
		}

		public void SetCriteria(DevExpress.Data.Filtering.CriteriaOperator c)
		{
			// Replaces the load-time condition sent to the data store; it is not merged with an
			// earlier one.
			xpcPartitionStatus.Criteria = c;	
		}

		public void SetFilter(DevExpress.Data.Filtering.CriteriaOperator c)
		{
			// Narrows the objects already loaded, in addition to Criteria.
			xpcPartitionStatus.Filter = c;	
		}

		public ArrayList GetAccounts()
		{
			// Always returns a fresh, empty list.
			return new ArrayList();
		}

		/// <summary>
		/// Its signature matches a calculated field's GetValue event, where e.Value arrives holding
		/// the raw field value and leaves holding the text to print.
		/// </summary>
		private void OnConvertAccount(object c, DevExpress.XtraReports.UI.GetValueEventArgs e)
		{
			// Unboxing requires a boxed ushort exactly: a null value or any other numeric type
			// throws. The format has no padding, so 4660 prints as "1234" and 10 prints as "A".
			e.Value = ((ushort)e.Value).ToString("X");
		}

		private void OnConvertPartition(object c, DevExpress.XtraReports.UI.GetValueEventArgs e)
		{
			// The value must be a boxed byte, or the unboxing throws. For example, 15 prints as
			// "F" and 16 as "10".
			e.Value = ((byte)e.Value).ToString("X");
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container holds the components created in InitializeComponent, and disposing it
			// releases them together.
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
			this.xpcPartitionStatus = new DevExpress.Xpo.XPCollection();
			this.xpcPartitionStatus.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoPartition);
			this.DataSource = this.xpcPartitionStatus;
		}

        #endregion
    }
}

/*
 * Prints Gateway records as the partition and gateway status report, loaded through an
 * XPCollection on a session over the caller's data layer. Two label handlers replace their value
 * with DISABLED whenever Connect.IsOn is false. Those labels therefore depend on that shared flag
 * at print time rather than on the row being printed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo.DB;

namespace Reports
{
    public partial class rptPartitionStatus : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private CalculatedField calculatedField1;
        private XRPanel xrPanel1;
        private Session session1;
        private XPCollection xpCollection1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private CalculatedField calculatedField2;
        private XRLabel xrLabel12;
        private CalculatedField calculatedField3;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel15;
        private CalculatedField calculatedField4;
        private XRLine xrLine1;
        private CalculatedField calculatedField5;
        private GroupHeaderBand GroupHeader1;

        public rptPartitionStatus(IDataLayer dataLayer)
        {
            InitializeComponent();

            // An exception while creating the session or collection is passed on to the caller,
            // so the constructor does not return a report without data.
            try
            {
                this.session1 = new Session(dataLayer);
                this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.session1, typeof(Gateway));
            }
            catch (Exception e) { throw; }
        }

        /// <summary>
        /// Criteria is applied in the query to the data store, so it limits which Gateway rows are
        /// loaded.
        /// </summary>
        public void SetCriteria(CriteriaOperator c)
        {
            xpCollection1.Criteria = c;
        }

        /// <summary>
        /// Filter is applied to Gateway objects already loaded, without a new query.
        /// </summary>
        public void SetFilter(CriteriaOperator c)
        {
            xpCollection1.Filter = c;
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        public ArrayList GetAccounts()
        {
            return null;
        }

        /// <summary>
        /// When Connect.IsOn is false, every row's value becomes DISABLED. When it is true, the
        /// bound value is printed unchanged.
        /// </summary>
        private void xrLabel13_GetValue(object sender, GetValueEventArgs e)
        {
            if (!Connect.IsOn) e.Value = "DISABLED";
        }

        /// <summary>
        /// Same rule as xrLabel13: DISABLED while Connect.IsOn is false, otherwise the bound value.
        /// </summary>
        private void xrLabel16_GetValue(object sender, GetValueEventArgs e)
        {
            if (!Connect.IsOn) e.Value = "DISABLED";
        }
    }
}

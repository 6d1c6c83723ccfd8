/*
 * Lists processed events through an XPView whose columns come from the stored event fields. The
 * action and creation times are shifted by each row's own Manual.TimeZone offset. The
 * parameterless constructor runs only InitializeComponent, while the data-layer constructor also
 * builds a new session and view and defines the columns. SetCriteria and SetFilter act on
 * whichever xpView1 the constructor left in place.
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
    public partial class rptProcessed : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private CalculatedField calculatedField1;
        private Session session1;
        private CalculatedField calculatedField2;
        private PageHeaderBand PageHeader;
        private XPView xpView1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private CalculatedField calculatedField3;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRShape xrShape1;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;

        /// <summary>
        /// Runs only the designer setup; no session is bound to a data layer and no view columns
        /// are defined here.
        /// </summary>
        public rptProcessed()
        {
            InitializeComponent();
        }

        public rptProcessed(IDataLayer dataLayer)
        {
            InitializeComponent();

            // Failures while building the session or view are caught, and their text is written to
            // ExceptionDebug.txt in the data path, replacing earlier contents. Construction
            // completes either way.
            try
            {
                // The session over the caller's data layer replaces the designer one, and the view
                // is built on it, so later criteria and filters query that database.
                this.session1 = new Session(dataLayer);
                this.xpView1 = new DevExpress.Xpo.XPView(this.session1);
                // Both calculated fields use GetAccounts, which returns null on every call.
                this.calculatedField1.Expression = "GetAccounts()";
                this.calculatedField2.Expression = "GetAccounts()";
                // Action and Created are shifted per row by the related Manual record's TimeZone
                // hours. For example, an Action of 20:30 with TimeZone -6 prints as 14:30, and
                // with TimeZone 2 it prints as 22:30. Alias passes Manual.AlarmCode, plus Device
                // when DeviceCode equals ipBarrera and System for any other code.
                xpView1.Properties.AddRange(new ViewProperty[] {
                    new ViewProperty("Operator", SortDirection.None,
                        "[Operator]", false, false),
                    new ViewProperty("Action", SortDirection.None,
                        "AddHours([Action], [Manual].TimeZone)", false, false),
                    new ViewProperty("Created", SortDirection.None,
                        "AddHours([Created], [Manual].TimeZone)", false, false),
                    new ViewProperty("Name", SortDirection.None,
                        "[PartitionName]", false, false),
                    new ViewProperty("EventType", SortDirection.None, "[EventType]" ,
                        false, false),
                    new ViewProperty("Account", SortDirection.None, "[Account]",
                        false, false),
                    new ViewProperty("AlarmName", SortDirection.None, "Alarms.GetEventLogName([DeviceCode])",
                        false, false),
                    new ViewProperty("Alias", SortDirection.None,
                        "Alarms.GetCompanyCode(Manual.AlarmCode, Case [DeviceCode] When 'ipBarrera' Then 'Device' Else 'System' End)",
                        false, false)});
            }
            catch (Exception e)
            {
                // Database error.
                System.IO.File.WriteAllText(Settings.GetDataPath() + "\\ExceptionDebug.txt", e.ToString());
            }
        }

        /// <summary>
        /// Criteria becomes part of the query to the data store and limits which rows the view
        /// loads.
        /// </summary>
        public void SetCriteria(CriteriaOperator c)
        {
            xpView1.Criteria = c;
        }

        /// <summary>
        /// Filter narrows rows already loaded into the view, without changing the query.
        /// </summary>
        public void SetFilter(CriteriaOperator c)
        {
            xpView1.Filter = c;
        }

        /// <summary>
        /// Returns null on every call; calculatedField1 and calculatedField2 name this method in
        /// their expressions.
        /// </summary>
        public ArrayList GetAccounts()
        {
            return null;
        }

        /// <summary>
        /// The range argument is not read, so calling this leaves the view and its rows unchanged.
        /// </summary>
        public void SetDateRange(string range)
        {
        }
    }
}

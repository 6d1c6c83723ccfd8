/*
 * Lists operator manual actions from ManualLog through an XPView built on a session over the
 * caller's data layer. Most columns are resolved by Alarms helper functions keyed on the device
 * code, and only the operator is read as stored. SetCriteria and SetFilter narrow the rows once
 * the constructor has replaced the designer's view.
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
    public partial class rptManual : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private CalculatedField calculatedField1;
        private Session session1;
        private PageHeaderBand PageHeader;
        private XPView xpView1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRPageInfo xrPageInfo1;
        private XRControlStyle xrControlStyle1;

        public rptManual(IDataLayer dataLayer)
        {
            InitializeComponent();

            // Exceptions while creating the session or view are caught, and their text is written
            // to ExceptionDebug.txt in the data path, overwriting that file. The report is still
            // constructed.
            try
            {
                this.session1 = new Session(dataLayer);
                this.xpView1 = new DevExpress.Xpo.XPView(this.session1);
                // Alias, AlarmName, Name and EventType all derive from DeviceCode, with Alias also
                // taking Account and Name also taking Source. So two rows with the same device
                // code always get the same alarm name and event type.
                xpView1.Properties.AddRange(new ViewProperty[] {
                    new ViewProperty("Alias", SortDirection.None,
                        "Alarms.GetCompanyCode(ManualLog.DeviceCode, ManualLog.Account)", false, false),
                    new ViewProperty("AlarmName", SortDirection.None, "Alarms.GetEventLogName(ManualLog.DeviceCode)", false, false),
                    new ViewProperty("Name", SortDirection.None,
                        "Alarms.GetIPAlarmPointNameSource(ManualLog.DeviceCode, ManualLog.Source)", false, false),
                    new ViewProperty("EventType", SortDirection.None,
                        "Alarms.GetEventLogType(ManualLog.DeviceCode)", false, false),
                    new ViewProperty("Operator", SortDirection.None, "[Operator]", false, false),
                        });
                this.calculatedField1.Expression = "GetAccounts()";
            }
            catch (Exception e)
            {
                // Database error.
                System.IO.File.WriteAllText(Settings.GetDataPath() + "\\ExceptionDebug.txt", e.ToString());
            }
        }

        /// <summary>
        /// Criteria goes into the query sent to the data store and limits which ManualLog rows are
        /// loaded.
        /// </summary>
        public void SetCriteria(CriteriaOperator c)
        {
            xpView1.Criteria = c;
        }

        /// <summary>
        /// Filter narrows rows already loaded into the view.
        /// </summary>
        public void SetFilter(CriteriaOperator c)
        {
            xpView1.Filter = c;
        }

        /// <summary>
        /// Returns null on every call; calculatedField1's expression names this method.
        /// </summary>
        public ArrayList GetAccounts()
        {
            return null;
        }

        /// <summary>
        /// The range argument is not read, so the report's rows are unchanged by this call.
        /// </summary>
        public void SetDateRange(string range)
        {
        }
    }
}

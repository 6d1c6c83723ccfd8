/*
 * Prints Alarm records loaded through an XPO session on the data layer passed to the constructor,
 * arranged under several group headers. The constructor replaces the session and collection that
 * InitializeComponent creates, so SetCriteria and SetFilter act on the new collection and belong
 * after construction. Several label GetValue handlers turn the raw bound value into a readable
 * alarm, zone or account name through the Alarms helpers before the label prints it.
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
    public partial class rptAlarmCodes : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private CalculatedField calculatedField1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private Session session1;
        private XPCollection xpCollection1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private GroupHeaderBand GroupHeader2;
        private FormattingRule formattingRule1;
        private XRLabel xrLabel17;
        private CalculatedField calculatedField7;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel18;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel19;
        private XRLine xrLine1;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRShape xrShape1;
        private FormattingRule formattingRule2;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private CalculatedField calculatedField8;
        private XRLabel xrLabel24;
        private GroupHeaderBand GroupHeader5;
        private CalculatedField calculatedField9;
        private CalculatedField calculatedField10;
        private GroupHeaderBand GroupHeader6;
        private GroupHeaderBand GroupHeader7;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private FormattingRule formattingRule3;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;

        public rptAlarmCodes(IDataLayer dataLayer)
        {
            InitializeComponent();

            // Any exception while building the session or collection is caught, and its full text
            // is written to ExceptionDebug.txt in the data path, overwriting what was there
            // before. The constructor still returns normally, so the report object exists even
            // when the database could not be reached.
            try
            {
                // The new Session is bound to the caller's data layer, so the report reads
                // whatever database the caller connected to. The collection is then rebuilt on
                // that session for the Alarm type.
                this.session1 = new Session(dataLayer);
                this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.session1, typeof(Alarm));
                // Both calculated fields get the same expression, and GetAccounts below returns
                // null on every call.
                this.calculatedField1.Expression = "GetAccounts()";
                this.calculatedField7.Expression = "GetAccounts()";
            }
            catch (Exception e)
            {
                // Database error.
                System.IO.File.WriteAllText(Settings.GetDataPath() + "\\ExceptionDebug.txt", e.ToString());
            }
        }

        /// <summary>
        /// XPO applies Criteria in the query sent to the data store, so it decides which Alarm rows
        /// are loaded at all.
        /// </summary>
        public void SetCriteria(CriteriaOperator c)
        {
            xpCollection1.Criteria = c;
        }

        /// <summary>
        /// XPO applies Filter to objects that are already loaded, so it narrows what the report
        /// shows without changing the query.
        /// </summary>
        public void SetFilter(CriteriaOperator c)
        {
            xpCollection1.Filter = c;
        }

        /// <summary>
        /// Returns null on every call; the calculated fields whose expression is GetAccounts()
        /// refer to this name.
        /// </summary>
        public ArrayList GetAccounts()
        {
            return null;
        }

        /// <summary>
        /// Replaces the bound alarm value with the name that Alarms.GetAlarmName returns for its
        /// string form. A null bound value throws at ToString.
        /// </summary>
        private void xrLabel1_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetAlarmName(e.Value.ToString());
        }

        /// <summary>
        /// Same alarm-name lookup as xrLabel1, used for a second label.
        /// </summary>
        private void xrLabel6_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetAlarmName(e.Value.ToString());
        }

        /// <summary>
        /// The bound value must be an Account object: its string form goes to GetAccountName and
        /// the cast reads AccountNumber. The result is text such as "Main Office - 1042". Any other
        /// type throws InvalidCastException.
        /// </summary>
        private void xrLabel16_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetAccountName(e.Value.ToString())
                + " - " + ((Account)e.Value).AccountNumber;
        }

        /// <summary>
        /// Same account formatting as xrLabel16, used for another label.
        /// </summary>
        private void xrLabel7_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetAccountName(e.Value.ToString())
                + " - " + ((Account)e.Value).AccountNumber;
        }

        /// <summary>
        /// Replaces the bound value with the zone name that Alarms.GetZoneName returns for its
        /// string form.
        /// </summary>
        private void xrLabel14_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetZoneName(e.Value.ToString());
        }

        /// <summary>
        /// Same zone-name lookup as xrLabel14.
        /// </summary>
        private void xrLabel8_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            e.Value = Alarms.GetZoneName(e.Value.ToString());
        }
    }
}

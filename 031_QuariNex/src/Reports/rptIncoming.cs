/*
 * Lists incoming signal log entries through an XPView whose columns are expressions over SIALog
 * fields rather than raw stored values. The constructor builds the view on a session over the
 * caller's data layer and defines five columns. Alias and the event code come from Alarms helper
 * functions, the account comes from a helper as well, the message is read as stored, and the
 * creation time is shifted by a fixed number of hours. SetCriteria and SetFilter then narrow that
 * view's rows, so they belong after construction.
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
    public partial class rptIncoming : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private CalculatedField calculatedField1;
        private Session session1;
        private PageHeaderBand PageHeader;
        private XPView xpView1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRControlStyle xrControlStyle1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRTableCell xrTableCell46;
        private XRLabel xrLabel10;

        public rptIncoming(IDataLayer dataLayer)
        {
            InitializeComponent();

            // Any failure while building the session or view is caught, and its text is written to
            // ExceptionDebug.txt in the data path, replacing earlier contents. Construction still
            // completes.
            try
            {
                // The session and view are created after InitializeComponent, so they use the
                // caller's data layer, and SetCriteria and SetFilter act on this view.
                this.session1 = new Session(dataLayer);
                this.xpView1 = new DevExpress.Xpo.XPView(this.session1);
                // Each ViewProperty names a column the report's controls bind to (Alias, Account,
                // Created, Message, AlarmCode) and gives the expression that produces it, with no
                // sorting applied by the view. Created is moved back five hours by AddHours with
                // -5: a row stored at 14:00 shows as 09:00, and one stored at 03:00 shows as 22:00
                // on the previous day.
                xpView1.Properties.AddRange(new ViewProperty[] {
                    new ViewProperty("Alias", SortDirection.None,
                        "Alarms.GetCompanyCode(SIALog.AlarmCode, SIALog.Account)", false, false),
                    new ViewProperty("Account", SortDirection.None,
                        "Alarms.GetsSIAAccount(SIALog.Account)", false, false),
                    new ViewProperty("Created", SortDirection.None, "AddHours([Created], -5)",
                        false, false),
                    new ViewProperty("Message", SortDirection.None, "[Message]", false, false),
                    new ViewProperty("AlarmCode", SortDirection.None,
                        "Alarms.GetSIAEventCode(SIALog.AlarmCode)", false, false)});
                // The calculated field calls GetAccounts, which returns null on every call.
                this.calculatedField1.Expression = "GetAccounts()";
            }
            catch (Exception e)
            {
                // Database error.
                System.IO.File.WriteAllText(Settings.GetDataPath() + "\\ExceptionDebug.txt", e.ToString());
            }
        }

        /// <summary>
        /// Criteria is applied in the query XPO sends to the data store, so it limits which log
        /// rows the view loads.
        /// </summary>
        public void SetCriteria(CriteriaOperator c)
        {
            xpView1.Criteria = c;
        }

        /// <summary>
        /// Filter is applied to rows already loaded into the view, narrowing the printed list
        /// without changing the query.
        /// </summary>
        public void SetFilter(CriteriaOperator c)
        {
            xpView1.Filter = c;
        }

        /// <summary>
        /// Returns null on every call; calculatedField1's expression refers to this name.
        /// </summary>
        public ArrayList GetAccounts()
        {
            return null;
        }

        /// <summary>
        /// The range argument is never read, so calling this leaves the view's criteria, filter and
        /// rows unchanged.
        /// </summary>
        public void SetDateRange(string range)
        {
        }
    }
}

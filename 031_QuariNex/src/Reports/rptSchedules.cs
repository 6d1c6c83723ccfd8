/*
 * Fills a typed dataset with one row per schedule and prints it through XtraReports. The
 * constructor gives the report its own XPO Session over the caller's data layer, prepares the
 * dataset, binds the separator line to each row's Line value and makes the dataset the report's
 * data source. Callers then add rows with PopulateDSLeft or PopulateDSRight. Both write the same
 * columns, into the left or the right table, and advance a line counter shared through a ref
 * parameter, so rows from many calls are numbered in order.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuariNex.XpoData.Elnenix;
namespace Reports {
    public class rptSchedules : XtraReport {
        private IContainer components = null;
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        /// <summary>
        /// Created in the constructor from the supplied data layer, so everything this report loads
        /// belongs to a session of its own rather than to the caller's.
        /// </summary>
        private DevExpress.Xpo.Session session;
        private FormattingRule formattingRule;
        private PageHeaderBand pageHeaderBand;
        private XRControlStyle controlStyle;
        private XRLabel styleLabel;
        private XRPageInfo pageInfo;
        private XRLabel pageLabel;
        private XPCollection leftCollection;
        private XPCollection rightCollection;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private CalculatedField leftPeriodStartField;
        private CalculatedField leftPeriodEndField;
        private XRLabel recordIdLabel;
        private CalculatedField leftFrameStartField;
        private CalculatedField leftFrameEndField;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private CalculatedField rightPeriodStartField;
        private CalculatedField rightPeriodEndField;
        private XRLabel generatedOnLabel;
        private XRLabel titleLabel;
        /// <summary>
        /// Typed dataset holding the DataSetLeft and DataSetRight tables that the Populate methods
        /// append to; it becomes the report's DataSource.
        /// </summary>
        private SchedulesDS schedulesDS;
        private XRTableCell detailCell5;
        private XRLine separatorLine;
        private XRLabel reportTitleLabel;
        private XRLabel accountLabel;
        private GroupHeaderBand groupHeaderBand1;
        private GroupHeaderBand groupHeaderBand2;
        private GroupHeaderBand groupHeaderBand3;
        private CalculatedField extraCalculatedField;

        public rptSchedules(IDataLayer dataLayer) {
            InitializeComponent();
            session = new DevExpress.Xpo.Session(dataLayer);

            CreateDS();

            // A null data source in this binding makes the label read Line from the report's own
            // DataSource, set two lines below, so each printed row shows its line number.
            separatorLine.DataBindings.Add("Text", null, "Line");

            // With constraints off, rows go into either table without key or uniqueness checks, so
            // a repeated DS_ID is not rejected even if the schema declares one.
            schedulesDS.EnforceConstraints = false;
            this.DataSource = schedulesDS;
        }

        public void SetCriteria(CriteriaOperator criteria, bool option) {
        }

        public void SetFilter(CriteriaOperator filter) {
        }

        public void PopulateDSLeft(xpoSchedulesView _schedule, long DS_ID, ref int offset, string alarmString) {
            DataRow dataRow = schedulesDS.DataSetLeft.NewRow();

            dataRow["DS_ID"] = DS_ID;
            dataRow["Line"] = offset;
            // Builds Code|Name and appends a space and the Description when it is not empty: Code
            // A12, Name Depot and Description North gate give A12|Depot North gate. A null
            // Description also passes the test and adds only a trailing space.
            string accountString = _schedule.ScheduleType.Account.Code + "|" + _schedule.ScheduleType.Account.Name;
            if (_schedule.ScheduleType.Account.Description != "")
                accountString = accountString + " " + _schedule.ScheduleType.Account.Description;
            dataRow["Account"] = accountString;
            dataRow["ScheduleName"] = _schedule.ScheduleType.Code + "|" + _schedule.ScheduleType.Description;
            dataRow["ScheduleContent"] = _schedule.ScheduleContent;
            dataRow["StartTime"] = _schedule.StartTime;
            dataRow["EndTime"] = _schedule.EndTime;
            dataRow["Days"] = _schedule.Days.DayNumber;
            // AlarmType and Description both receive the schedule type's Description, while
            // AlarmCode takes the caller's alarmString unchanged.
            dataRow["AlarmType"] = _schedule.ScheduleType.Description;
            dataRow["AlarmCode"] = alarmString;        
            dataRow["Description"] = _schedule.ScheduleType.Description;
            dataRow.BeginEdit();
            dataRow.EndEdit();
            schedulesDS.DataSetLeft.Rows.Add(dataRow);
            offset++;
        }

        /// <summary>
        /// Mirrors PopulateDSLeft column for column but writes to DataSetRight; a column added to
        /// one method needs the same change here so rows in both tables keep the same shape.
        /// </summary>
        public void PopulateDSRight(xpoSchedulesView _schedule, long DS_ID, ref int offset, string alarmString) {
            DataRow dataRow = schedulesDS.DataSetRight.NewRow();

            dataRow["DS_ID"] = DS_ID;
            dataRow["Line"] = offset;
            string accountString = _schedule.ScheduleType.Account.Code + "|" + _schedule.ScheduleType.Account.Name;
            if (_schedule.ScheduleType.Account.Description != "")
                accountString = accountString + " " + _schedule.ScheduleType.Account.Description;
            dataRow["Account"] = accountString;
            dataRow["ScheduleName"] = _schedule.ScheduleType.Code + "|" + _schedule.ScheduleType.Description;
            dataRow["ScheduleContent"] = _schedule.ScheduleContent;
            dataRow["StartTime"] = _schedule.StartTime;
            dataRow["EndTime"] = _schedule.EndTime;
            dataRow["Days"] = _schedule.Days.DayNumber;
            dataRow["AlarmType"] = _schedule.ScheduleType.Description;
            dataRow["AlarmCode"] = alarmString;      
            dataRow["Description"] = _schedule.ScheduleType.Description;
            dataRow.BeginEdit();
            dataRow.EndEdit();
            schedulesDS.DataSetRight.Rows.Add(dataRow);
            offset++;
        }

        public string ConstructAlarmCodeString(long scheduleid) {
            return null;
        }

        public void CreateDS() {
        }

        public ArrayList GetAccounts() {
            return null;
        }

        private void OnPeriodStartGetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e) {
        }

        private void OnPeriodEndGetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e) {
        }

        private void OnFrameStartGetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e) {
        }

        private void OnFrameEndGetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
                if (session != null)
                    session.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
        }
    }
}

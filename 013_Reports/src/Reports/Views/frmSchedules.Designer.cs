using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Reports.Views
{
    public partial class frmSchedules
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sessSchedule = new DevExpress.Xpo.Session(this.components);
            this.xpcSchedule = new DevExpress.Xpo.XPCollection(this.sessSchedule, typeof(ReportSchedule));
            this.xpcTemplate = new DevExpress.Xpo.XPCollection(this.sessSchedule, typeof(ReportTemplate));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.cmbScheduleType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbScheduleTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.tmScheduleTime = new DevExpress.XtraEditors.TimeEdit();
            this.chklstWeekDays = new DevExpress.XtraEditors.CheckedListBoxControl { Height = 60 };
            this.spnDaily = new DevExpress.XtraEditors.SpinEdit();
            this.spnDayMonthly = new DevExpress.XtraEditors.SpinEdit();
            this.chkSendEmail = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Send e-mail" } };
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.chkSendOwner = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Send to owner" } };
            this.chkSendAccount = new DevExpress.XtraEditors.CheckEdit { Properties = { Caption = "Send to account" } };
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarms = new DevExpress.XtraEditors.TextEdit();
            this.treeLstAlarmCode = new DevExpress.XtraTreeList.TreeList { Height = 100 };
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn { FieldName = "Name" };
            this.memDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lsbCompanies = new DevExpress.XtraEditors.ListBoxControl();
            this.lsbGroups = new DevExpress.XtraEditors.ListBoxControl();
            this.lsbCities = new DevExpress.XtraEditors.ListBoxControl();
            this.lsbPanels = new DevExpress.XtraEditors.ListBoxControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton { Text = "Cancel" };

            this.cmbScheduleType.Properties.DataSource = new[] { Schedule_Daily, Schedule_Weekly, Schedule_Monthly };
            this.cmbScheduleTemplate.Properties.DataSource = this.xpcTemplate;
            this.chklstWeekDays.Items.AddRange(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames);
            this.treeLstAlarmCode.Columns.Add(this.colName);
            foreach (string alarm in Enum.GetNames(typeof(talarmcodetype)))
                this.treeLstAlarmCode.AppendNode(new object[] { alarm }, null);

            this.layoutControl1.AddItem("Type", this.cmbScheduleType);
            this.layoutControl1.AddItem("Template", this.cmbScheduleTemplate);
            this.layoutControl1.AddItem("Time", this.tmScheduleTime);
            this.layoutControl1.AddItem("Week days", this.chklstWeekDays);
            this.layoutControl1.AddItem("Every x days", this.spnDaily);
            this.layoutControl1.AddItem("Day of month", this.spnDayMonthly);
            this.layoutControl1.AddItem("", this.chkSendEmail);
            this.layoutControl1.AddItem("E-mail", this.txtEmail);
            this.layoutControl1.AddItem("", this.chkSendOwner);
            this.layoutControl1.AddItem("", this.chkSendAccount);
            this.layoutControl1.AddItem("Account", this.txtAccount);
            this.layoutControl1.AddItem("Alarms", this.txtAlarms);
            this.layoutControl1.AddItem("Alarm codes", this.treeLstAlarmCode);
            this.layoutControl1.AddItem("Description", this.memDescription);
            this.layoutControl1.AddItem("", this.btnSave);
            this.layoutControl1.AddItem("", this.btnCancel);

            this.btnSave.Click += new EventHandler(this.Save);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.chkSendEmail.CheckedChanged += new EventHandler(this.chkSendEmail_CheckedChanged);
            this.treeLstAlarmCode.AfterCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeLstuAlarmCode_CheckStateChanged);
            this.Load += new EventHandler(this.frmSchedules_Load);
            this.VisibleChanged += new EventHandler(this.frmSchedules_VisibleChanged);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(420, 760);
        }

        private const string Schedule_Daily = "Daily";
        private const string Schedule_Weekly = "Weekly";
        private const string Schedule_Monthly = "Monthly";

        /// <summary>The settings the dialog collected when it was saved.</summary>
        public ReportSettings Settings
        {
            get
            {
                LoadEvents();
                return settings;
            }
        }

        /// <summary>The time, week day, interval and day of month the dialog shows, as a new record.</summary>
        public ScheduleTemplate ScheduleTime(Session session)
        {
            DateTime time = tmScheduleTime.EditValue is DateTime ? tmScheduleTime.DateTime : DateTime.Now;
            return new ScheduleTemplate(session)
            {
                Year = time.Year, Month = time.Month, DayOfMonth = (int)spnDayMonthly.Value > 0 ? (int)spnDayMonthly.Value : time.Day,
                Hour = time.Hour, Minute = time.Minute, Second = time.Second,
                DayOfWeek = Math.Max(0, chklstWeekDays.SelectedIndex), AtInterval = (int)spnDaily.Value
            };
        }
    }
}

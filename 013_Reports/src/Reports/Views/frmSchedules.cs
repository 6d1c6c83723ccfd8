/*
 * Modal editor for a report schedule, covering the alarm codes picked in a tree, the e-mail
 * recipients and the timing, all kept in a ReportSettings object. The constructor stores the
 * schedule type, id, name and description. On Load, the settings are bound to two text boxes, the
 * checked tree nodes are read into them, and LoadData fills the controls from the stored schedule.
 * Save reads the tree and e-mail checkboxes back into settings and closes with OK;
 * ShowCustomDialog returns the outcome.
 */
using System;
using System.Xml;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Data.Filtering;

namespace Reports.Views
{
    public partial class frmSchedules : DevExpress.XtraEditors.XtraForm
    {
        # region Declarations
        private DialogOption option;

        /// <summary>
        /// Starts as a new ReportSettings and is replaced in LoadData by the stored schedule's
        /// settings. BindSettings must run again after each replacement so the text boxes follow
        /// the new object.
        /// </summary>
        private ReportSettings settings;

        /// <summary>
        /// A value of 0 titles the form Schedule; any other value titles it Force.
        /// </summary>
        private int _scheduleType;
        private long _scheduleid;
        private bool userEdit;
        private string name;
        private string description;
        # endregion

        # region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ListBoxControl lsbPanels;
        private DevExpress.XtraEditors.ListBoxControl lsbCities;
        private DevExpress.XtraEditors.ListBoxControl lsbGroups;
        private DevExpress.XtraEditors.ListBoxControl lsbCompanies;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtAlarms;
        private DevExpress.XtraEditors.TimeEdit tmEndTime;
        private DevExpress.XtraEditors.TimeEdit tmStartTime;
        private DevExpress.XtraEditors.TextEdit txtStartsWith;
        private DevExpress.XtraEditors.TextEdit txtStreet;
        private DevExpress.XtraEditors.TextEdit txtContains;
        private DevExpress.XtraEditors.TextEdit txtPartition;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.MemoEdit memDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TimeEdit tmScheduleTime;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.CheckEdit chkSendEmail;
        private DevExpress.XtraEditors.CheckEdit chkSendOwner;
        private DevExpress.XtraEditors.CheckEdit chkSendAccount;
        private DevExpress.XtraEditors.LookUpEdit cmbScheduleTemplate;
        private DevExpress.Xpo.Session sessSchedule;
        private DevExpress.Xpo.XPView xpvGroup;
        private DevExpress.Xpo.XPView xpvCity;
        private DevExpress.Xpo.XPView xpvPanel;
        private DevExpress.Xpo.XPView xpvCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList treeLstAlarmCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.Xpo.XPCollection xpcSchedule;
        private DevExpress.XtraEditors.LookUpEdit cmbScheduleType;
        private DevExpress.Xpo.XPCollection xpcTemplate;
        private DevExpress.XtraEditors.SpinEdit spnDayMonthly;
        private DevExpress.XtraEditors.SpinEdit spnDaily;
        private DevExpress.XtraEditors.CheckedListBoxControl chklstWeekDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.RadioGroup rdoWeeklyRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        # endregion

        # region Ctor
        public frmSchedules(int sType, long scheduleid, string Name, string Description)
        {
            InitializeComponent();

            this._scheduleType = sType;
            this._scheduleid = scheduleid;
            this.name = Name;
            this.description = Description;
            this.userEdit = true;

            settings = new ReportSettings();
       }
        #endregion

        # region Methods
        public DialogOption ShowCustomDialog()
        {
            DialogResult result = this.ShowDialog();

            if (result == DialogResult.OK)
                option = DialogOption.OK;
            else if (result == DialogResult.Cancel)
                option = DialogOption.Cancel;

            return option;
        }
        
        /// <summary>
        /// Fills the settings from the checked alarm codes and the e-mail options and accepts the
        /// dialog; the recipient address is kept only when sending is checked.
        /// </summary>
        private void Save(object c, EventArgs e)
        {
            // The checked alarm codes are read first, so SendEvents reflects the tree as it is at
            // the moment of saving.
            this.LoadEvents();
            
            settings.SendSummary = this.chkSendEmail.Checked;
            settings.SendToOwner = this.chkSendOwner.Checked;
            settings.SendToAccount = this.chkSendAccount.Checked;
            settings.SendToEmail = this.chkSendEmail.Checked ? this.txtEmail.Text : "";
            // EmailAdmin is cleared on every save.
            settings.EmailAdmin = "";

            option = DialogOption.OK;
            DialogResult = option == DialogOption.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        private void frmSchedules_VisibleChanged(object c, EventArgs e)
        {
            // This runs on every visibility change, so the title and display members are set again
            // each time the form is shown or hidden.
            this.Text = _scheduleType == 0 ? "Schedule" : "Force";
            this.lsbCompanies.DisplayMember = "Number";
            this.lsbGroups.DisplayMember = "GroupName";
            this.lsbCities.DisplayMember = "Description";
            this.lsbPanels.DisplayMember = "PanelName";
            this.cmbScheduleTemplate.Properties.DisplayMember = "Name";
        }

        /// <summary>
        /// Returns the first argument with every occurrence of the second replaced by the third:
        /// "a*b" with "*" and "%" gives "a%b". String.Replace throws when the second argument is
        /// null or empty.
        /// </summary>
        private string Replacewildcharsto_SQL(string p_txt_5, string p_txt_7, string p_txt_9)
        {
            string pr1 = p_txt_5;
            
            pr1 = pr1.Replace(p_txt_7, p_txt_9);

            return pr1;
        }

        private void LoadEvents()
        {
            // The value returned for the tree's root nodes replaces SendEvents.
            settings.SendEvents = this.treeLstAlarmCode.GetAllChecked_TreeNodes(this.treeLstAlarmCode.Nodes);
        }

        private void BindSettings()
        {
            // Existing bindings are cleared first, because binding the same control property twice
            // throws ArgumentException. This lets the method run again after settings is replaced.
            this.txtAlarms.DataBindings.Clear();
            // Formatting is enabled, and OnPropertyChanged writes each edit straight back to
            // settings.
            this.txtAlarms.DataBindings.Add("Text", settings, "SendEvents", true,
            DataSourceUpdateMode.OnPropertyChanged);

            this.txtAccount.DataBindings.Clear();
            this.txtAccount.DataBindings.Add("Text", settings, "SendToAccount", true,
            DataSourceUpdateMode.OnPropertyChanged);
        }

        public void LoadData(long Templateid)
        {
            // The schedule is found by the id passed to the constructor; when none is found, the
            // form is left unchanged.
            ReportSchedule rscSchedule = this.xpcSchedule.Lookup(this._scheduleid) as ReportSchedule;

            try
            {
                if (rscSchedule != null)
                {
                    // The template name goes into the description box and the owner into the
                    // e-mail box as "Name, Email". The e-mail box is overwritten further down by
                    // SendToEmail.
                    memDescription.Text = rscSchedule.Template == null ? String.Empty : rscSchedule.Template.Name;
                    txtEmail.Text = rscSchedule.Owner == null ? String.Empty : rscSchedule.Owner.Name + ", " + rscSchedule.Owner.Email;
                    // From here on, the form edits the settings object returned by the stored
                    // schedule rather than the one created in the constructor.
                    settings = rscSchedule.ReportSettings;
                    this.BindSettings();

                    XmlDocument xdcReportConfig = new XmlDocument();
                    // With a null XmlResolver, external references in the XML are not resolved.
                    xdcReportConfig.XmlResolver = null;
                    // SendEvents, when not empty, is parsed as XML that must have a Params root whose
                    // children carry an Event attribute; anything else throws and ends up in the
                    // message box.
                    string events = Convert.ToString(rscSchedule.ReportSettings.SendEvents);
                    if (!String.IsNullOrEmpty(events))
                    {
                        xdcReportConfig.LoadXml(events);
                        IEnumerable<XmlNode> inlParameters = xdcReportConfig["Params"].ChildNodes.Cast<XmlNode>();

                        // Each Event value is passed, together with the root nodes, to
                        // SetChecked_SelectedTreeNode.
                        foreach (XmlNode xndChild in inlParameters)
                            this.treeLstAlarmCode.SetChecked_SelectedTreeNode(this.treeLstAlarmCode.Nodes, xndChild.Attributes["Event"].Value);
                    }

                    this.chkSendEmail.Checked = rscSchedule.ReportSettings.SendSummary;
                    this.chkSendOwner.Checked = rscSchedule.ReportSettings.SendToOwner;
                    this.chkSendAccount.Checked = rscSchedule.ReportSettings.SendToAccount;
                    this.txtEmail.Text = rscSchedule.ReportSettings.SendToEmail;

                    // The schedule time is built from the template's date and time parts. A part
                    // out of range, such as month 0, or day 31 in a 30-day month, makes the
                    // DateTime constructor throw ArgumentOutOfRangeException, which the catch
                    // reports.
                    if (rscSchedule.STemplate != null)
                    {
                        DateTime scheduleTime;
                        scheduleTime = new DateTime(rscSchedule.STemplate.Year,
                            rscSchedule.STemplate.Month, rscSchedule.STemplate.DayOfMonth, rscSchedule.STemplate.Hour, rscSchedule.STemplate.Minute, rscSchedule.STemplate.Second);
                        tmScheduleTime.EditValue = scheduleTime;
                        
                        // DayOfWeek is used directly as the selected index of the weekday list.
                        // DayOfMonth is used both in the date above and in the monthly spinner.
                        chklstWeekDays.SelectedIndex = rscSchedule.STemplate.DayOfWeek;
                        spnDaily.Value = rscSchedule.STemplate.AtInterval;
                        spnDayMonthly.Value = rscSchedule.STemplate.DayOfMonth;
                    }
                }
            }
            catch (Exception f)
            {
                // Any failure, whether from XML, attribute or date handling, is shown with the
                // full exception text. The form stays open with whatever had been filled before
                // the failure.
                XtraMessageBox.Show(String.Format("frmSchedules.LoadData():\r\n\r\n{0}", f.ToString()), "LoadData()", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void treeLstuAlarmCode_CheckStateChanged(object c, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
        }
        #endregion

        #region Private Events
        /// <summary>
        /// Bindings are added before LoadData, which can replace settings and then binds the text
        /// boxes again to the loaded object.
        /// </summary>
        private void frmSchedules_Load(object c, EventArgs e)
        {
            this.BindSettings();

            // The schedule type lookup starts at its second item.
            this.cmbScheduleType.ItemIndex = 1;

            this.LoadEvents();
            // LoadData runs after LoadEvents, so a found schedule's stored events replace the
            // SendEvents value just read from the tree.
            this.LoadData(424602572);
        }

        private void btnCancel_Click(object c, EventArgs e)
        {
            option = DialogOption.Cancel;
            // Always closes the dialog with Cancel.
            DialogResult = option == DialogOption.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        private void chkSendEmail_CheckedChanged(object c, EventArgs e)
        {
        }
        #endregion

        # region Protected Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * Holds the settings panel for the account report. Five lookup boxes choose saved Account Info,
 * Schedules, Alarm Codes, Partition Status and Users layouts, alongside installer, city, group,
 * account and partition filters and check boxes for report sections. The constructor selects the
 * first row in every lookup and only then attaches the shared cmb_EditValueChanged handler. That
 * handler works out a tag from the sender, may ask before reloading, stores the controls through
 * SaveSettings(string) under the found AccountLayout's LayoutID and calls LoadLayout with the tag.
 * SaveSettings replaces the LayoutDetail row for that id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;
using Servers;
using DevExpress.XtraEditors.Controls;
using ClassLibrary1;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace Reports
{
    public partial class XtraTemplateAccountData : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Designer container for components; Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcInstallers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInstallers;
        private DevExpress.XtraEditors.TextEdit txtStreet;
        private DevExpress.XtraGrid.GridControl gcCities;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCities;
        private DevExpress.XtraEditors.TextEdit txtContains;
        private DevExpress.XtraEditors.TextEdit txtStartsWith;
        private DevExpress.XtraGrid.GridControl gcAccountGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountGroups;
        private DevExpress.XtraEditors.CheckEdit chkAllPartitions;
        private DevExpress.XtraEditors.CheckEdit chkAllAccounts;
        private DevExpress.XtraEditors.TextEdit txtPartitionNumber;
        private DevExpress.XtraEditors.TextEdit txtAccountNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkUsers;
        private DevExpress.XtraEditors.CheckEdit chkPartitionStatus;
        private DevExpress.XtraEditors.CheckEdit chkAlarmCodes;
        private DevExpress.XtraEditors.CheckEdit chkSchedules;
        private DevExpress.XtraEditors.CheckEdit chkAccountInfo;
        private DevExpress.XtraGrid.GridControl gcPanels;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPanels;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.Xpo.XPCollection xpcPanel;
        /// <summary>
        /// XPO session shared by the collections, by the handler's layout lookup and by
        /// SaveSettings, which creates, deletes and saves LayoutDetail rows through it.
        /// </summary>
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPCollection xpcInstaller;
        private DevExpress.Xpo.XPCollection xpcCity;
        private DevExpress.Xpo.XPCollection xpcGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colinstallerid1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallername1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebsite1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_select3;
        private DevExpress.XtraGrid.Columns.GridColumn colcityid;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colDistrict;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_select1;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupid;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_select;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_select2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPaperKind;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LookUpEdit cmbAccountInfo;
        private DevExpress.XtraEditors.LookUpEdit cmbSchedules;
        private DevExpress.XtraEditors.LookUpEdit cmbPartitionStatus;
        private DevExpress.XtraEditors.LookUpEdit cmbAlarmCodes;
        private DevExpress.XtraEditors.LookUpEdit cmbUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Rebuilt on each lookup change with non-blank text, filtered on Name equal to that text.
        /// </summary>
        private DevExpress.Xpo.XPView xpvLayout;

        public XtraTemplateAccountData()
        {
            // The lookups exist only after InitializeComponent, so the selection loops below have
            // to follow it.
            InitializeComponent();


            // Reset to first combo
            for (int i = 0; i <= this.cmbUsers.Properties.GetDataSourceRowCount(); i++)
            {
                // Runs the row count plus one times, and still once when there are no rows. Each
                // pass opens the popup, selects index 0 and closes it, so the box ends on its
                // first row. With 3 rows that is 4 identical passes.
                this.cmbUsers.ShowPopup();
                this.cmbUsers.ItemIndex = 0;
                this.cmbUsers.ClosePopup();
            }

            for (int i = 0; i <= this.cmbAlarmCodes.Properties.GetDataSourceRowCount(); i++)
            {
                // Same first-row selection for the alarm-code layouts.
                this.cmbAlarmCodes.ShowPopup();
                this.cmbAlarmCodes.ItemIndex = 0;
                this.cmbAlarmCodes.ClosePopup();
            }

            for (int i = 0; i <= this.cmbPartitionStatus.Properties.GetDataSourceRowCount(); i++)
            {
                // Same first-row selection for the partition-status layouts.
                this.cmbPartitionStatus.ShowPopup();
                this.cmbPartitionStatus.ItemIndex = 0;
                this.cmbPartitionStatus.ClosePopup();
            }

            for (int i = 0; i <= this.cmbSchedules.Properties.GetDataSourceRowCount(); i++)
            {
                // Same first-row selection for the schedule layouts.
                this.cmbSchedules.ShowPopup();
                this.cmbSchedules.ItemIndex = 0;
                this.cmbSchedules.ClosePopup();
            }

            for (int i = 0; i <= this.cmbAccountInfo.Properties.GetDataSourceRowCount(); i++)
            {
                // Same first-row selection for the account-info layouts.
                this.cmbAccountInfo.ShowPopup();
                this.cmbAccountInfo.ItemIndex = 0;
                this.cmbAccountInfo.ClosePopup();
            }

            // Attached only after the selections above, so building the control raises no prompts
            // and loads no layout.
            cmbAccountInfo.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbAlarmCodes.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbPartitionStatus.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbSchedules.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbUsers.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
        }

        /// <summary>
        /// Handles a change in any of the five layout lookups. It settles tag and primary from the
        /// sender, reloads at once on blank text, and otherwise looks up an AccountLayout by name.
        /// Account Info reloads without asking. The other boxes ask first and, on Yes, save the
        /// current filters under the found LayoutID before reloading.
        /// </summary>
        private void cmb_EditValueChanged(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("EditValueChanged {0}", sender);
            var c = (LookUpEdit)sender;
            // Uses IsNullOrEmpty, so whitespace-only text counts as hasText for the branch choice,
            // while the reload test below treats it as blank.
            bool hasText = !string.IsNullOrEmpty(c.Text);
            // These defaults describe the Account Info box; only the branches below change them.
            var tag = "Account Info";
            var primary = cmbAccountInfo.Text;

            // Any other sender with text takes this branch, and the per-box branches below still
            // run to settle the tag for that box.
            if (!object.ReferenceEquals(c, cmbAccountInfo) && hasText)
            {
                // clear out combo account info
                if (cmbAccountInfo.EditValue == null || string.IsNullOrWhiteSpace(cmbAccountInfo.Text))
                {
                    // only if emtpy, they may want to mix items, maybe allow that
                    cmbAccountInfo.EditValue = "";
                }
            }
            if (object.ReferenceEquals(c, cmbSchedules))
            {
                if (hasText)
                {
                    if (cmbAccountInfo.EditValue == null || string.IsNullOrWhiteSpace(cmbAccountInfo.Text))
                    {
                        cmbAccountInfo.EditValue = "";
                    }
                }
                // Tag for Schedules, with the Schedules box text used in the prompt.
                tag = "Schedules";
                primary = cmbSchedules.Text;
            }
            else if (object.ReferenceEquals(c, cmbAlarmCodes))
            {
                if (hasText)
                {
                    if (cmbAccountInfo.EditValue == null || string.IsNullOrWhiteSpace(cmbAccountInfo.Text))
                    {
                        cmbAccountInfo.EditValue = "";
                    }
                }
                // Tag for Alarm Codes, with that box's text used in the prompt.
                tag = "Alarm Codes";
                primary = cmbAlarmCodes.Text;
            }
            else if (object.ReferenceEquals(c, cmbPartitionStatus))
            {
                if (hasText)
                {
                    if (cmbAccountInfo.EditValue == null || string.IsNullOrWhiteSpace(cmbAccountInfo.Text))
                    {
                        cmbAccountInfo.EditValue = "";
                    }
                }
                // Tag for Partition Status, with that box's text used in the prompt.
                tag = "Partition Status";
                primary = cmbPartitionStatus.Text;
            }
            else if (object.ReferenceEquals(c, cmbUsers))
            {
                if (hasText)
                {
                    if (cmbAccountInfo.EditValue == null || string.IsNullOrWhiteSpace(cmbAccountInfo.Text))
                    {
                        cmbAccountInfo.EditValue = "";
                    }
                }
                // Tag for Users, with that box's text used in the prompt.
                tag = "Users";
                primary = cmbUsers.Text;
            }

            System.Diagnostics.Debug.Print($@"tag={tag} primary={primary}");

            // Blank or whitespace text reloads the tag's layout without a prompt or a save.
            if (string.IsNullOrWhiteSpace(c.Text))
            {
                LoadLayout(tag);
            }
            else
            {
                // Unlike the event panel, the layout lookup happens only for non-blank text.
                xpvLayout = new XPView(session, typeof(AccountLayout));
                xpvLayout.Criteria = new BinaryOperator("Name", c.Text);

                // Yields one AccountLayout whose Name equals the box text exactly, or null when
                // none matches.
                var objAccountLayout = session.FindObject<AccountLayout>(CriteriaOperator.Parse("Name = ?", c.Text));

                // No stored layout has this name, or the one found has an empty LayoutID.
                if (objAccountLayout == null || objAccountLayout.LayoutID == "")
                {
                    System.Diagnostics.Debug.Print($@"{tag} {primary}");

                    c.BackColor = Color.White;
                    // Only the Account Info box reloads without a prompt. Unlike the event panel,
                    // nothing is checked or cleared first.
                    if (object.ReferenceEquals(c, cmbAccountInfo))
                    {
                        LoadLayout(tag);
                    }
                    else
                    {
                        var choice = MessageBox.Show($@"Events with layout '{primary}' may not be loaded.{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}Do you want to reload with selected layout '{c.Text}'?",
                            "Events Layout",
                            MessageBoxButtons.YesNo);
                        if (choice == DialogResult.Yes)
                        {

                            // Saves only when a layout row was found. On Yes with no row, the
                            // layout reloads without saving.
                            if (objAccountLayout != null && c.Text != "")
                            {
                                // Has to run before LoadLayout so the filters on screen are stored
                                // under the chosen id first.
                                this.SaveSettings(objAccountLayout.LayoutID);
                            }


                            LoadLayout(tag);
                        }
                    }
                }
                else
                {
                    c.BackColor = Color.White;
                    if (object.ReferenceEquals(c, cmbAccountInfo))
                    {
                        LoadLayout(tag);
                    }
                    else
                    {
                        // Example: cmbAccountInfo shows 'Basic' and 'Monthly' is chosen in
                        // cmbSchedules, with a stored LayoutID of 'A2'. The Schedules branch ran,
                        // so tag is "Schedules", the prompt names 'Monthly', and
                        // Yes calls SaveSettings("A2") and then LoadLayout("Schedules").
                        var choice = MessageBox.Show($@"Events with layout '{primary}' is currently loaded.{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}Do you want to reload with selected layout '{c.Text}'?",
                            "Events Layout",
                            MessageBoxButtons.YesNo);
                        if (choice == DialogResult.Yes)
                        {
                            if (c.Text != "")
                            {
                                // Saving before LoadLayout keeps the current filters under the
                                // found layout's id.
                                this.SaveSettings(objAccountLayout.LayoutID);
                            }
                            LoadLayout(tag);
                        }
                    }
                }

            }

            return;
        }

        /// <summary>
        /// SetSettings applies stored settings only when ReportType equals this same string.
        /// </summary>
        public string GetName()
        {
            return "Account";
        }

        public string GetDescription()
        {
            return "Shows accounts";
        }

        /// <summary>
        /// Copies the saved layout names into the five lookups, but only when ReportType is
        /// "Account"; an empty or different type leaves them untouched. settings is read directly,
        /// so it must not be null.
        /// </summary>
        public void SetSettings(ReportSettings settings, string name, string description)
        {
            if (!string.IsNullOrEmpty(settings.ReportType))
            {
                if (settings.ReportType == "Account")
                {
                    // Field-to-box pairs: AccountInfoName, ScheduleName, ZoneName into
                    // cmbAlarmCodes, ZoneStatusName into cmbPartitionStatus, and NotesName into
                    // cmbUsers.
                    cmbAccountInfo.Text = settings.AccountInfoName;
                    cmbSchedules.Text = settings.ScheduleName;
                    cmbAlarmCodes.Text = settings.ZoneName;
                    cmbPartitionStatus.Text = settings.ZoneStatusName;
                    cmbUsers.Text = settings.NotesName;
                }
            }
        }


        public void SaveSettings(ReportSettings settings)
        {

        }

        /// <summary>
        /// Stores the panel's current filters as the LayoutDetail for layoutId. The existing row
        /// with that id is deleted and a new one is built, so each call replaces the row rather
        /// than merging into it. Grid views are stored as the strings XtraUtils.XmlToString
        /// returns, and text boxes are stored as typed.
        /// </summary>
        public void SaveSettings(string layoutId)
        {
            // FindObject returns one match at most, so each call deletes only that one earlier
            // row.
            LayoutDetail dtl = session.FindObject<LayoutDetail>(new BinaryOperator("LayoutID", layoutId, BinaryOperatorType.Equal));
            if (dtl != null)
            {
                dtl.Delete();
            }

            dtl = new LayoutDetail(session);

            dtl.LayoutID = layoutId;

            // Same XtraUtils.XmlToString helper as used for the other grid views below.
            dtl.PermitInstaller = XtraUtils.XmlToString(gvInstallers);

            dtl.PostalCodeStreet = txtStreet.Text;
            dtl.PostalCodeCity = XtraUtils.XmlToString(gvCities);
            dtl.PostalCodeStartsWith = txtStartsWith.Text;
            dtl.PostalCodeContains = txtContains.Text;
            // PostalCode is always stored as "Yes", the same as on the event panel.
            dtl.PostalCode = "Yes";

            dtl.AccountGroup = XtraUtils.XmlToString(gvAccountGroups);

            dtl.Installer = XtraUtils.XmlToString(gvPanels);

            // The account number is stored even when chkAllAccounts is checked.
            dtl.AllAccounts = chkAllAccounts.Checked;
            dtl.AccountNumber = txtAccountNumber.Text;  // AccountNo
            dtl.AccountType = XtraUtils.XmlToString(gvAccountGroups);

            // The partition number is stored even when chkAllPartitions is checked.
            dtl.AllPartitions = chkAllPartitions.Checked;
            dtl.PartitionNumber = txtPartitionNumber.Text; // ZoneNo

            dtl.Notes = txtNotes.Text;

            // The five section check boxes are copied one to one into the Report* flags, so a
            // reloaded layout can restore which sections were chosen.
            dtl.ReportUser = chkUsers.Checked;
            dtl.ReportAlarmCodes = chkAlarmCodes.Checked;
            dtl.ReportPartitionStatus = chkPartitionStatus.Checked;
            dtl.ReportSchedules = chkSchedules.Checked;
            dtl.ReportAccountInfo = chkAccountInfo.Checked;

            // Persists the new row through the shared session.
            dtl.Save();
        }

        /// <summary>
        /// Clears the list first, so a repeated Load gives one entry per PaperKind name. Unlike the
        /// event panel, no lookup is highlighted when empty.
        /// </summary>
        private void xtraUserControl1_Load(object sender, EventArgs e)
        {
            cboPaperKind.Properties.Items.Clear();
            foreach (string size in Enum.GetNames(typeof(System.Drawing.Printing.PaperKind)))
            {
                this.cboPaperKind.Properties.Items.Add(size);
            }
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base control release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Name and ID pair held in plain auto-properties.
        /// </summary>
        public class CustomType
        {
            public string Name { get; set; }
            public long ID { get; set; }
        }
    }
}

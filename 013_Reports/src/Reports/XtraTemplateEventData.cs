/*
 * Holds the settings panel for the event report. Three lookup boxes choose saved Incoming, Manual
 * and Processed layouts, and the other controls set the time range, alarm-code tree, installer,
 * city, group, account and partition filters. All three lookups share cmb_EditValueChanged, which
 * works out a layout tag from the sender, may ask before reloading, stores the current controls
 * through SaveSettings(string) under the found layout's LayoutID and then calls LoadLayout with
 * the tag. SaveSettings replaces the LayoutDetail row for that id with a new one. The Load handler
 * fills the paper sizes and shows an empty Incoming box in yellow until a named layout is chosen.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Control;
using Servers;
using ClassLibrary1;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace Reports
{
    public partial class XtraTemplateEventData : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Layout ids, one per lookup box; the change handler copies the one for its tag into id
        /// and prints it in its debug trace.
        /// </summary>
        long processedLayoutid = 0;
        long incomingLayoutid = 0;
        long manualLayoutid = 0;

        /// <summary>
        /// Designer container for components; Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.RadioGroup rdoEvents;
        private DevExpress.XtraEditors.TimeEdit timeFrom;
        private DevExpress.XtraEditors.TimeEdit timeTo;
        private DevExpress.XtraEditors.TextEdit txtAlarmCode;
        private DevExpress.XtraTreeList.TreeList treeAlarmCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraGrid.GridControl gcPanels;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPanels;
        private DevExpress.XtraGrid.GridControl gcInstallers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInstallers;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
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
        private DevExpress.Xpo.XPCollection xpcPanel;
        /// <summary>
        /// XPO session shared by the collections, by the handler's layout lookup and by
        /// SaveSettings, which creates, deletes and saves LayoutDetail rows through it.
        /// </summary>
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPCollection xpcInstaller;
        private DevExpress.Xpo.XPCollection xpcCity;
        private DevExpress.Xpo.XPCollection xpcGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallerid1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallerName1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebsite1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_selected1;
        private DevExpress.XtraGrid.Columns.GridColumn colCityid;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colDistrict;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colnp_select1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupid;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colPartitioninstallationid;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn gridComments;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect3;
        private DevExpress.XtraEditors.ComboBoxEdit cboPaperKind;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit chkWindow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit cmbManual;
        private DevExpress.XtraEditors.LookUpEdit cmbIncoming;
        private DevExpress.XtraEditors.LookUpEdit cmbProcess;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Rebuilt on every lookup change with a Name filter equal to the selected text.
        /// </summary>
        private DevExpress.Xpo.XPView xpvLayout;

        public XtraTemplateEventData()
        {

            // The controls exist only after InitializeComponent, so every setting below has to
            // follow it.
            InitializeComponent();

            // SaveSettings records index 0 as "Sort By Date", so a new panel starts with date
            // sorting.
            rdoEvents.SelectedIndex = 0;

            // The tree must start empty: the change handler treats Nodes.Count == 0 as nothing
            // loaded and then clears the other lookups when an Incoming layout is chosen.
            this.treeAlarmCode.Nodes.Clear();

            colName.AppearanceCell.BackColor = Color.LightBlue;
            colName.AppearanceCell.Options.UseBackColor = true;

            // The handlers are attached after InitializeComponent, so values the designer code
            // assigns do not run the layout logic. All three boxes share one handler, which tells
            // them apart by reference.
            cmbIncoming.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbManual.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
            cmbProcess.EditValueChanged += new System.EventHandler(cmb_EditValueChanged);
        }

        /// <summary>
        /// Handles a change in any of the three layout lookups. It first settles tag, primary (the
        /// text of the box tied to that tag) and id. Blank text then reloads the tag's layout at
        /// once. Other text looks up an EventLayout by name: the Incoming box reloads without
        /// asking, and the other boxes ask first and, on Yes, save the current filters under the
        /// found LayoutID before reloading.
        /// </summary>
        private void cmb_EditValueChanged(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("EditValueChanged {0}", sender);
            var c = (LookUpEdit)sender;
            // This test uses IsNullOrEmpty, but the reload test below uses IsNullOrWhiteSpace.
            // Whitespace-only text therefore counts as hasText when the branch is chosen, yet it
            // still takes the immediate-reload path.
            bool hasText = !string.IsNullOrEmpty(c.Text);

            xpvLayout = new XPView(session, typeof(EventLayout));
            xpvLayout.Criteria = new BinaryOperator("Name", c.Text);


            // Yields one EventLayout whose Name equals the box text exactly, or null when none
            // matches.
            var objEventLayout = session.FindObject<EventLayout>(CriteriaOperator.Parse("Name = ?", c.Text));

            // These defaults describe the Incoming box; only the Manual and Processed branches
            // below change them.
            var tag = "Incoming";
            var primary = cmbIncoming.Text;
            var id = incomingLayoutid;

            // Any non-Incoming sender with text takes this branch, and the Manual and Processed
            // branches below still run to settle the tag for their box.
            if (!object.ReferenceEquals(c, cmbIncoming) && hasText)
            {
                // they changed another layout, so reset incoming to empty
                if (cmbIncoming.EditValue == null || string.IsNullOrWhiteSpace(cmbIncoming.Text))
                {
                    // only if emtpy, they may want to mix items, maybe allow that
                    cmbIncoming.EditValue = "";
                }
            }
            if (object.ReferenceEquals(c, cmbManual))
            {
                if (hasText)
                {
                    if (cmbIncoming.EditValue == null || string.IsNullOrWhiteSpace(cmbIncoming.Text))
                    {
                        cmbIncoming.EditValue = "";
                    }
                }
                // Gives LoadLayout the Manual tag and uses the Manual box text in the prompt.
                tag = "Manual";
                primary = cmbManual.Text;
                id = manualLayoutid;
            }
            else if (object.ReferenceEquals(c, cmbProcess))
            {
                if (hasText)
                {
                    if (cmbIncoming.EditValue == null || string.IsNullOrWhiteSpace(cmbIncoming.Text))
                    {
                        cmbIncoming.EditValue = "";
                    }
                }
                // Gives LoadLayout the Processed tag and uses the Processed box text in the
                // prompt.
                tag = "Processed";
                primary = cmbProcess.Text;
                id = processedLayoutid;
            }
            System.Diagnostics.Debug.Print($@"tag={tag} primary={primary} id={id}");

            // Blank or whitespace text means the box was cleared, so the tag's layout reloads
            // without a prompt or a save.
            if (string.IsNullOrWhiteSpace(c.Text))
            {
                LoadLayout(tag);
            }
            else
            {

                // No stored layout has this name, or the one found has an empty LayoutID.
                if (objEventLayout == null || objEventLayout.LayoutID == "")
                {
                    System.Diagnostics.Debug.Print($@"{tag} {primary}");

                    // Resets the box colour. For cmbIncoming this removes the yellow that
                    // xtraUserControl1_Load sets.
                    c.BackColor = Color.White;
                    if (object.ReferenceEquals(c, cmbIncoming))
                    {
                        // An empty alarm-code tree counts as nothing loaded, so the Manual and
                        // Processed boxes are cleared before the Incoming layout loads. Example:
                        // picking 'Night' in cmbIncoming with no EventLayout of that name and an
                        // empty tree blanks both boxes and then calls LoadLayout("Incoming"). If
                        // those boxes held a value, the assignment can run this handler again for
                        // them with blank text.
                        if (this.treeAlarmCode.Nodes.Count == 0)
                        {
                            // reset 
                            cmbManual.EditValue = "";

                            cmbProcess.EditValue = "";
                        }
                        LoadLayout(tag);
                    }
                    else
                    {
                        // The prompt compares primary, the text of the box tied to tag, with the
                        // newly chosen text.
                        var choice = MessageBox.Show($@"Events with layout '{primary}' may not be loaded.{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}Do you want to reload with selected layout '{c.Text}'?",
                            "Events Layout",
                            MessageBoxButtons.YesNo);
                        if (choice == DialogResult.Yes)
                        {
                            // Saves only when a layout row was found. On Yes with no row, the
                            // layout reloads without saving.
                            if (objEventLayout != null && c.Text != "")
                            {
                                // Has to run before LoadLayout so the filters on screen are stored
                                // under the chosen id first.
                                this.SaveSettings(objEventLayout.LayoutID);
                            }

                            LoadLayout(tag);
                        }
                    }
                }
                else
                {
                    c.BackColor = Color.White;
                    if (object.ReferenceEquals(c, cmbIncoming))
                    {
                        // As in the branch above, cmbManual and cmbProcess are both cleared here.
                        if (this.treeAlarmCode.Nodes.Count == 0)
                        {
                            // reset
                            c.BackColor = Color.White;
                            cmbManual.EditValue = "";
                            cmbProcess.EditValue = "";
                        }
                        LoadLayout(tag);
                    }
                    else
                    {
                        // Example: cmbIncoming shows 'Night' and 'Weekly' is picked in cmbManual,
                        // with a stored LayoutID of 'L7'. The Manual branch ran, so the prompt
                        // names 'Weekly' twice, and Yes calls SaveSettings("L7") and then
                        // LoadLayout("Manual").
                        var choice = MessageBox.Show($@"Events with layout '{primary}' is currently loaded.{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}Do you want to reload with selected layout '{c.Text}'?",
                            "Events Layout",
                            MessageBoxButtons.YesNo);
                        if (choice == DialogResult.Yes)
                        {
                            if (c.Text != "")
                            {
                                this.SaveSettings(objEventLayout.LayoutID);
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
            return "Event";
        }

        public string GetDescription()
        {
            return "Shows Incoming events, Processed events and Manual events";
        }

        /// <summary>
        /// Copies the three saved layout names into the lookup boxes, but only when ReportType is
        /// "Event"; an empty or different type leaves them as they are. settings is read directly,
        /// so it must not be null.
        /// </summary>
        public void SetSettings(ReportSettings settings, string name, string description)
        {
            if (!string.IsNullOrEmpty(settings.ReportType))
            {
                if (settings.ReportType == "Event")
                {
                    cmbIncoming.Text = settings.IncomingName;
                    cmbManual.Text = settings.ManualName;
                    cmbProcess.Text = settings.ProcessedName;
                }
            }
        }

        public void SaveSettings(ReportSettings settings)
        {

        }

        /// <summary>
        /// Stores the panel's current filters as the LayoutDetail for layoutId. The existing row
        /// with that id is deleted and a new one is built, so each call replaces the row rather
        /// than merging into it. Grids and the tree are stored as the strings XtraUtils.XmlToString
        /// returns, and text boxes are stored exactly as typed.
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

            // Include Postal Code or Not
            dtl.PostalCode = "Yes";

            // Events
            if (rdoEvents.SelectedIndex == 0)
            {
                // Index 0 is stored as "Sort By Date" and 1 as "Sort By Priority". Any other index
                // leaves EventSorting as the new object has it.
                dtl.EventSorting = "Sort By Date";
            }
            else if (rdoEvents.SelectedIndex == 1)
            {
                dtl.EventSorting = "Sort By Priority";
            }

            // Times are stored as their displayed text, not as parsed values.
            dtl.Fromtime = timeFrom.Text;
            dtl.Totime = timeTo.Text;
            dtl.AlarmCode = txtAlarmCode.Text;
            // The alarm-code tree goes through the same XtraUtils.XmlToString helper as the grid
            // views below.
            dtl.TreeAlarmCode = XtraUtils.XmlToString(treeAlarmCode);

            // Permit
            dtl.PermitInstaller = XtraUtils.XmlToString(gvInstallers);

            // Zipcode
            dtl.PostalCodeStreet = txtStreet.Text;
            dtl.PostalCodeCity = XtraUtils.XmlToString(gvCities);
            dtl.PostalCodeStartsWith = txtStartsWith.Text;
            dtl.PostalCodeContains = txtContains.Text;

            // Group
            dtl.AccountGroup = XtraUtils.XmlToString(gvAccountGroups);

            // Installer & Sub Installer
            dtl.Installer = XtraUtils.XmlToString(gvPanels);

            // Account
            dtl.AllAccounts = chkAllAccounts.Checked;
            // The account number is stored even when chkAllAccounts is checked.
            dtl.AccountNumber = txtAccountNumber.Text;

            // Partition
            dtl.AllPartitions = chkAllPartitions.Checked;
            // The partition number is stored even when chkAllPartitions is checked.
            dtl.PartitionNumber = txtPartitionNumber.Text;

            dtl.Notes = txtNotes.Text;
            dtl.Window = chkWindow.Checked;

            // Persists the new row through the shared session.
            dtl.Save();
        }

        /// <summary>
        /// Clears the list first, so a repeated Load gives one entry per PaperKind name, not
        /// duplicates. Enum.GetNames returns the names in the enum's value order.
        /// </summary>
        private void xtraUserControl1_Load(object sender, EventArgs e)
        {
            cboPaperKind.Properties.Items.Clear();
            foreach (string size in Enum.GetNames(typeof(System.Drawing.Printing.PaperKind)))
            {
                this.cboPaperKind.Properties.Items.Add(size);
            }

            // The change handler sets this back to white once a named layout is chosen.
            if (cmbIncoming.Text == "")
            {
                cmbIncoming.BackColor = Color.Yellow;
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

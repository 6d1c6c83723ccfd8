/*
 * Lets an operator pick an account partition from a grid and raise a manual alarm for it. The grid
 * is bound to an XPO view over partition records, sorted by account number and then by partition.
 * The view reloads whenever the event manager signals new events: the constructor subscribes and
 * Dispose unsubscribes. Focusing a row copies its account and partition numbers into fields and
 * colours the armed panel. The Create button, or Enter in either text box, passes those fields,
 * the alarm code and an optional zone to the alarm creation call under a shared database lock.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AccountManagement;
using FileStorageDatabase;
using STPhoneNumberManager;
using QuariNex;
using QuariNex.Configurationv2;
using Melnonex;
using OnCam;
using Elmo;
using ServiceOrders;

namespace AlarmProcessingForm
{
    /// <summary>
    /// Summary description for frmManualAlarm.
    /// </summary>
    public class frmManualAlarm : DevExpress.XtraEditors.XtraForm
    {
        // Docking panels
        public static DevExpress.XtraBars.Docking.DockPanel dpPanelManualGen;
        public static DevExpress.XtraBars.Docking.DockPanel[] dpAlarmProcessing;

        // Variables used for Accounts grid
        private int partitionNumber;
        /// <summary>
        /// Set only from the focused grid row, along with partitionNumber. Both stay 0 until a row
        /// with a non-negative handle is focused, so Create pressed before that uses account 0 and
        /// partition 0.
        /// </summary>
        private long accountNumber;
        /// <summary>
        /// Records whether groups were last expanded or collapsed, so one user action expands or
        /// collapses all groups together.
        /// </summary>
        private bool expandingAccount = false;
        private System.ComponentModel.IContainer components;
                        
        private DevExpress.XtraEditors.CheckEdit rbtAlarmCode;
        private DevExpress.XtraEditors.CheckEdit rbtSpecial;
        private DevExpress.XtraEditors.TextEdit txtAlarmCode;
        private DevExpress.XtraEditors.LabelControl labWindowTitle;
        private System.Windows.Forms.Panel panIcon;        
        private DevExpress.XtraEditors.CheckEdit rbtReminder;

        private DevExpress.XtraBars.Alerter.AlertControl alertControl;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAccount;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEvent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl gcAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colaccountnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colaccountname;
        private DevExpress.XtraGrid.Columns.GridColumn colpartitionnumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl pnlArmed;
        private DevExpress.XtraLayout.LayoutControlItem lciStatus;
        private DevExpress.XtraEditors.LabelControl lblAccountPartition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPView xpvAccountList;
        private DevExpress.XtraGrid.Columns.GridColumn colpartitioname;
        private DevExpress.XtraGrid.Columns.GridColumn colarmed;
        private DevExpress.XtraEditors.TextEdit txtZone;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress;
        private DevExpress.XtraLayout.LayoutControlItem lciZone;


        public frmManualAlarm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Enter in the text boxes also checks btnCreate.Enabled, so users without creator
            // rights can't create alarms by keyboard either.
            EnforceRights();

            EventManager.OnNewEvent += new EventsAdded(RefreshAccounts);
            // With the zone field hidden, txtZone normally stays empty and btnCreate_Click sends
            // zone -1.
            lciZone.Visibility = Settings.Default.DBZoneSearchEnable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        private void EnforceRights()
        {
            // Set window buttons permissions
            btnCreate.Enabled = Globals.isCreator;
        }

        private void gvAccounts_Layout(object sender, System.EventArgs e)
        {
            ;
        }

        /// <summary>
        /// The flag is set before ExpandAllGroups is called, so any expanding events that the call
        /// raises do not re-enter it. Rows for which IsFilterRow is true are left alone.
        /// </summary>
        private void gvAccounts_GroupRowExpanding(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (gvAccounts.IsFilterRow(e.RowHandle))
                return;

            if (expandingAccount == false)
            {
                expandingAccount = true;
                gvAccounts.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Mirrors the expanding handler: the first collapse clears the flag and collapses every
        /// group.
        /// </summary>
        private void gvAccounts_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (gvAccounts.IsFilterRow(e.RowHandle))
                return;

            if (expandingAccount == true)
            {
                expandingAccount = false;
                gvAccounts.CollapseAllGroups();
            }
        }

        private void gvAccounts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as group rows and the auto filter row, are skipped and the
            // previous selection is kept.
            if (e.FocusedRowHandle >= 0)
            {
                // Reads display text and converts it, so a text that isn't numeric, or an armed
                // text other than "True" or "False", throws a FormatException.
                this.accountNumber = Convert.ToInt64(gvAccounts.GetRowCellDisplayText(e.FocusedRowHandle, colaccountnumber));
                this.partitionNumber = Convert.ToInt32(gvAccounts.GetRowCellDisplayText(e.FocusedRowHandle, colpartitionnumber));
                SetArmedDisarmed(Convert.ToBoolean(gvAccounts.GetRowCellDisplayText(e.FocusedRowHandle, colarmed)));
            }
        }

        /// <summary>
        /// true gives a green "ARMED" panel and false an orange-red "DISARMED" one.
        /// </summary>
        private void SetArmedDisarmed(bool armed)
        {
            string text = "UNKNOWN";
            System.Drawing.Color color = System.Drawing.Color.LightGray;
            if (armed == true)
            {
                text = "ARMED";
                color = System.Drawing.Color.LightGreen;
            }
            else if(armed == false)
            {
                text = "DISARMED";
                color = System.Drawing.Color.OrangeRed;
            }
            pnlArmed.BackColor = color;
            pnlArmed.Text = text;
        }

        /// <summary>
        /// The code box is editable only while the Alarm Code radio button is checked, and it takes
        /// focus when that button is selected.
        /// </summary>
        private void rbtAlarmCode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtAlarmCode.Checked == true)
            {
                txtAlarmCode.Enabled = true;
                txtAlarmCode.Focus();
            }
            else
            {
                txtAlarmCode.Enabled = false;
            }
        }

        /// <summary>
        /// Any zone text that doesn't parse becomes -1: "" or "12a" gives -1, and "7" gives 7.
        /// </summary>
        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            int alarmZone;
            if (!int.TryParse(txtZone.Text, out alarmZone))
                alarmZone = -1;

            // Holding DBConnector.slock keeps this insert from running alongside other code that
            // locks the same object. The account is narrowed to int, and the partition is padded
            // to four digits: 3 becomes "0003".
            lock (DBConnector.slock)
            {
                OCFunction.CreateAlarm(Globals.currentIp, Globals.currentIp, (int)this.accountNumber, String.Format("{0:0000}", this.partitionNumber), txtAlarmCode.Text, alarmZone);
            }

                long alarm_id = OCFunction.FindMostUrgentAlarmID();
        }

        private static int GetAvailableProcessingWindow()
        {
            return 1;
        }

        /// <summary>
        /// Enter acts like clicking Create, but only while the button is enabled.
        /// </summary>
        private void txtAlarmCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter) && btnCreate.Enabled)
                btnCreate_Click(sender, e);
        }

        /// <summary>
        /// Tag must hold a boxed int or the cast throws. The id modulo 6 picks the alarm window
        /// whose blinking stops: id 14 selects window 2.
        /// </summary>
        private void alertControl_FormLoad(object sender, DevExpress.XtraBars.Alerter.AlertFormLoadEventArgs e)
        {
            int alarm_id = (int)e.Info.Tag;
            // stop blinking window
            frmAlarmReceiver.alarmWindows[alarm_id % 6].isAlarmBlinking = false;

            // refresh grid and focus newly created alarm
            foreach (AlarmObject ao in AlarmReceiver.AlarmList)
            {
                // For each listed alarm with this id, the focus walks the grid from the first row
                // until account and partition both match, or until the last row. Each move fires
                // FocusedRowChanged, which updates accountNumber, partitionNumber and the armed
                // panel.
                if (ao.Alarm_ID.Equals((int)e.Info.Tag))
                {
                    gvAccounts.MoveFirst();

                    do
                    {
                        // Account numbers are compared as Int64 and partitions as Int16, so a
                        // partition of 3 matches a stored "0003" after conversion.
                        if (Convert.ToInt64(gvAccounts.GetRowCellValue(gvAccounts.FocusedRowHandle, "accountnumber")) == (Int64)ao.Account_Number)
                            if (Convert.ToInt16(gvAccounts.GetRowCellValue(gvAccounts.FocusedRowHandle, "partitionnumber")) == Convert.ToInt16(ao.Partition_Number))
                                break;
                        if (gvAccounts.IsLastRow)
                            break;
                        gvAccounts.MoveNext();
                    }
                    while (gvAccounts.FocusedRowHandle >= 0);
                }
            }
        }

        /// <summary>
        /// Backup runs on every close when the PerformBackupAtExit setting is on, before the form
        /// actually closes.
        /// </summary>
        private void frmManualAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // backup
            if (Settings.Default.PerformBackupAtExit)
                BackupRestore.performEasyBackup();
        }

        /// <summary>
        /// Reload queries the partition data again, and RefreshData redraws the grid from the
        /// reloaded view.
        /// </summary>
        public void RefreshAccounts()
        {
            xpvAccountList.Reload();
            gvAccounts.RefreshData();
        }

        private void txtZone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter) && btnCreate.Enabled)
                btnCreate_Click(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a newly built delegate works because delegates compare equal by target
                // and method. Without this, the event manager would keep this form reachable and
                // keep calling RefreshAccounts.
                EventManager.OnNewEvent -= new EventsAdded(RefreshAccounts);
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtZone = new DevExpress.XtraEditors.TextEdit();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.lblAccountPartition = new DevExpress.XtraEditors.LabelControl();
            this.pnlArmed = new DevExpress.XtraEditors.PanelControl();
            this.gcAccounts = new DevExpress.XtraGrid.GridControl();
            this.session = new DevExpress.Xpo.Session(this.components);
            this.xpvAccountList = new DevExpress.Xpo.XPView(this.components);
            this.gvAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colaccountnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaccountname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartitionnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartitioname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.panIcon = new System.Windows.Forms.Panel();
            this.labWindowTitle = new DevExpress.XtraEditors.LabelControl();
            this.rbtReminder = new DevExpress.XtraEditors.CheckEdit();
            this.rbtAlarmCode = new DevExpress.XtraEditors.CheckEdit();
            this.txtAlarmCode = new DevExpress.XtraEditors.TextEdit();
            this.rbtSpecial = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgAccount = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgEvent = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpvAccountList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAlarmCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtSpecial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.gcAccounts);
            this.layoutControl1.Controls.Add(this.lblAccountPartition);
            this.layoutControl1.Controls.Add(this.pnlArmed);
            this.layoutControl1.Controls.Add(this.rbtAlarmCode);
            this.layoutControl1.Controls.Add(this.txtAlarmCode);
            this.layoutControl1.Controls.Add(this.rbtSpecial);
            this.layoutControl1.Controls.Add(this.txtZone);
            this.layoutControl1.Controls.Add(this.btnCreate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panIcon);
            this.panel1.Controls.Add(this.labWindowTitle);
            this.panel1.Controls.Add(this.rbtReminder);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 46);
            this.panel1.TabIndex = 0;
            // 
            // panIcon
            // 
            this.panIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panIcon.Location = new System.Drawing.Point(5, 5);
            this.panIcon.Name = "panIcon";
            this.panIcon.Size = new System.Drawing.Size(36, 36);
            this.panIcon.TabIndex = 0;
            // 
            // labWindowTitle
            // 
            this.labWindowTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labWindowTitle.Appearance.Options.UseFont = true;
            this.labWindowTitle.Location = new System.Drawing.Point(50, 13);
            this.labWindowTitle.Name = "labWindowTitle";
            this.labWindowTitle.Size = new System.Drawing.Size(110, 19);
            this.labWindowTitle.TabIndex = 1;
            this.labWindowTitle.Text = "Manual Alarm";
            // 
            // rbtReminder
            // 
            this.rbtReminder.Location = new System.Drawing.Point(470, 13);
            this.rbtReminder.Name = "rbtReminder";
            this.rbtReminder.Properties.Caption = "Reminder";
            this.rbtReminder.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtReminder.Properties.RadioGroupIndex = 1;
            this.rbtReminder.Size = new System.Drawing.Size(100, 19);
            this.rbtReminder.TabIndex = 2;
            this.rbtReminder.TabStop = false;
            // 
            // gcAccounts
            // 
            this.gcAccounts.DataSource = this.xpvAccountList;
            this.gcAccounts.Location = new System.Drawing.Point(24, 95);
            this.gcAccounts.MainView = this.gvAccounts;
            this.gcAccounts.Name = "gcAccounts";
            this.gcAccounts.Size = new System.Drawing.Size(552, 300);
            this.gcAccounts.TabIndex = 1;
            this.gcAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccounts});
            // 
            // xpvAccountList
            // 
            this.xpvAccountList.Session = this.session;
            this.xpvAccountList.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoPartition);
            this.xpvAccountList.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
            new DevExpress.Xpo.ViewProperty("accountnumber", DevExpress.Xpo.SortDirection.Ascending, "[Account.accountnumber]", false, true),
            new DevExpress.Xpo.ViewProperty("accountname", DevExpress.Xpo.SortDirection.None, "[Account.accountname]", false, true),
            new DevExpress.Xpo.ViewProperty("partitionnumber", DevExpress.Xpo.SortDirection.Ascending, "[partitionid]", false, true),
            new DevExpress.Xpo.ViewProperty("partitioname", DevExpress.Xpo.SortDirection.None, "[partitionname]", false, true),
            new DevExpress.Xpo.ViewProperty("armed", DevExpress.Xpo.SortDirection.None, "[armed]", false, true),
            new DevExpress.Xpo.ViewProperty("address", DevExpress.Xpo.SortDirection.None, "[address]", false, true)});
            // 
            // gvAccounts
            // 
            this.gvAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colaccountnumber,
            this.colaccountname,
            this.colpartitionnumber,
            this.colpartitioname,
            this.colarmed,
            this.coladdress});
            this.gvAccounts.GridControl = this.gcAccounts;
            this.gvAccounts.Name = "gvAccounts";
            this.gvAccounts.OptionsBehavior.Editable = false;
            this.gvAccounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAccounts.OptionsView.ShowAutoFilterRow = true;
            this.gvAccounts.OptionsView.ShowGroupPanel = false;
            this.gvAccounts.GroupRowExpanding += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvAccounts_GroupRowExpanding);
            this.gvAccounts.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvAccounts_GroupRowCollapsing);
            this.gvAccounts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAccounts_FocusedRowChanged);
            this.gvAccounts.Layout += new System.EventHandler(this.gvAccounts_Layout);
            // 
            // colaccountnumber
            // 
            this.colaccountnumber.Caption = "Account";
            this.colaccountnumber.FieldName = "accountnumber";
            this.colaccountnumber.Name = "colaccountnumber";
            this.colaccountnumber.Visible = true;
            this.colaccountnumber.VisibleIndex = 0;
            // 
            // colaccountname
            // 
            this.colaccountname.Caption = "Name";
            this.colaccountname.FieldName = "accountname";
            this.colaccountname.Name = "colaccountname";
            this.colaccountname.Visible = true;
            this.colaccountname.VisibleIndex = 1;
            // 
            // colpartitionnumber
            // 
            this.colpartitionnumber.Caption = "Partition";
            this.colpartitionnumber.FieldName = "partitionnumber";
            this.colpartitionnumber.Name = "colpartitionnumber";
            this.colpartitionnumber.Visible = true;
            this.colpartitionnumber.VisibleIndex = 2;
            // 
            // colpartitioname
            // 
            this.colpartitioname.Caption = "Partition Name";
            this.colpartitioname.FieldName = "partitioname";
            this.colpartitioname.Name = "colpartitioname";
            this.colpartitioname.Visible = true;
            this.colpartitioname.VisibleIndex = 3;
            // 
            // colarmed
            // 
            this.colarmed.Caption = "Armed";
            this.colarmed.FieldName = "armed";
            this.colarmed.Name = "colarmed";
            this.colarmed.Visible = true;
            this.colarmed.VisibleIndex = 4;
            // 
            // coladdress
            // 
            this.coladdress.Caption = "Address";
            this.coladdress.FieldName = "address";
            this.coladdress.Name = "coladdress";
            this.coladdress.Visible = true;
            this.coladdress.VisibleIndex = 5;
            // 
            // lblAccountPartition
            // 
            this.lblAccountPartition.Location = new System.Drawing.Point(24, 399);
            this.lblAccountPartition.Name = "lblAccountPartition";
            this.lblAccountPartition.Size = new System.Drawing.Size(400, 13);
            this.lblAccountPartition.StyleController = this.layoutControl1;
            this.lblAccountPartition.TabIndex = 2;
            // 
            // pnlArmed
            // 
            this.pnlArmed.Location = new System.Drawing.Point(430, 399);
            this.pnlArmed.Name = "pnlArmed";
            this.pnlArmed.Size = new System.Drawing.Size(146, 20);
            this.pnlArmed.TabIndex = 3;
            // 
            // rbtAlarmCode
            // 
            this.rbtAlarmCode.EditValue = true;
            this.rbtAlarmCode.Location = new System.Drawing.Point(24, 466);
            this.rbtAlarmCode.Name = "rbtAlarmCode";
            this.rbtAlarmCode.Properties.Caption = "Alarm Code";
            this.rbtAlarmCode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtAlarmCode.Properties.RadioGroupIndex = 1;
            this.rbtAlarmCode.Size = new System.Drawing.Size(120, 19);
            this.rbtAlarmCode.StyleController = this.layoutControl1;
            this.rbtAlarmCode.TabIndex = 4;
            this.rbtAlarmCode.CheckedChanged += new System.EventHandler(this.rbtAlarmCode_CheckedChanged);
            // 
            // txtAlarmCode
            // 
            this.txtAlarmCode.Location = new System.Drawing.Point(148, 466);
            this.txtAlarmCode.Name = "txtAlarmCode";
            this.txtAlarmCode.Size = new System.Drawing.Size(150, 20);
            this.txtAlarmCode.StyleController = this.layoutControl1;
            this.txtAlarmCode.TabIndex = 5;
            this.txtAlarmCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAlarmCode_KeyDown);
            // 
            // rbtSpecial
            // 
            this.rbtSpecial.Location = new System.Drawing.Point(24, 490);
            this.rbtSpecial.Name = "rbtSpecial";
            this.rbtSpecial.Properties.Caption = "Special";
            this.rbtSpecial.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtSpecial.Properties.RadioGroupIndex = 1;
            this.rbtSpecial.Size = new System.Drawing.Size(120, 19);
            this.rbtSpecial.StyleController = this.layoutControl1;
            this.rbtSpecial.TabIndex = 6;
            this.rbtSpecial.TabStop = false;
            // 
            // txtZone
            // 
            this.txtZone.Location = new System.Drawing.Point(340, 466);
            this.txtZone.Name = "txtZone";
            this.txtZone.Size = new System.Drawing.Size(100, 20);
            this.txtZone.StyleController = this.layoutControl1;
            this.txtZone.TabIndex = 7;
            this.txtZone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZone_KeyDown);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(456, 540);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(120, 24);
            this.btnCreate.StyleController = this.layoutControl1;
            this.btnCreate.TabIndex = 8;
            this.btnCreate.Text = "Create Alarm";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutTextInAccessibility = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.lcgAccount,
            this.lcgEvent});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 600);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.panel1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(580, 50);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lcgAccount
            // 
            this.lcgAccount.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.lciStatus});
            this.lcgAccount.Location = new System.Drawing.Point(0, 50);
            this.lcgAccount.Name = "lcgAccount";
            this.lcgAccount.Size = new System.Drawing.Size(580, 370);
            this.lcgAccount.Text = "Account";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcAccounts;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(556, 304);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblAccountPartition;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciStatus
            // 
            this.lciStatus.Control = this.pnlArmed;
            this.lciStatus.Location = new System.Drawing.Point(406, 304);
            this.lciStatus.Name = "lciStatus";
            this.lciStatus.Size = new System.Drawing.Size(150, 24);
            this.lciStatus.TextSize = new System.Drawing.Size(0, 0);
            this.lciStatus.TextVisible = false;
            // 
            // lcgEvent
            // 
            this.lcgEvent.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.lciZone,
            this.emptySpaceItem3,
            this.layoutControlItem12,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem2});
            this.lcgEvent.Location = new System.Drawing.Point(0, 420);
            this.lcgEvent.Name = "lcgEvent";
            this.lcgEvent.Size = new System.Drawing.Size(580, 160);
            this.lcgEvent.Text = "Event";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rbtAlarmCode;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAlarmCode;
            this.layoutControlItem11.Location = new System.Drawing.Point(124, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lciZone
            // 
            this.lciZone.Control = this.txtZone;
            this.lciZone.Location = new System.Drawing.Point(278, 0);
            this.lciZone.Name = "lciZone";
            this.lciZone.Size = new System.Drawing.Size(144, 24);
            this.lciZone.Text = "Zone";
            this.lciZone.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(422, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(134, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.rbtSpecial;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(124, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(432, 50);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(432, 28);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCreate;
            this.layoutControlItem2.Location = new System.Drawing.Point(432, 74);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(124, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // alertControl
            // 
            this.alertControl.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.alertControl_FormLoad);
            // 
            // frmManualAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmManualAlarm";
            this.Text = "Manual Alarm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManualAlarm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpvAccountList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAlarmCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtSpecial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

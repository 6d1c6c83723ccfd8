#pragma warning disable 1591

namespace STImporter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using DevExpress.Xpo;
    using DevExpress.XtraEditors;

    using Npgsql;

    using QuariNex.XpoData.Elnenix;

    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        private enum accountsFL
        {
            accountname = 100, fname = 100, lname = 100
        }

        private enum cityFL
        {
            name = 50, province = 50, district = 50, country = 50
        }

        private enum cityPhoneFL
        {
            phone = 100, extension = 20
        }

        private enum alarmCodeFL
        {
            code = 300, description = 300
        }

        private enum operatorFL
        {
            fname = 100, lname = 100, email = 100, phone = 100, extension = 10
        }

        private enum userFL
        {
            fname = 100, lname = 100, clientmcode = 100, password = 100, keypadcode = 100
        }

        private enum partitionFL
        {
            name = 100, address = 300, postalcode = 15, note = 2048, GPS = 22
        }

        private enum installerFL
        {
            name = 100, email = 100, phone = 100, website = 100
        }

        private enum userPhoneFL
        {
            phone = 100, extension = 10
        }

        private enum cameraFL
        {
            name = 100, location = 100, port = 5, login = 100
        }

        private enum partitionPhoneFL
        {
            phone = 100, extension = 10
        }

        private enum AutoGuardFL
        {
            name = 100
        }

        private enum accountEmailFL
        {
            name = 100
        }

        private enum groupFL
        {
            name = 100, email = 100
        }

        private enum smsAlarmFL
        {
            destination = 100
        }

        private enum templateFL
        {
            code = 100, description = 100
        }

        private enum eventFL
        {
            receiverline = 100,
            source = 100,

            originalaccount = 100,
            originalpartition = 100,
            matchedaccount = 100,
            matchedpartition = 100,

            accountname = 100,
            partitionname = 100,
            address = 300,
            gps = 100,
            cityname = 100,
            cityprovince = 100,
            citycountry = 100,
            postalcode = 15
        }

        private enum partitionAttachFL
        {
            filename = 100
        }

        private enum KeyValueType
        {
            AlarmCodes,
            UserPhoneNumber,
            CityPhoneNumber,
            PartitionPhoneNumber
        }
        private bool IsExcel;
        Process myprocess;
        private bool IsNocacheOn;
        private string tempfolder;
        private char xlsseparator;
        public System.Timers.Timer timer;
        public DateTime startTime;
        private System.Collections.ArrayList nc1;
        private System.Collections.ArrayList nd1;

        static ArrayList nf1 = new ArrayList();
        static IDictionary<long, xpoCity> ncity = new Dictionary<long, xpoCity>();
        static IDictionary<long, long> ncitymap = new Dictionary<long, long>();
        static IDictionary<long, xpoAccount> naccount = new Dictionary<long, xpoAccount>();
        static IDictionary<long, xpoInstaller> ninstaller = new Dictionary<long, xpoInstaller>();
        static IDictionary<long, OpenCloseSchedules> nopenCloseSchedule = new Dictionary<long, OpenCloseSchedules>();
        static IDictionary<long, OpenCloseSchedules> ncloseSchedule = new Dictionary<long, OpenCloseSchedules>();
        static IDictionary<long, xpoSchedule> nschedule = new Dictionary<long, xpoSchedule>();
        static IDictionary<long, xpoSchedule> ndisableSchedule = new Dictionary<long, xpoSchedule>();
        static IDictionary<long, xpoSmsGateway> nsmsgw = new Dictionary<long, xpoSmsGateway>();
        static IDictionary<long, xpoCamera> ncamera = new Dictionary<long, xpoCamera>();
        static IDictionary<long, xpoAccountEmail> naccountemail = new Dictionary<long, xpoAccountEmail>();
        static IDictionary<long, BlockNotes> ndeleteNote = new Dictionary<long, BlockNotes>();
        static IDictionary<long, DisableItem> ndisableAccount = new Dictionary<long, DisableItem>();
        static IDictionary<long, DisableItem> ndisableGroup = new Dictionary<long, DisableItem>();
        static IDictionary<long, DisableItem> ndisablePartition = new Dictionary<long, DisableItem>();
        static IDictionary<long, xpoPartition> npartition = new Dictionary<long, xpoPartition>();
        static IDictionary<long, long> nclosePartition = new Dictionary<long, long>();
        static IDictionary<long, xpoGroup> ngroup = new Dictionary<long, xpoGroup>();
        static IDictionary<long, long> ngroup_partition = new Dictionary<long, long>();
        static IDictionary<long, xpoPriority> npriorities = new Dictionary<long, xpoPriority>();
        static IDictionary<long, xpoUser> nusers = new Dictionary<long, xpoUser>();
        static IDictionary<long, long> nuser_partition = new Dictionary<long, long>();
        static IDictionary<long, xpoEvent> nevents = new Dictionary<long, xpoEvent>();

        private static readonly string ACCESSCONNECTION = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source={0};Persist Security Info=True;Jet OLEDB:Database Password={1};";
        private static readonly string EXCELCONNECTION = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\""Excel 12.0 xml;HDR=YES\"";";
        private static readonly string TEXTCONNECTION = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\""{0}\"";Extended Properties=\""Text;HDR=Yes;FMT=Delimited({1})\"";";
        private static readonly string POSTGRESQLCONNECTION = @"Data Source={0}; Port={1}; User Id={2}; Password={3}; Database={4}";

        private static ArrayList nuniqueList = new ArrayList();

        private string action;
        private int step;
        private long lastog;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatabase;
        private DevExpress.XtraEditors.ProgressBarControl progressTable;
        private DevExpress.XtraEditors.ProgressBarControl progressTotal;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.RichTextBox memoLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Button btnViewLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblElapsed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

        public frmMain()
        {
            InitializeComponent();

            btnStart.Enabled = false;
            btnViewLog.Enabled = false;
            lastog = 0L;

            IsNocacheOn = (DateTime.Now.Month.ToString() == "1" && DateTime.Now.Year.ToString() == "1970") ? true : false;

            tempfolder = Path.GetTempPath();

            xlsseparator = '\0';
        }

        #region "Events"

        private void btnStart_Click(object sender, EventArgs e)
        {
        }

        public bool DBConnect(string db)
        {
            return true;
        }

        public static string GetApplicationPath(string p_name)
        {
            return null;
        }

        private void LoadHistory()
        {
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        private void CancelImport()
        {
        }

        private bool importuserPhone(DataTable tbl, Session ses)
        {
            return true;
        }

        private string GetLocalPhoneNumber(string s, int countryCode)
        {
            return null;
        }

        private bool importpartitionPhone(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importaccount(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importpartition(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importinstaller(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importcity(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importcityphone(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importalarmCode(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importsmsGateway(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importpriority(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importtemplate(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importcamera(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importoperator(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importuser(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importgroup(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importaccountemail(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importsmsalarm(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importautoguard(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importevent(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importschedule(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importopenCloseSchedule(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdisableSchedule(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdeleteNote(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdisableAccount(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdisablePartition(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool finishImport(Session ses)
        {
            return true;
        }

        public string SaveFile(byte[] data, string filePath)
        {
            return null;
        }

        private string GetExtension(byte[] data)
        {
            return null;
        }

        private bool importpartitionAttach(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdvrScreen(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importmonitorEvent(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importEvents(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importgroupoperator(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importoperatorgroup(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importdisableGroup(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importclosePartition(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importgroupPartition(DataTable tbl, Session ses)
        {
            return true;
        }

        private bool importuserPartition(DataTable tbl, Session ses)
        {
            return true;
        }

        private void ChangeStatus(string label, int id, int picIndex)
        {

        }

        private void ProcessTables(bool cancel)
        {

        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void _Timer_Elapsed(object sender, EventArgs e)
        {
        }

        private bool createOpenCloseSchedules(Session ses, KeyValueType type, long id, out Object val)
        {
            val = null;
            return true;
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cboDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.progressTable = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressTotal = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoLog = new System.Windows.Forms.RichTextBox();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnViewLog = new System.Windows.Forms.Button();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblElapsed = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();

            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.txtPassword.UseSystemPasswordChar = true;
            this.memoLog.ReadOnly = true;
            this.btnStart.Text = "Start";
            this.btnViewLog.Text = "View log";
            this.openFileDialog1.Filter = "Backup, Access or Excel files|*.backup;*.mdb;*.xls;*.xlsx;*.csv|All files|*.*";
            this.layoutControlItem1.Control = this.txtFilePath;
            this.layoutControlItem1.Text = "File";
            this.layoutControlItem2.Control = this.txtServer;
            this.layoutControlItem2.Text = "Server";
            this.layoutControlItem3.Control = this.txtUser;
            this.layoutControlItem3.Text = "User";
            this.layoutControlItem4.Control = this.txtPassword;
            this.layoutControlItem4.Text = "Password";
            this.layoutControlItem5.Control = this.cboDatabase;
            this.layoutControlItem5.Text = "Database";
            this.layoutControlItem6.Control = this.progressTable;
            this.layoutControlItem6.Text = "Table";
            this.layoutControlItem7.Control = this.progressTotal;
            this.layoutControlItem7.Text = "Total";
            this.layoutControlItem8.Control = this.btnStart;
            this.layoutControlItem9.Control = this.memoLog;
            this.layoutControlItem10.Control = this.lblStatus;
            this.layoutControlItem11.Control = this.lblTable;
            this.layoutControlItem12.Control = this.btnViewLog;
            this.layoutControlItem13.Control = this.lblElapsed;
            this.layoutControlGroup2.Text = "Source";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5 });
            this.layoutControlGroup3.Text = "Import";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem8, this.layoutControlItem11, this.layoutControlItem6, this.layoutControlItem10, this.layoutControlItem7, this.layoutControlItem13, this.simpleSeparator1, this.layoutControlItem9, this.emptySpaceItem1, this.layoutControlItem12 });
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.layoutControlGroup3 });
            this.ClientSize = new System.Drawing.Size(520, 600);
            this.Text = "STImporter";

            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);

            this.Controls.Add(this.layoutControl1);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
        }

        #region Nested type: OpenCloseSchedules

        public class OpenCloseSchedules
        {
            // Constructors
            public OpenCloseSchedules(xpoSchedule o, xpoSchedule c)
            {            
            }
        }

        #endregion

        #region Nested type: _partitionSchedule

        public class _partitionSchedule
        {
            public long rpartitionid;

            // Constructors
            public _partitionSchedule(xpoSchedule s, long r)
            {            
            }
        }

        #endregion

        #region Nested type: BlockNotes

        public class BlockNotes
        {
            // Fields
            public string note;
            public DateTime expiry;

            // Constructors
            public BlockNotes(string n, DateTime e)
            {
            }
        }

        #endregion

        #region Nested type: DisableItem

        public class DisableItem
        {
            // Fields
            public DateTime disableStart;
            public DateTime disableEnd;

            // Constructors
            public DisableItem(DateTime s, DateTime e)
            {
            }
        }

        #endregion

        #region Nested type: PartitionKeys

        public class PartitionKeys
        {
            // Fields
            public long accountnumber;
            public int partitionnumber;

            // Constructors
            public PartitionKeys(long a, int p)
            {
            }

            // Operators
            public static bool operator ==(PartitionKeys a, PartitionKeys b)
            {
                return true;
            }
            public static bool operator !=(PartitionKeys a, PartitionKeys b)
            {
                return true;
            }

        }

        #endregion
    }
}

#pragma warning restore 1591

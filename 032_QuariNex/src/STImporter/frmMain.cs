/*
 * Copies data from a PostgreSQL source into an XPO target database, table by table, behind a small
 * Windows form. The Start button first connects to the server's postgres database to list its
 * databases. A second click connects EventsManager to the chosen database, asks before dropping it
 * when isNewDB is false, and calls ProcessTables. ProcessTables walks parallel arrays of table
 * names, readers and import methods in an order where each table's links point at tables already
 * imported. Each import method turns rows into XPO objects in one shared UnitOfWork and records
 * them in static maps keyed by source ids, which later tables resolve through Lookup. Value, Field
 * and Lookup turn cells into typed values, length-limited strings and linked objects, while
 * Progress, ChangeStatus and the timer keep the form current on the UI thread that does the work.
 */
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

    using QuariNex;
    using QuariNex.XpoData.Elnenix;

    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each of these length enums holds the longest text each target field takes, by member
        /// name. Field receives the member cast to int and cuts longer values, so several members
        /// may share one value. Example: partitionFL.postalcode is 15, so a 20-character postal
        /// code keeps its first 15 characters.
        /// </summary>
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

        /// <summary>
        /// Unlike the other length enums, eventFL is also looked up by name. importevent parses
        /// each column name with Enum.TryParse, so a member must match its column name exactly,
        /// case included, or that column is copied without being cut.
        /// </summary>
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
        /// <summary>
        /// Raised once a second while an import runs; its Elapsed handler shows the time since
        /// startTime. ProcessTables creates a new timer for each run, and CancelImport,
        /// finishImport and FormClosing stop it.
        /// </summary>
        public System.Timers.Timer timer;
        public DateTime startTime;
        private System.Collections.ArrayList nc1;
        private System.Collections.ArrayList nd1;

        static ArrayList nf1 = new ArrayList();
        /// <summary>
        /// These maps link a source id to the object created from it in the current UnitOfWork, so
        /// tables imported later can reach it through Lookup. Being static, they outlive a run;
        /// ProcessTables clears the ones the import methods fill before it starts. Assignment by
        /// indexer means a repeated source id replaces the earlier entry, and only the last object
        /// is found afterwards.
        /// </summary>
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
        /// <summary>
        /// Filled by importgroupPartition with the account-group row id mapped to its group id.
        /// </summary>
        static IDictionary<long, long> ngroup_partition = new Dictionary<long, long>();
        static IDictionary<long, xpoPriority> npriorities = new Dictionary<long, xpoPriority>();
        static IDictionary<long, xpoUser> nusers = new Dictionary<long, xpoUser>();
        static IDictionary<long, long> nuser_partition = new Dictionary<long, long>();
        static IDictionary<long, xpoEvent> nevents = new Dictionary<long, xpoEvent>();
        static IDictionary<long, xpoAlarmCode> nalarmcodes = new Dictionary<long, xpoAlarmCode>();

        /// <summary>
        /// Matches the EventsManager table readers. The table comes back through the out parameter,
        /// and the return value is the row count; ProcessTables treats a negative count as a failed
        /// read.
        /// </summary>
        private delegate Int32 Reader(out DataTable table);

        private static readonly string ACCESSCONNECTION = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source={0};Persist Security Info=True;Jet OLEDB:Database Password={1};";
        private static readonly string EXCELCONNECTION = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\""Excel 12.0 xml;HDR=YES\"";";
        private static readonly string TEXTCONNECTION = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\""{0}\"";Extended Properties=\""Text;HDR=Yes;FMT=Delimited({1})\"";";
        /// <summary>
        /// Filled in DBConnect as host, port, user, password and database, in that order; host and
        /// port come from SplitServer.
        /// </summary>
        private static readonly string POSTGRESQLCONNECTION = @"Host={0}; Port={1}; User Id={2}; Password={3}; Database={4}";

        private static ArrayList nuniqueList = new ArrayList();

        private string action;
        /// <summary>
        /// Stays 0 until the server connection has listed its databases, then becomes 1.
        /// btnStart_Click uses it to choose between connecting and importing, and after
        /// frmMain_Load nothing sets it back to 0.
        /// </summary>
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

        /// <summary>
        /// Both buttons start disabled. frmMain_Load enables Start after the saved server and user
        /// are filled in, and View log is enabled by LoadHistory or Log once a log file exists.
        /// </summary>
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

        /// <summary>
        /// Two clicks drive the form. With step 0 the click only lists the server's databases; with
        /// step 1 it connects EventsManager to the chosen database and imports into it. A failed
        /// connection returns before ProcessTables, so no table is read.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (step == 0)
            {
                // First the source server: its databases are listed to choose from.
                if (DBConnect("postgres"))
                {
                    step = 1;
                    btnStart.Text = "Start";
                }
                return;
            }

            string server, port;
            SplitServer(out server, out port);
            // EventsManager receives the password box text but not the user box text; the database
            // name is the one picked in cboDatabase.
            if (!EventsManager.DBConnect(server, port, txtPassword.Text, cboDatabase.Text))
            {
                Log("Connection to " + cboDatabase.Text + " failed, nothing imported");
                ChangeStatus("Connection failed", 0, 2);
                return;
            }
            if (!EventsManager.isNewDB())
            {
                // The || short-circuits. Answering No cancels without calling DropDB; DropDB is
                // tried only after Yes, and a false result from it also cancels the import.
                if (XtraMessageBox.Show("The database " + EventsManager.ElnenixName + " already holds data. Drop it and import again?", "STImporter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes || !EventsManager.DropDB())
                {
                    CancelImport();
                    return;
                }
                Log("Database " + EventsManager.ElnenixName + " dropped and created again");
            }
            // Reached when isNewDB reports a new database or DropDB succeeded.
            ProcessTables(false);
        }

        /// <summary>
        /// Connects to the named database only to read the list of non-template databases into
        /// cboDatabase, and the using block closes the connection again. Any exception, such as a
        /// wrong host or password, is logged and turned into false. That leaves step at 0, so the
        /// next click tries again.
        /// </summary>
        public bool DBConnect(string db)
        {
            string server, port;
            SplitServer(out server, out port);
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(string.Format(POSTGRESQLCONNECTION, server, port, txtUser.Text, txtPassword.Text, db)))
                {
                    connection.Open();
                    // Cleared before filling so that a repeated connect does not list the same
                    // database twice.
                    cboDatabase.Properties.Items.Clear();
                    using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT datname FROM pg_database WHERE NOT datistemplate ORDER BY datname", connection))
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            cboDatabase.Properties.Items.Add(reader.GetString(0));
                }
                Log("Connected to " + server + ": " + cboDatabase.Properties.Items.Count + " databases");
                ChangeStatus("Connected", 0, 1);
                return true;
            }
            catch (Exception ex)
            {
                Log("Connection failed: " + ex.Message);
                ChangeStatus("Connection failed", 0, 2);
                return false;
            }
        }

        public static string GetApplicationPath(string p_name)
        {
            return null;
        }

        /// <summary>
        /// Fills the server and user boxes from saved settings. View log is enabled only if a log
        /// file from an earlier run already exists.
        /// </summary>
        private void LoadHistory()
        {
            ElnenixSettings.InitializeDbSettings();
            txtServer.Text = ElnenixSettings.DbLocation;
            txtUser.Text = EventsManager.DbUser;
            btnViewLog.Enabled = File.Exists(LogFile.FileName);
        }

        /// <summary>
        /// Runs once when the form loads: it sets the two-step flow to its first step and relabels
        /// Start as Connect.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadHistory();
            step = 0;
            btnStart.Text = "Connect";
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Shared ending for a refused drop, a failed table read and ProcessTables(true). It stops
        /// the elapsed timer and enables Start again; the EventsManager connection stays as it is.
        /// </summary>
        private void CancelImport()
        {
            if (timer != null)
                timer.Stop();
            Log("Import cancelled");
            ChangeStatus("Cancelled", 0, 2);
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Links each phone number to the user imported under the row's userid. User phone numbers
        /// come after users in ProcessTables, so the map is already filled; a userid with no
        /// imported user leaves User null.
        /// </summary>
        private bool importuserPhone(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoUserPhoneNumber phone = (xpoUserPhoneNumber)ses.GetClassInfo<xpoUserPhoneNumber>().CreateNewObject(ses);
                phone.phonenumber = Field(r, "phonenumber", (int)userPhoneFL.phone);
                phone.extension = Field(r, "extension", (int)userPhoneFL.extension);
                phone.notes = Value<string>(r, "notes");
                phone.User = Lookup(nusers, r, "userid");
                Progress(tbl, r);
            }
            return true;
        }

        private string GetLocalPhoneNumber(string s, int countryCode)
        {
            return null;
        }

        /// <summary>
        /// Links each number to the partition recorded under the row's partition_ value; partitions
        /// are imported before their phone numbers.
        /// </summary>
        private bool importpartitionPhone(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoPartitionPhoneNumber phone = new xpoPartitionPhoneNumber(ses);
                phone.phonenumber = Field(r, "phonenumber", (int)partitionPhoneFL.phone);
                phone.extension = Field(r, "extension", (int)partitionPhoneFL.extension);
                phone.notes = Value<string>(r, "notes");
                phone.Partition = Lookup(npartition, r, "partition_");
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Accounts are keyed by accountnumber, not by a row id, because partitions, account
        /// e-mails and account groups refer to them through their accountnumber column. The city
        /// link needs cities imported first. Value&lt;bool&gt; turns a null wamactive into false,
        /// while the nullable DateTime types keep null disable dates as null.
        /// </summary>
        private bool importaccount(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoAccount account = new xpoAccount(ses);
                account.accountnumber = Value<long>(r, "accountnumber");
                account.accountname = Field(r, "accountname", (int)accountsFL.accountname);
                account.firstname = Field(r, "firstname", (int)accountsFL.fname);
                account.lastname = Field(r, "lastname", (int)accountsFL.lname);
                account.City = Lookup(ncity, r, "cityid");
                account.disablestart = Value<DateTime?>(r, "disablestart");
                account.disableend = Value<DateTime?>(r, "disableend");
                account.disablenotes = Value<string>(r, "disablenotes");
                account.wampassword = Value<string>(r, "wampassword");
                account.wamemailaddress = Value<string>(r, "wamemailaddress");
                account.wamactive = Value<bool>(r, "wamactive");
                naccount[account.accountnumber] = account;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Partitions are keyed by partitionid, while the tables that point at them (partition
        /// phone numbers, alarm codes and users) carry that id in a column named partition_.
        /// redirectionaccount is copied as a plain number and is not resolved through naccount.
        /// </summary>
        private bool importpartition(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoPartition partition = new xpoPartition(ses);
                partition.partitionname = Field(r, "partitionname", (int)partitionFL.name);
                partition.address = Field(r, "address", (int)partitionFL.address);
                partition.postalcode = Field(r, "postalcode", (int)partitionFL.postalcode);
                partition.notes = Field(r, "notes", (int)partitionFL.note);
                partition.popupnote = Value<bool>(r, "popupnote");
                partition.gps = Field(r, "gps", (int)partitionFL.GPS);
                partition.armed = Value<bool>(r, "armed");
                partition.redirectionaccount = Value<long?>(r, "redirectionaccount");
                partition.schedulednote = Value<string>(r, "schedulednote");
                partition.schedulednoteexpiry = Value<DateTime?>(r, "schedulednoteexpiry");
                partition.disablestart = Value<DateTime?>(r, "disablestart");
                partition.disableend = Value<DateTime?>(r, "disableend");
                partition.disablenotes = Value<string>(r, "disablenotes");
                partition.Account = Lookup(naccount, r, "accountnumber");
                npartition[Value<long>(r, "partitionid")] = partition;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Installers are recorded under installerid. No later table in ProcessTables links to
        /// them, so the map feeds only the count logged by finishImport.
        /// </summary>
        private bool importinstaller(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoInstaller installer = new xpoInstaller(ses);
                installer.installername = Field(r, "installername", (int)installerFL.name);
                installer.email = Field(r, "email", (int)installerFL.email);
                installer.phonenumber = Field(r, "phonenumber", (int)installerFL.phone);
                installer.website = Field(r, "website", (int)installerFL.website);
                installer.notes = Value<string>(r, "notes");
                ninstaller[Value<long>(r, "installerid")] = installer;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Cities come first in ProcessTables because city phone numbers and accounts look them up
        /// by cityid.
        /// </summary>
        private bool importcity(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoCity city = new xpoCity(ses);
                city.name = Field(r, "name", (int)cityFL.name);
                city.province = Field(r, "province", (int)cityFL.province);
                city.district = Field(r, "district", (int)cityFL.district);
                city.country = Field(r, "country", (int)cityFL.country);
                city.timezone = Value<string>(r, "timezone");
                ncity[Value<long>(r, "cityid")] = city;
                Progress(tbl, r);
            }
            return true;
        }

        private bool importcityphone(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoCityPhoneNumber phone = new xpoCityPhoneNumber(ses);
                phone.phonenumber = Field(r, "phonenumber", (int)cityPhoneFL.phone);
                phone.extension = Field(r, "extension", (int)cityPhoneFL.extension);
                phone.notes = Value<string>(r, "notes");
                phone.City = Lookup(ncity, r, "cityid");
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Each alarm code needs its partition and its priority, found by partition_ and
        /// prioritynumber. It is recorded by alarmcodeid so that importevent can replace the source
        /// id in each event.
        /// </summary>
        private bool importalarmCode(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoAlarmCode alarmCode = new xpoAlarmCode(ses);
                alarmCode.code = Field(r, "code", (int)alarmCodeFL.code);
                alarmCode.description = Field(r, "description", (int)alarmCodeFL.description);
                alarmCode.notes = Value<string>(r, "notes");
                alarmCode.type = Value<byte>(r, "type");
                alarmCode.autotype = Value<byte>(r, "autotype");
                alarmCode.autoserviceorder = Value<bool>(r, "autoserviceorder");
                alarmCode.listorder = Value<int>(r, "listorder");
                alarmCode.Partition = Lookup(npartition, r, "partition_");
                alarmCode.Priority = Lookup(npriorities, r, "prioritynumber");
                nalarmcodes[Value<long>(r, "alarmcodeid")] = alarmCode;
                Progress(tbl, r);
            }
            return true;
        }

        private bool importsmsGateway(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoSmsGateway gateway = (xpoSmsGateway)ses.GetClassInfo<xpoSmsGateway>().CreateNewObject(ses);
                gateway.notes = Value<string>(r, "notes");
                gateway.gateways = Value<string>(r, "gateways");
                nsmsgw[Value<long>(r, "smsgatewayid")] = gateway;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Priorities are keyed by their own prioritynumber, which is also the column alarm codes
        /// use to find them. The sound column is read as byte[], and a null sound stays null.
        /// </summary>
        private bool importpriority(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoPriority priority = new xpoPriority(ses);
                priority.prioritynumber = Value<long>(r, "prioritynumber");
                priority.color = Value<int>(r, "color");
                priority.sound = Value<byte[]>(r, "sound");
                priority.hash = Value<string>(r, "hash");
                npriorities[priority.prioritynumber] = priority;
                Progress(tbl, r);
            }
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

        /// <summary>
        /// Operators are not recorded in any map. Each one is linked to the group imported under
        /// its groupid, which is why groups come before operators; the source column woplanguage
        /// goes to weboperatorlanguage.
        /// </summary>
        private bool importoperator(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoOperator op = new xpoOperator(ses);
                op.operatornumber = Value<long>(r, "operatornumber");
                op.password = Value<string>(r, "password");
                op.tooltips = Value<bool>(r, "tooltips");
                op.skinname = Value<string>(r, "skinname");
                op.deadman = Value<bool>(r, "deadman");
                op.autologin = Value<bool>(r, "autologin");
                op.forceautopickup = Value<byte>(r, "forceautopickup");
                op.active = Value<bool>(r, "active");
                op.firstname = Field(r, "firstname", (int)operatorFL.fname);
                op.lastname = Field(r, "lastname", (int)operatorFL.lname);
                op.email = Field(r, "email", (int)operatorFL.email);
                op.phonenumber = Field(r, "phonenumber", (int)operatorFL.phone);
                op.extension = Field(r, "extension", (int)operatorFL.extension);
                op.weboperatorlanguage = Value<string>(r, "woplanguage");
                op.sipextension = Value<string>(r, "sipextension");
                op.Group = Lookup(ngroup, r, "groupid");
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Users look up their partition by partition_ and are recorded by userid for the user
        /// phone numbers. holidaystart and holidayend are non-nullable, so a null cell becomes
        /// DateTime.MinValue through default(T).
        /// </summary>
        private bool importuser(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoUser user = (xpoUser)ses.GetClassInfo<xpoUser>().CreateNewObject(ses);
                user.firstname = Field(r, "firstname", (int)userFL.fname);
                user.lastname = Field(r, "lastname", (int)userFL.lname);
                user.password = Field(r, "password", (int)userFL.password);
                user.keypadcode = Field(r, "keypadcode", (int)userFL.keypadcode);
                user.notes = Value<string>(r, "notes");
                user.alarmcodes = Value<string>(r, "alarmcodes");
                user.holidaystart = Value<DateTime>(r, "holidaystart");
                user.holidayend = Value<DateTime>(r, "holidayend");
                user.restricted = Value<bool>(r, "restricted");
                user.shared = Value<bool>(r, "shared");
                user.haskeys = Value<bool>(r, "haskeys");
                user.Partition = Lookup(npartition, r, "partition_");
                nusers[Value<long>(r, "userid")] = user;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Groups are recorded by groupid for operators and account groups. A null durationdays
        /// becomes 0.
        /// </summary>
        private bool importgroup(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoGroup group = new xpoGroup(ses);
                group.name = Field(r, "name", (int)groupFL.name);
                group.email = Field(r, "email", (int)groupFL.email);
                group.notes = Value<string>(r, "notes");
                group.startday = Value<DateTime>(r, "startday");
                group.durationdays = Value<byte>(r, "durationdays");
                ngroup[Value<long>(r, "groupid")] = group;
                Progress(tbl, r);
            }
            return true;
        }

        /// <summary>
        /// Each e-mail is linked to its account through the accountnumber column and recorded under
        /// accountemailid.
        /// </summary>
        private bool importaccountemail(DataTable tbl, Session ses)
        {
            foreach (DataRow r in tbl.Rows)
            {
                xpoAccountEmail email = (xpoAccountEmail)ses.GetClassInfo<xpoAccountEmail>().CreateNewObject(ses);
                email.email = Field(r, "email", (int)accountEmailFL.name);
                email.notes = Value<string>(r, "notes");
                email.sendreport = Value<bool>(r, "sendreport");
                email.shared = Value<bool>(r, "shared");
                email.Account = Lookup(naccount, r, "accountnumber");
                naccountemail[Value<long>(r, "accountemailid")] = email;
                Progress(tbl, r);
            }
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

        /// <summary>
        /// Called once per page from ProcessTables, so tbl holds one page of events and nevents
        /// grows across calls.
        /// </summary>
        private bool importevent(DataTable tbl, Session ses)
        {
            // The events table is flat: each column goes to the property of the same name, cut to
            // the length eventFL gives it; the alarm code id is mapped to the imported code.
            foreach (DataRow r in tbl.Rows)
            {
                xpoEvent ev = new xpoEvent(ses);
                foreach (DataColumn column in tbl.Columns)
                {
                    System.Reflection.PropertyInfo property = typeof(xpoEvent).GetProperty(column.ColumnName);
                    // Skips the source key, any column with no writable property of the same name
                    // (GetProperty matches case-sensitively), and null cells, which leave the
                    // property at whatever the new object holds.
                    if (column.ColumnName == "eventid" || property == null || !property.CanWrite || r.IsNull(column))
                        continue;
                    object value = r[column];
                    eventFL size;
                    // Only string values of columns named in eventFL are cut. For example, a
                    // 120-character address stays whole because address allows 300, while a
                    // 20-character postalcode is cut to 15.
                    if (value is string && Enum.TryParse(column.ColumnName, out size))
                        value = Field(r, column.ColumnName, (int)size);
                    // Convert.ChangeType cannot target Nullable<T>, so the underlying type is
                    // used. An int cell bound for a long? property becomes a long, which SetValue
                    // then stores.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(ev, Convert.ChangeType(value, type), null);
                }
                xpoAlarmCode alarmCode = Lookup(nalarmcodes, r, "alarmcodeid");
                // Set after the column loop, so it replaces any alarmcodeid copied from the source
                // row. It takes the id of the imported code, or null when no code was imported
                // under that id; alarm codes were committed in an earlier step.
                ev.alarmcodeid = alarmCode == null ? (long?)null : alarmCode.alarmcodeid;
                // The source eventid keys the map; it was skipped above, so it never reaches the
                // new object.
                nevents[Value<long>(r, "eventid")] = ev;
                Progress(tbl, r);
            }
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

        /// <summary>
        /// Commits what the last table left in the session, then logs the run time and the size of
        /// each map. The format argument at index 8 is ngroup.Count, so groups appear third in the
        /// message although they are passed last. hh shows the hours part of the TimeSpan, so a run
        /// of 1 hour 2 minutes 5 seconds reads 01:02:05.
        /// </summary>
        private bool finishImport(Session ses)
        {
            ses.CommitChanges();
            if (timer != null)
                timer.Stop();
            Log(string.Format("Import finished in {0:hh\\:mm\\:ss}: {1} cities, {2} installers, {8} groups, {3} accounts, {4} partitions, {5} alarm codes, {6} users, {7} events",
                DateTime.Now - startTime, ncity.Count, ninstaller.Count, naccount.Count, npartition.Count, nalarmcodes.Count, nusers.Count, nevents.Count, ngroup.Count));
            // Fills the total bar to its maximum, which is the table count ProcessTables set.
            ChangeStatus("Done", progressTotal.Properties.Maximum, 1);
            // Closes the EventsManager connection opened in btnStart_Click; the next Start click
            // connects again.
            EventsManager.DBDisconnect();
            btnStart.Enabled = true;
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

        /// <summary>
        /// Each row creates an account-group link, and ngroup_partition records the group of every
        /// link under accountgroupid. Accounts and groups are both imported earlier, so both
        /// lookups can find their objects.
        /// </summary>
        private bool importgroupPartition(DataTable tbl, Session ses)
        {
            // account_groups: the accounts that belong to each group.
            foreach (DataRow r in tbl.Rows)
            {
                xpoAccountGroup member = (xpoAccountGroup)ses.GetClassInfo<xpoAccountGroup>().CreateNewObject(ses);
                member.Account = Lookup(naccount, r, "accountnumber");
                member.Group = Lookup(ngroup, r, "groupid");
                ngroup_partition[Value<long>(r, "accountgroupid")] = Value<long>(r, "groupid");
                Progress(tbl, r);
            }
            return true;
        }

        private bool importuserPartition(DataTable tbl, Session ses)
        {
            return true;
        }

        /// <summary>
        /// Runs on the UI thread inside the import loop. DoEvents lets the labels and bar repaint
        /// before the next table is read, since no other thread does the work. id is the zero-based
        /// table index, so progressTotal reaches names.Length only in finishImport.
        /// </summary>
        private void ChangeStatus(string label, int id, int picIndex)
        {
            // picIndex: 0 busy, 1 done, 2 failed.
            lblStatus.Text = picIndex == 0 ? "Importing" : picIndex == 1 ? "Done" : "Failed";
            lblTable.Text = label;
            progressTotal.Position = id;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the whole import on the calling UI thread. For each table it reads a DataTable,
        /// hands it to the matching import method with the shared UnitOfWork and commits, so each
        /// table is saved before the next is read. A failed read or import logs, cancels and
        /// returns, leaving the tables committed so far in the target.
        /// </summary>
        private void ProcessTables(bool cancel)
        {
            if (cancel)
            {
                CancelImport();
                return;
            }
            // The maps are static and would otherwise still hold objects from an earlier run's
            // disposed session, which later Lookup calls could return. Casting to the non-generic
            // IDictionary lets one loop clear maps of different value types.
            foreach (System.Collections.IDictionary map in new System.Collections.IDictionary[] { (System.Collections.IDictionary)ncity, (System.Collections.IDictionary)ninstaller, (System.Collections.IDictionary)naccount, (System.Collections.IDictionary)npartition, (System.Collections.IDictionary)npriorities, (System.Collections.IDictionary)nalarmcodes, (System.Collections.IDictionary)nusers, (System.Collections.IDictionary)nevents, (System.Collections.IDictionary)ngroup, (System.Collections.IDictionary)nsmsgw, (System.Collections.IDictionary)naccountemail, (System.Collections.IDictionary)ngroup_partition })
                map.Clear();

            // The tables in the order their links need: each one refers only to tables before it.
            string[] names = { "cities", "city phone numbers", "installers", "priorities", "groups", "operators", "sms gateways", "accounts", "account e-mails", "account groups", "partitions", "partition phone numbers", "alarm codes", "users", "user phone numbers", "events" };
            // names, readers and importers are parallel: entry i of each belongs to the same
            // table, so a table must be added or moved in all three at once. The accounts reader
            // gets true as its second argument through a lambda that fits the Reader shape. The
            // null reader for events marks the table that is read in pages below.
            Reader[] readers = { EventsManager.GetCities, EventsManager.GetCityPhoneNumbers, EventsManager.GetInstaller, EventsManager.GetPriority, EventsManager.GetGroup, EventsManager.GetOperator, EventsManager.GetSmsGate, (out DataTable t) => EventsManager.GetAccount(out t, true), EventsManager.GetAccountEmail, EventsManager.GetAccountGroup, EventsManager.GetPartition, EventsManager.GetPartitionPhone, EventsManager.GetAlarmCode, EventsManager.GetUser, EventsManager.GetUserPhoneNumber, null };
            // A false result from an importer is treated like a failed read for every table except
            // events, where it only ends the paging.
            Func<DataTable, Session, bool>[] importers = { importcity, importcityphone, importinstaller, importpriority, importgroup, importoperator, importsmsGateway, importaccount, importaccountemail, importgroupPartition, importpartition, importpartitionPhone, importalarmCode, importuser, importuserPhone, importevent };

            btnStart.Enabled = false;
            startTime = DateTime.Now;
            timer = new System.Timers.Timer(1000);
            timer.Elapsed += _Timer_Elapsed;
            timer.Start();
            // The total bar counts tables, not rows; Progress resets the table bar for each table.
            progressTotal.Properties.Maximum = names.Length;
            // Passes AutoCreateOption.DatabaseAndSchema, which lets XPO create the target database
            // and its schema when they are missing.
            ConnectionHelper.Connect(DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema, EventsManager.ElnenixConnectionString());
            // Whatever data layer XpoDefault holds here is disposed with the session when the
            // block ends, including on the early return after a failed table.
            using (XpoDefault.DataLayer)
            using (UnitOfWork ses = new UnitOfWork())
            {
                for (int i = 0; i < names.Length; i++)
                {
                    ChangeStatus(names[i], i, 0);
                    DataTable tbl;
                    int rows = 0;
                    // rows is the offset of the next page. GetEvent is asked for rows starting
                    // there, each page is committed, and the loop ends when a read returns no rows
                    // or fails, or importevent returns false. Example: with pages of 1000, 1000
                    // and 400 rows the offsets are 0, 1000 and 2000; a read at 2400 then returns
                    // 0, and 2400 is logged.
                    if (readers[i] == null)
                    {
                        // Events are read a page at a time.
                        while (EventsManager.GetEvent(out tbl, rows) > 0 && importers[i](tbl, ses))
                        {
                            // Each page is saved before the next is read, so a failure later in
                            // the paging keeps the earlier pages.
                            ses.CommitChanges();
                            rows += tbl.Rows.Count;
                        }
                    }
                    else
                    {
                        // Only a negative count is a failed read; the importer still runs when the
                        // count is 0.
                        rows = readers[i](out tbl);
                        if (rows < 0 || !importers[i](tbl, ses))
                        {
                            Log("Reading " + names[i] + " failed");
                            CancelImport();
                            return;
                        }
                        ses.CommitChanges();
                    }
                    // For paged events this is the total across pages; for other tables it is the
                    // count the reader returned.
                    Log(names[i] + ": " + rows + " rows");
                }
                finishImport(ses);
            }
        }

        /// <summary>
        /// Stops the timer so Elapsed no longer fires into a closing form, and disconnects
        /// EventsManager whether or not an import ran.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer != null)
                timer.Stop();
            EventsManager.DBDisconnect();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the label is set through
        /// BeginInvoke on the UI thread; IsHandleCreated avoids invoking when the form has no
        /// window handle. While an import runs the UI thread is busy, so these queued updates show
        /// when ChangeStatus or Progress calls DoEvents.
        /// </summary>
        private void _Timer_Elapsed(object sender, EventArgs e)
        {
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => lblElapsed.Text = (DateTime.Now - startTime).ToString(@"hh\:mm\:ss")));
        }

        private bool createOpenCloseSchedules(Session ses, KeyValueType type, long id, out Object val)
        {
            val = null;
            return true;
        }

        /// <summary>
        /// Shows the whole log file, which holds entries from every run, and moves the caret to the
        /// end so the newest lines are in view.
        /// </summary>
        private void btnViewLog_Click(object sender, EventArgs e)
        {
            memoLog.Text = File.Exists(LogFile.FileName) ? File.ReadAllText(LogFile.FileName) : string.Empty;
            memoLog.SelectionStart = memoLog.TextLength;
            memoLog.ScrollToCaret();
        }

        /// <summary>
        /// Writes each message both to the shared log file, where LogFile adds a timestamp, and to
        /// the memo, without one. View log is enabled because the file now exists.
        /// </summary>
        private void Log(string message)
        {
            LogFile.WriteEntry(message);
            memoLog.AppendText(message + Environment.NewLine);
            btnViewLog.Enabled = true;
        }

        /// <summary>
        /// The server box holds host or host:port; without a port the settings' port, else 5432.
        /// </summary>
        private void SplitServer(out string server, out string port)
        {
            // Example: "db1:5433" gives server db1 and port 5433; "db1" gives db1 and the saved
            // DbPort, or 5432 when none is saved.
            string[] parts = txtServer.Text.Split(':');
            server = parts[0];
            port = parts.Length > 1 ? parts[1] : string.IsNullOrEmpty(ElnenixSettings.DbPort) ? "5432" : ElnenixSettings.DbPort;
        }

        /// <summary>
        /// Called once per row by the import methods. The maximum is set each time because each
        /// table has its own row count, and IndexOf gives the zero-based row position, so the first
        /// row shows 1. Example: for 250 rows DoEvents runs at rows 100 and 200, letting the form
        /// repaint and the timer updates through.
        /// </summary>
        private void Progress(DataTable tbl, DataRow r)
        {
            progressTable.Properties.Maximum = tbl.Rows.Count;
            progressTable.Position = tbl.Rows.IndexOf(r) + 1;
            if (progressTable.Position % 100 == 0)
                Application.DoEvents();
        }

        /// <summary>
        /// A missing column and a null cell both yield default(T): null for strings, byte[] and
        /// nullable types, and 0 or false for numbers and bool. The nullable wrapper is removed
        /// because Convert.ChangeType cannot convert to Nullable&lt;T&gt;, and the boxed result
        /// still unboxes to T. Example: Value&lt;long?&gt; on an int cell 7 converts to long 7 and
        /// returns 7.
        /// </summary>
        private static T Value<T>(DataRow r, string column)
        {
            if (!r.Table.Columns.Contains(column) || r.IsNull(column))
                return default(T);
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(r[column], type);
        }

        /// <summary>
        /// A text column cut to the length the target field takes.
        /// </summary>
        private static string Field(DataRow r, string column, int size)
        {
            string value = Value<string>(r, column);
            // A null value stays null, and a value at or under size is returned unchanged.
            return value != null && value.Length > size ? value.Substring(0, size) : value;
        }

        /// <summary>
        /// The imported object that the old key in the column stands for, or null.
        /// </summary>
        private static T Lookup<T>(IDictionary<long, T> map, DataRow r, string column) where T : class
        {
            T value;
            // A missing or null key column becomes 0 through Value<long>, which finds an object
            // only if one was stored under id 0.
            return map.TryGetValue(Value<long>(r, column), out value) ? value : null;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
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
        /// Creates the controls, places them in two layout groups named Source and Import, and
        /// wires the click, Load and FormClosing handlers. The Start text set here is replaced with
        /// Connect in frmMain_Load.
        /// </summary>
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
                rpartitionid = r;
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
                note = n;
                expiry = e;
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
                disableStart = s;
                disableEnd = e;
            }
        }

        #endregion

        #region Nested type: PartitionKeys

        /// <summary>
        /// Identifies a partition by its account number and partition number.
        /// </summary>
        public class PartitionKeys
        {
            // Fields
            public long accountnumber;
            public int partitionnumber;

            // Constructors
            public PartitionKeys(long a, int p)
            {
                accountnumber = a;
                partitionnumber = p;
            }

            // Operators
            public static bool operator ==(PartitionKeys a, PartitionKeys b)
            {
                // Two null references compare equal and a single null compares unequal; otherwise
                // both fields must match, so separate instances built from (5, 1) are equal.
                if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                    return ReferenceEquals(a, b);
                return a.accountnumber == b.accountnumber && a.partitionnumber == b.partitionnumber;
            }
            /// <summary>
            /// Defined as the negation of == so the two operators never disagree.
            /// </summary>
            public static bool operator !=(PartitionKeys a, PartitionKeys b)
            {
                return !(a == b);
            }

        }

        #endregion
    }
}

#pragma warning restore 1591

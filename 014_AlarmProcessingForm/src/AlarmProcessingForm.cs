/*
 * Declares three DevExpress XtraForm windows and one plain value type, GPSInfo. The map form's
 * SetupMap overloads are static, so callers pass in their own XtraMap storage, layer and map
 * control together with XPO event data, and no form instance is needed. DecodeSource is the one
 * path that turns a source string into a GPSInfo. frmComments exposes its outcome through public
 * Return fields that the code which opens the dialog can read once it closes, while
 * frmPendingFollowup shares a static dock panel array across every instance.
 */
namespace AlarmProcessingForm
{
    using global::System;
    using global::System.Data;
    using global::System.IO;
    using global::System.Linq;
    using global::System.ComponentModel;
    using global::System.Windows.Forms;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.Runtime.CompilerServices;
    using global::System.CodeDom.Compiler;
    using global::System.Diagnostics;
    using global::DevExpress.XtraMap;
    using global::DevExpress.XtraEditors;
    using global::DevExpress.XtraGrid;
    using global::DevExpress.XtraGrid.Columns;
    using global::DevExpress.XtraGrid.Views.Grid;
    using global::DevExpress.XtraLayout;
    using global::DevExpress.XtraBars.Alerter;
    using global::DevExpress.XtraBars.Docking;
    using global::DevExpress.Xpo;
    using global::DevExpress.Utils;
    using global::QuariNex.XpoData.Elnenix;
    using global::STPhoneNumberManager;
    using global::QuariNex;
    using global::Types;

    public class frmPanicMapBig : XtraForm
    {
        /// <summary>
        /// These three readonly fields can only be assigned in a constructor, so the overload that
        /// takes a map, panel and layout group is the only place they can receive values.
        /// </summary>
        private readonly LayoutControlGroup layout;
        private readonly MapControl mc;
        private readonly PanelControl panel;
        private IContainer components;

        public frmPanicMapBig(MapControl _mc, PanelControl _panel, LayoutControlGroup _layout)
        {
        }

        private void frmMap_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// This overload works from an XPO collection of xpoEvent records rather than from an
        /// existing map control.
        /// </summary>
        public frmPanicMapBig(XPCollection<xpoEvent> events)
        {
        }

        /// <summary>
        /// The two public overloads that take storage, a layer and a map differ only in their data
        /// source: one takes a typed XPCollection of events and the other takes an XPView of rows.
        /// </summary>
        public static void SetupMap(MapItemStorage misPin, XPCollection<xpoEvent> events, VectorItemsLayer vectorLayer, MapControl map)
        {
        }

        public static void SetupMap(MapItemStorage misPin, XPView data, VectorItemsLayer vectorLayer, MapControl map)
        {
        }

        /// <summary>
        /// This overload takes a NotificationCollection of GeoPoint values and no map objects, so
        /// it can be used where only the points are needed.
        /// </summary>
        public static void SetupMap(NotificationCollection<GeoPoint> nc, XPView data)
        {
        }

        /// <summary>
        /// Because sequence and targetSequence are ref parameters, each call reads and updates the
        /// caller's own variables, so one counter pair carries over between repeated calls.
        /// receptiontime is nullable, so a caller may pass null when no reception time exists.
        /// </summary>
        private static void SetupMap(string code, string zone, GPSInfo gpsInfo, MapItemStorage misPin, ref int sequence, ref int targetSequence, NotificationCollection<GeoPoint> nc, DateTime? receptiontime)
        {
        }

        /// <summary>
        /// Takes the same storage, layer and map trio as the public SetupMap overloads, and it is
        /// private and static, so only this class can call it.
        /// </summary>
        private static void CenterAndZoom(MapItemStorage misPin, VectorItemsLayer vectorLayer, MapControl map)
        {
        }

        /// <summary>
        /// As shown, the result holds default values: every nullable member is null, the numbers
        /// are zero, both DateTimes are DateTime.MinValue and details is null.
        /// </summary>
        public static GPSInfo DecodeSource(string source)
        {
            return new GPSInfo();
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion
    }

    /// <summary>
    /// As a struct, a GPSInfo is copied whole on assignment and when passed by value, so changing a
    /// copy leaves the original unchanged.
    /// </summary>
    public struct GPSInfo
    {
        public double altitude;
        /// <summary>
        /// The target coordinates are plain doubles that default to 0.0, while latitude and
        /// longitude below are nullable and default to null.
        /// </summary>
        public double targetLatitude;
        public double targetLongitude;
        public double? latitude;
        public double? longitude;
        public float accuracy;
        public float bearing;
        public float speed;
        /// <summary>
        /// Each has flag is a nullable bool and so has three states: true, false, or null when it
        /// was never set.
        /// </summary>
        public bool? hasbearing;
        public bool? hasspeed;
        public bool? hasaccuracy;
        public bool? hasaltitude;
        public int? targetRadius;
        /// <summary>
        /// alarmTime is a non-nullable long that defaults to 0, while minutesAgo can be null.
        /// </summary>
        public long alarmTime;
        public long? minutesAgo;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue when a GPSInfo is created with default
        /// values.
        /// </summary>
        public DateTime gpsTime;
        public DateTime expiration;
        public string details;
    }

    public class frmPendingFollowup : XtraForm
    {
        /// <summary>
        /// Because this array is public and static, all frmPendingFollowup instances share it and
        /// any other class can reach it.
        /// </summary>
        public static DockPanel[] dpAlarmProcessing;
        private IContainer components;
        private LayoutControl layoutControl1;
        private GridControl gcPendingFollowup;
        private GridView gvPendingFollowup;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lcGcPendingFollowup;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// XPO unit of work that the form holds in a field next to the events collection.
        /// </summary>
        private UnitOfWork unitOfWork;
        private XPCollection xpcEvents;
        private GridColumn coleventid;
        private GridColumn colalarmtime;
        private GridColumn colreceptiontime;
        private GridColumn colavailabletime;
        private GridColumn colprocessedtime;
        private GridColumn colreceiverline;
        private GridColumn colsource;
        private GridColumn coloriginalaccount;
        private GridColumn coloriginalpartition;
        private GridColumn coloriginalcode;
        private GridColumn colmatchedaccount;
        private GridColumn colmatchedpartition;
        private GridColumn coldescription;
        private GridColumn coltype;
        private GridColumn colprioritynumber;
        private GridColumn colstatus;
        private GridColumn colfollowuptime;
        private GridColumn colassignedoperator;
        private GridColumn colalarmcodeid;
        private GridColumn colaccountname;
        /// <summary>
        /// A second grid view besides gvPendingFollowup, with its own double-click handler and
        /// comment columns.
        /// </summary>
        private GridView gvComments;
        private GridColumn colcommentid;
        private GridColumn eventid;
        private GridColumn coloperatornumber;
        private GridColumn colcomment;
        private GridColumn colstarttime;
        private GridColumn colpossessionseconds;
        private SimpleButton btnProcess;
        private LayoutControlItem layoutControlItem1;
        private RadioGroup radioGroup1;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colzone;

        public frmPendingFollowup()
        {
            InitializeComponent();
            RefreshPendingFollowup();
        }

        /// <summary>
        /// Public, so code outside the form can ask it to refresh.
        /// </summary>
        public void RefreshPendingFollowup()
        {
            // Follow-ups (first choice) or pending alarms, the oldest follow-up time first
            tEventStatus status = radioGroup1.SelectedIndex == 1 ? tEventStatus.PENDING : tEventStatus.FOLLOWUP;
            xpcEvents.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("status = ? AND processedtime IS NULL", (byte)status);
            xpcEvents.Reload();
            gvPendingFollowup.RefreshData();
        }

        /// <summary>
        /// Hands the focused alarm back to processing: it becomes available again and the next
        /// processing window takes it.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            xpoEvent ev = gvPendingFollowup.GetRow(gvPendingFollowup.FocusedRowHandle) as xpoEvent;
            if (ev == null)
                return;
            ev.status = (byte)tEventStatus.AVAILABLE;
            ev.taken = false;
            ev.availabletime = DateTime.Now;
            ev.Save();
            unitOfWork.CommitChanges();
            RefreshPendingFollowup();
            EventManager.RaiseNewEvent();
        }

        private void gvPendingFollowup_DoubleClick(object sender, EventArgs e)
        {
            btnProcess_Click(sender, e);
        }

        private void frmPendingFollowup_FormClosing(object sender, FormClosingEventArgs e)
        {
            unitOfWork.Dispose();
        }

        private void gvComments_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever the selected item of radioGroup1 changes.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshPendingFollowup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            unitOfWork = new UnitOfWork(components);
            xpcEvents = new XPCollection(components) { Session = unitOfWork, ObjectType = typeof(xpoEvent) };
            xpcEvents.Sorting = new SortingCollection(new SortProperty("followuptime", DevExpress.Xpo.DB.SortingDirection.Ascending));
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            gcPendingFollowup = new GridControl();
            gvPendingFollowup = new GridView();
            radioGroup1 = new RadioGroup();
            btnProcess = new SimpleButton { Text = "Process" };
            layoutControlGroup1 = new LayoutControlGroup { Text = "Root", GroupBordersVisible = false };
            layoutControlItem2 = new LayoutControlItem { Control = radioGroup1, TextVisible = false };
            lcGcPendingFollowup = new LayoutControlItem { Control = gcPendingFollowup, TextVisible = false };
            layoutControlItem1 = new LayoutControlItem { Control = btnProcess, TextVisible = false };
            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Follow-up"));
            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pending"));
            radioGroup1.SelectedIndex = 0;
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            colfollowuptime = new GridColumn { Caption = "Follow-up", FieldName = "followuptime", Visible = true };
            colaccountname = new GridColumn { Caption = "Account", FieldName = "accountname", Visible = true };
            colmatchedaccount = new GridColumn { Caption = "Account #", FieldName = "matchedaccount", Visible = true };
            colmatchedpartition = new GridColumn { Caption = "Partition", FieldName = "matchedpartition", Visible = true };
            coloriginalcode = new GridColumn { Caption = "Code", FieldName = "originalcode", Visible = true };
            colzone = new GridColumn { Caption = "Zone", FieldName = "zone", Visible = true };
            coldescription = new GridColumn { Caption = "Description", FieldName = "description", Visible = true };
            coleventid = new GridColumn { Caption = "Event", FieldName = "eventid", Visible = true };
            gvPendingFollowup.Columns.AddRange(new[] { colfollowuptime, colaccountname, colmatchedaccount, colmatchedpartition, coloriginalcode, colzone, coldescription, coleventid });
            gvPendingFollowup.OptionsBehavior.Editable = false;
            gvPendingFollowup.DoubleClick += gvPendingFollowup_DoubleClick;
            gcPendingFollowup.MainView = gvPendingFollowup;
            gcPendingFollowup.DataSource = xpcEvents;
            btnProcess.Click += btnProcess_Click;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, lcGcPendingFollowup, layoutControlItem1 });
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Controls.AddRange(new Control[] { radioGroup1, gcPendingFollowup, btnProcess });
            ClientSize = new Size(700, 400);
            Controls.Add(layoutControl1);
            Text = "Pending / Follow-up";
            FormClosing += frmPendingFollowup_FormClosing;
        }

        #endregion
    }

    public class frmComments : XtraForm
    {
        /// <summary>
        /// These readonly identifiers, along with phone, isUser and userPassword, can only be set
        /// in a constructor and stay fixed for the life of the dialog.
        /// </summary>
        private readonly long opNumber;
        private readonly long eventId;
        private readonly long accountnumber;
        private readonly long partitionnumber;
        private PhoneDialer dialer;
        /// <summary>
        /// onCall and dialingCountdown are mutable state that the dialer callbacks, the hang-up
        /// button and the one-second timer can all read.
        /// </summary>
        private bool onCall;
        private int dialingCountdown;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer oneSecond;
        private readonly string phone;
        private string ext;
        private XPCollection xpcUsers;
        private readonly bool isUser;
        private string verifiedUser;
        private readonly string userPassword;
        /// <summary>
        /// These public Return fields, along with emailList, can be read by the code that opened
        /// the dialog. ReturnDateTime stays DateTime.MinValue if nothing assigns it.
        /// </summary>
        public string ReturnComment;
        public bool ReturnFalseAlarm;
        public bool ReturnVerifiedPassword;
        public DateTime ReturnDateTime;
        public string[] emailList;
        private string _name;
        private string _notes;
        private IContainer components;
        private SimpleButton btnInsertComment;
        private TextEdit txtPassword;
        private SimpleButton btnCallHangUp;
        private SimpleButton btnSaveComment;
        private LabelControl lblStatus;
        private System.Windows.Forms.Panel panIcon;
        private LabelControl labWindowTitle;
        private SimpleButton btnVerifyPassword;
        private LabelControl lblPassword;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LabelControl lblFormDescription;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lciFormDescription;
        private MemoEdit txtComments;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lciCorrectPassword;
        private LayoutControlItem lciPassword;
        private LayoutControlItem lciVerify;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit chkFalseAlarm;
        private LayoutControlItem lciFalseAlarm;
        private SimpleButton btnCancel;
        private LayoutControlItem lciCancel;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem lciHangUp;
        private LayoutControlItem lciStatus;
        private DateEdit dtpFollowupExpiry;
        private LayoutControlItem lciFollowupExpiry;
        private UnitOfWork unitOfWork;
        private XPView xpvComments;
        private XPView xpvPassword;
        private LookUpEdit cboComments;
        private XPCollection xpcEventComment;
        private AlertControl alertControl;
        private ComboBoxEdit cboQuickDelay;
        private LayoutControlItem lciQuickDelay;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnSkypeCall;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnEmail;
        private LayoutControlItem layoutControlItem3;

        /// <summary>
        /// The short overload takes only an event, an operator and a type byte, with no phone or
        /// contact details.
        /// </summary>
        public frmComments(long eventid, long operatorNumber, byte type)
        {
            eventId = eventid;
            opNumber = operatorNumber;
            commentType = type;
            InitializeComponent();
        }

        private readonly byte commentType;

        /// <summary>
        /// This overload carries the contact's phone number, extension, account, partition, name
        /// and notes. userid is typed object, so any value, including null, can be passed.
        /// </summary>
        public frmComments(long eventid, long operatorNumber, string phonenumber, string extension, long accountnumber, long partitionnumber, object userid, string name, string notes)
            : this(eventid, operatorNumber, (byte)Types.tEventComment.ACTION)
        {
            phone = phonenumber;
            ext = extension;
            this.accountnumber = accountnumber;
            this.partitionnumber = partitionnumber;
            isUser = userid != null;
            _name = name;
            _notes = notes;
            lblFormDescription.Text = string.Format("{0} {1} {2}", name, phonenumber, notes).Trim();
            btnCallHangUp.Visible = true;
        }

        /// <summary>Dials the contact's number and extension through the modem (011's PhoneDialer).</summary>
        private void ModemCall()
        {
            // The last call's dialer still holds the port open: release it before the new one opens it.
            if (dialer != null)
                dialer.Dispose();
            dialer = new PhoneDialer(phone, ext);
            dialer.CallStatus += dialer_CallStatus;
            dialer.CallEnded += dialer_CallEnded;
            onCall = true;
            dialingCountdown = 0;
            btnCallHangUp.Text = "Hang up";
            oneSecond.Start();
            dialer.MakeCall();
        }

        private void oneSecond_Tick(object sender, EventArgs e)
        {
            dialingCountdown++;
            lblStatus.Text = string.Format("{0} ({1})", lblStatus.Tag, dialingCountdown);
        }

        private void dialer_CallEnded()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(dialer_CallEnded));
                return;
            }
            onCall = false;
            oneSecond.Stop();
            btnCallHangUp.Text = "Call";
        }

        private void dialer_CallStatus(string status)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(dialer_CallStatus), status);
                return;
            }
            lblStatus.Tag = status;
            lblStatus.Text = status;
        }

        private void btnCallHangUp_Click(object sender, EventArgs e)
        {
            if (!onCall)
            {
                ModemCall();
                return;
            }
            dialer.HangUp();
            dialer_CallEnded();
        }

        private void btnInsertComment_Click(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Stores the comment on the event (an event_comments row of the dialog's type) and closes.</summary>
        private void btnSaveComment_Click(object sender, EventArgs e)
        {
            ReturnComment = txtComments.Text;
            ReturnDateTime = dtpFollowupExpiry.DateTime;
            ReturnFalseAlarm = chkFalseAlarm.Checked;
            xpoEvent ev = unitOfWork.GetObjectByKey<xpoEvent>(eventId);
            new xpoEventComment(unitOfWork) { Event = ev, operatornumber = opNumber, comment = ReturnComment, starttime = DateTime.Now, type = commentType }.Save();
            ev.hascomment = true;
            ev.Save();
            unitOfWork.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnVerifyPassword_Click(object sender, EventArgs e)
        {
        }

        private void cboQuickDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboComments_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtComments_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSkypeCall_Click(object sender, EventArgs e)
        {
        }

        private void frmComments_FormClosing(object sender, FormClosingEventArgs e)
        {
            oneSecond.Stop();
            if (dialer != null)
                dialer.Dispose();
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Private, so only members of this form can queue e-mails.
        /// </summary>
        private void QueueEmails()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            unitOfWork = new UnitOfWork(components);
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            txtComments = new MemoEdit();
            btnSaveComment = new SimpleButton { Text = "Save" };
            btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            layoutControlGroup1 = new LayoutControlGroup { Text = "Root", GroupBordersVisible = false };
            layoutControlItem2 = new LayoutControlItem { Control = txtComments, Text = "Comment" };
            layoutControlItem10 = new LayoutControlItem { Control = btnSaveComment, TextVisible = false };
            lciCancel = new LayoutControlItem { Control = btnCancel, TextVisible = false };
            dtpFollowupExpiry = new DateEdit { EditValue = DateTime.Now.AddMinutes(15) };
            lciFollowupExpiry = new LayoutControlItem { Control = dtpFollowupExpiry, Text = "Follow-up" };
            chkFalseAlarm = new CheckEdit();
            chkFalseAlarm.Properties.Caption = "False alarm";
            lciFalseAlarm = new LayoutControlItem { Control = chkFalseAlarm, TextVisible = false };
            lblFormDescription = new LabelControl();
            lciFormDescription = new LayoutControlItem { Control = lblFormDescription, TextVisible = false };
            btnCallHangUp = new SimpleButton { Text = "Call", Visible = false };
            lciHangUp = new LayoutControlItem { Control = btnCallHangUp, TextVisible = false };
            lblStatus = new LabelControl();
            lciStatus = new LayoutControlItem { Control = lblStatus, TextVisible = false };
            oneSecond = new System.Windows.Forms.Timer(components) { Interval = 1000 };
            oneSecond.Tick += oneSecond_Tick;
            btnCallHangUp.Click += btnCallHangUp_Click;
            FormClosing += frmComments_FormClosing;
            btnSaveComment.Click += btnSaveComment_Click;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { lciFormDescription, lciHangUp, lciStatus, layoutControlItem2, lciFollowupExpiry, lciFalseAlarm, layoutControlItem10, lciCancel });
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Controls.AddRange(new Control[] { lblFormDescription, btnCallHangUp, lblStatus, txtComments, dtpFollowupExpiry, chkFalseAlarm, btnSaveComment, btnCancel });
            ClientSize = new Size(420, 260);
            Controls.Add(layoutControl1);
            CancelButton = btnCancel;
            Text = "Comments";
        }

        #endregion
    }
}

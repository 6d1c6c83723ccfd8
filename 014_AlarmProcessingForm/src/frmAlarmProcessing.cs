/*
 * Runs the window where an operator works alarm events stored through XPO, from the list of
 * waiting alarms through to closing them. The constructor builds the controls, loads the
 * waiting-alarm grid and reloads it whenever EventManager raises OnNewEvent. GetNextAlarm claims
 * one event for the operator, marking it taken and committing that at once, then fills the
 * account, partition, zone, code, history and call-list views from it. The outcome buttons go
 * through Finalizing, which records the operator's comment and the result, then claims the next
 * alarm. All lookups share the unitOfWork session and two fields: originalEventId, the key of the
 * held alarm, and processing, which says whether an alarm is held and which several actions check
 * before doing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using DevExpress.Data;
using System.Timers;
using DevExpress.XtraMap;
using DevExpress.XtraEditors.Controls;
using QuariNex.XpoData.Elnenix;
using QuariNex;
using Types;



#pragma warning disable 612, 618
#pragma warning disable 168
#pragma warning disable 36105
#pragma warning disable 36107

namespace AlarmProcessingForm
{
    /// <summary>
    /// Summary description for AlarmProcessingForm.
    /// </summary>
    public class frmAlarmProcessing : XtraForm
    {
        #region Fields and Enums
        /// <summary>
        /// Assigned only in the constructor, from accLimit, when the form is built locked; it stays
        /// 0 otherwise.
        /// </summary>
        private readonly long accountLimit;
        /// <summary>
        /// Readonly and set only in the constructor, and then only when the form is built with
        /// elnenixLocked true.
        /// </summary>
        private readonly bool Locked;
        public bool autogenActionTaken;
        private readonly System.Timers.Timer timer = new System.Timers.Timer();
        public DevExpress.XtraBars.Docking.DockPanel dpAlarmProcessing;
        public DevExpress.XtraBars.Docking.DockPanel dpCamera;
        public DevExpress.XtraBars.Docking.DockPanel dpAttachment;
        public DevExpress.XtraBars.Docking.DockPanel dpPendingFollowup;
        public DevExpress.XtraBars.Docking.DockPanel dpAccountManagement;
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView elnenixMdiTab;
        /// <summary>
        /// Holds the camera most recently looked up by OpenCameraFeed, including null when the held
        /// alarm has none.
        /// </summary>
        private xpoCamera cameraFeed;
        private frmPanicMapBig frmPanicMap = null;
        private xpoGuardSkill skill_filter = null;
        #endregion

        #region Loading Attachment Fields
        private bool queuedAttachmentImageLoading;
        private BackgroundWorker bwAttachmentImageLoading = null;
        #endregion

        #region Activity Monitoring Window
#pragma warning disable CS0169
        private long commentid;
        private System.Timers.Timer possessionTimer;
        public bool callingCustomer = false;
#pragma warning restore CS0169
        #endregion

        #region Refresh Multi Processing
        private byte suspendAddingToMulti = 0;
        #endregion

        #region Processing Variables
        private bool populatingMultiProcessing = false;
        /// <summary>
        /// True while an alarm is held: GetNextAlarm sets it after claiming an event, and
        /// Finalizing and HideAlarmProcessing clear it. Finalizing, GetCameraFeed and the call-list
        /// double-click each do nothing (or return null) while it is false.
        /// </summary>
        private bool processing = false;
        private bool autoprocessing = false;
        public bool IsProcessing { get { return true; } }

        private bool hasInternet = false;
        private bool hasMultiAlarms = false;
        private ArrayList selectedMultiRows = new ArrayList();
        private bool useGuards = false;

        /// <summary>
        /// Built once for the type: a Data folder under a subfolder of the machine-wide
        /// application-data folder that Environment.GetFolderPath returns for
        /// CommonApplicationData.
        /// </summary>
        private static readonly string datafolder = string.Format(@"{0}\ScivaDesktop\Data", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        private string cameraFeedsPath;
        public bool dockingDisposing = false;
        /// <summary>
        /// Each media popup builds a new viewer, and this field and vidViewer keep only the most
        /// recently opened one; earlier viewers stay open on their own.
        /// </summary>
        private frmPictureViewer picViewer;
        private frmVideoViewer vidViewer;
        /// <summary>
        /// Key of the alarm being processed; GetNextAlarm sets it. Finalizing, btnAlarmData_Click,
        /// the camera lookup and the call dialog all read it. Until the first alarm is taken it
        /// holds its initial value 1, and after the list runs dry it keeps the last key.
        /// </summary>
        private long originalEventId = 1;
        private static NotLoadedObject notLoadedXpo = new NotLoadedObject();
        private VectorItemsLayer itemsLayer;
        #endregion

        private GridHitInfo downHitInfo;
        private System.Timers.Timer guardsTimer;
        private UnitOfWork uow = null;
        /// <summary>
        /// The camera window opened by OpenCameraFeed; CloseCameraFeed closes it and clears this
        /// field before a new one is opened, so the form tracks at most one.
        /// </summary>
        private Melnonex.frmMelnonexVideo viewer;

        #region Designer Fields
        /// <summary>
        /// Container that owns the components created with it (the unit of work and both
        /// XPCollections); Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit lblAccount;
        private DevExpress.XtraEditors.TextEdit lblPartition;
        private DevExpress.XtraEditors.TextEdit lblFirstName;
        private DevExpress.XtraEditors.TextEdit lblLastName;
        private DevExpress.XtraEditors.TextEdit lblDescription;
        private DevExpress.XtraEditors.TextEdit lblCity;
        private DevExpress.XtraEditors.TextEdit lblSource;
        private DevExpress.XtraEditors.TextEdit lblPostalCode;
        private DevExpress.XtraEditors.MemoEdit txtAccountNotes;
        private System.Windows.Forms.Panel pnlIcon;
        private DevExpress.XtraEditors.SimpleButton btnAccount;
        private DevExpress.XtraEditors.TextEdit lblAlarmCode;
        private DevExpress.XtraEditors.SimpleButton btnPendingFollowup;
        private DevExpress.XtraEditors.SimpleButton btnFollowup;
        private DevExpress.XtraEditors.SimpleButton butPushBack;
        private DevExpress.XtraEditors.SimpleButton btnPending;
        private DevExpress.XtraEditors.SimpleButton btnFinalize;
        private DevExpress.XtraEditors.LabelControl labWindowTitle;
        private DevExpress.XtraEditors.LabelControl lblPriority;
        private DevExpress.XtraEditors.TextEdit lblAccountName;
        private DevExpress.XtraEditors.TextEdit lblReceiverLine;
        private DevExpress.XtraEditors.SimpleButton btnTransfer;
        private DevExpress.XtraEditors.SimpleButton btnCameraFeed;
        private DevExpress.XtraEditors.MemoEdit lblAddress;
        private DevExpress.XtraEditors.SimpleButton btnServiceOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.MemoEdit txtCodeNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnOpenMap;
        /// <summary>
        /// Grid of waiting alarms, bound to xpcMultiProcessing; its view is read-only and
        /// RefreshMultiProcessing redraws it after each reload.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMultiProcessing;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMultiProcessing;
        private DevExpress.XtraGrid.Columns.GridColumn mAccount;
        private DevExpress.XtraGrid.Columns.GridColumn mPartition;
        private DevExpress.XtraGrid.Columns.GridColumn mAlarmcode;
        private DevExpress.XtraGrid.Columns.GridColumn mDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn mArrival;
        private DevExpress.XtraGrid.Columns.GridColumn mEventid;
        /// <summary>
        /// The one XPO session behind every lookup, save and bound collection on the form. Calling
        /// DropIdentityMap on it discards cached objects, so later GetObjectByKey calls read
        /// current database values.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        private DevExpress.Xpo.XPView xpvAlarmcodeInfo;
        private DevExpress.Xpo.XPView xpvPartitionInfo;
        private DevExpress.Xpo.XPView xpvAccountInfo;
        private DevExpress.Xpo.XPView xpvActions;
        private DevExpress.Xpo.XPCollection xpcEvent;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAccountInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccountName;
        private DevExpress.XtraLayout.LayoutControlItem lciAccount;
        private DevExpress.XtraLayout.LayoutControlItem lciFirstName;
        private DevExpress.XtraLayout.LayoutControlItem lciAddress;
        private DevExpress.XtraLayout.LayoutControlItem lciPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem lciCity;
        private DevExpress.XtraLayout.LayoutControlItem lciAlarmcode;
        private DevExpress.XtraLayout.LayoutControlItem lciSource;
        private DevExpress.XtraLayout.LayoutControlItem lciRL;
        private DevExpress.XtraLayout.LayoutControlItem lciDescription;
        private DevExpress.XtraLayout.LayoutControlItem lciLastName;
        private DevExpress.XtraLayout.LayoutControlItem lciAccountNotes;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeNotes;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciPartition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.PictureEdit imgScheduleO;
        private DevExpress.XtraEditors.PictureEdit imgAttachment;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeAttachment;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeScheduleO;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEvent;
        private DevExpress.XtraEditors.PanelControl pnlArmed;
        private DevExpress.XtraLayout.LayoutControlItem lciStatus;
        private DevExpress.XtraLayout.LayoutControlItem lciPriority;
        private DevExpress.XtraEditors.GridLookUpEdit lueEventHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView glueEventHistoryView;
        private DevExpress.XtraLayout.LayoutControlItem lciEventHistory;
        private DevExpress.Xpo.XPView xpvEventComments;
        public DevExpress.XtraEditors.LabelControl lblWindowCount;
        private DevExpress.XtraEditors.MemoEdit txtAttachmentText;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraGrid.GridControl gcAttachmentOtherFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttachmentOtherFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colotherfilename;
        private DevExpress.XtraGrid.Columns.GridColumn colotherdescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rimeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colotheropen;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpenOtherFileAttachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit txtImageNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.Controls.ImageSlider imgsAttachments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.MemoEdit txtScheduleInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeScheduleInfo;
        /// <summary>
        /// Contacts of the held alarm's partition. GetNextAlarm binds the grid straight to the
        /// partition's phone-number collection, or to null when no partition was found.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCallList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCallList;
        private DevExpress.XtraGrid.Columns.GridColumn phonenumber;
        private DevExpress.XtraGrid.Columns.GridColumn @extension;
        private DevExpress.XtraGrid.Columns.GridColumn notes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn process;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riProcessButtonEdit;
        private DevExpress.Xpo.XPInstantFeedbackSource xpifMultiProcessing;
        /// <summary>
        /// Waiting alarms: events whose status is AVAILABLE, that are not taken and that have no
        /// processedtime. They are sorted by prioritynumber, then by receptiontime, both ascending.
        /// Claiming an event (taken becomes true) or finalizing it (processedtime is set) drops it
        /// from the next reload, and so does a status change to FOLLOWUP or PENDING.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpcMultiProcessing;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.TextEdit txtReceptionTime;
        private DevExpress.XtraEditors.TextEdit txtArrivalTime;
        private DevExpress.XtraLayout.LayoutControlItem lciArrivalTime;
        private DevExpress.XtraLayout.LayoutControlItem lciReceptionTime;
        private DevExpress.XtraGrid.Columns.GridColumn userid;
        /// <summary>
        /// History grid of the held alarm's account and partition, bound to xpcHistoryPreview,
        /// whose criteria GetNextAlarm replaces for each alarm.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComments;
        private DevExpress.XtraGrid.Columns.GridColumn colcommentid;
        private DevExpress.XtraGrid.Columns.GridColumn coloperatornumber;
        private DevExpress.XtraGrid.Columns.GridColumn colcomment;
        private DevExpress.XtraGrid.Columns.GridColumn colstarttime;
        private DevExpress.XtraGrid.Columns.GridColumn colpossessionseconds;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn coleventid;
        private DevExpress.XtraGrid.Columns.GridColumn colalarmtime;
        private DevExpress.XtraGrid.Columns.GridColumn colreceptiontime;
        private DevExpress.XtraGrid.Columns.GridColumn colavailabletime;
        private DevExpress.XtraGrid.Columns.GridColumn colprocessedtime;
        private DevExpress.XtraGrid.Columns.GridColumn colsource;
        private DevExpress.XtraGrid.Columns.GridColumn coloriginalaccount;
        private DevExpress.XtraGrid.Columns.GridColumn coloriginalpartition;
        private DevExpress.XtraGrid.Columns.GridColumn coloriginalcode;
        private DevExpress.XtraGrid.Columns.GridColumn colmatchedaccount;
        private DevExpress.XtraGrid.Columns.GridColumn colmatchedpartition;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraGrid.Columns.GridColumn colprioritynumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riCamerButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit riDummy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.Xpo.XPServerCollectionSource xpscsHistory;
        private DevExpress.Xpo.XPView xpvMapGeoPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.Xpo.XPCollection xpcAttachments;
        private DevExpress.XtraEditors.TextEdit lblGPS;
        private DevExpress.XtraLayout.LayoutControlItem lciGPS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelSmallMap;
        private DevExpress.XtraMap.MapControl mapControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnPopout;
        private DevExpress.XtraEditors.SimpleButton btnAlarmData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit lblZone;
        private DevExpress.XtraLayout.LayoutControlItem lciZone;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.MemoEdit txtZoneNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.Xpo.XPView xpvPartitionZone;
        private DevExpress.XtraEditors.SimpleButton btnGoogle;
        private DevExpress.XtraGrid.Columns.GridColumn colzone;
        private DevExpress.XtraGrid.Columns.GridColumn mZone;
        private DevExpress.XtraEditors.SimpleButton btnScheduledNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.Panel pnlType;
        private DevExpress.XtraEditors.PictureEdit imgScheduleC;
        private DevExpress.XtraEditors.PictureEdit imgSchedule;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeSchedule;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeScheduleC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.Xpo.XPView xpvPartitionArmedStatus;
        private DevExpress.Utils.ImageCollection imgTypes;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lciOtherPartitions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colpartitionnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colarmedv;
        private DevExpress.XtraGrid.Columns.GridColumn colarmed;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup guardsLGrpCtrl;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraMap.MapControl guardsMapControl;
        private DevExpress.Xpo.XPCollection xpcGuards;
        private DevExpress.XtraEditors.MemoEdit edtNotifContent;
        private System.Windows.Forms.Button btnSend;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.PictureEdit imgAttachment2;
        private DevExpress.XtraLayout.LayoutControlItem lciCodeAttachment2;
        private DevExpress.XtraEditors.TextEdit lblPartitionName;
        private DevExpress.XtraLayout.LayoutControlItem lciPartitionName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton guardMapPop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl gcGuardsChecked;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGuards;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn colGuards;
        private DevExpress.XtraGrid.Columns.GridColumn colGuardId;
        private DevExpress.Xpo.XPView xpvGuards;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteNameHasKeys;
        private DevExpress.XtraGrid.Columns.GridColumn colGuardStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDistance;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.ComboBoxEdit filterSelctor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colVehicule;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.PictureEdit picGroups;
        private DevExpress.XtraEditors.PictureEdit picInstallers;
        private DevExpress.XtraLayout.LayoutControlItem lciGroups;
        private DevExpress.XtraLayout.LayoutControlItem lciInstallers;
        /// <summary>
        /// Starts with the criteria "eventid &lt; 0" and is sorted newest receptiontime first.
        /// GetNextAlarm swaps in the held alarm's account/partition criteria and reloads it.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpcHistoryPreview;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnPrintHistory;
        private DevExpress.XtraLayout.LayoutControlItem lciPrintHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcstarttime;
        private DevExpress.XtraGrid.Columns.GridColumn gcoperatornumber;
        private DevExpress.XtraGrid.Columns.GridColumn gccomment;
        private DevExpress.XtraEditors.PopupGalleryEdit pgeMedia;
        private DevExpress.XtraLayout.LayoutControlItem lciEventHistoryAttachment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rimeComment;
        private DevExpress.XtraGrid.Columns.GridColumn colpassword;
        private DevExpress.XtraGrid.Columns.GridColumn skillsPictures;
        private DevExpress.XtraEditors.ComboBoxEdit guardSkillFilterSelect;
        private DevExpress.XtraLayout.LayoutControlItem guardSkillsFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn haskeys;
        #endregion

        #region Initialization Methods

        /// <summary>
        /// Builds the processing window. The limit and lock are applied only when elnenixLocked is
        /// true. Otherwise accountLimit stays 0 and Locked stays false for the life of the form.
        /// </summary>
        public frmAlarmProcessing(bool elnenixLocked, long accLimit, IDataLayer dataLayer)
        {
            // Must run first: it creates the unit of work, the collections and the grid view that
            // the steps below and RefreshMultiProcessing use, and it sets the title that the
            // locked branch appends to.
            InitializeComponent();

            // Only a locked build records the limit and appends it to the title. For example,
            // accLimit 50 turns "Alarm Processing" into "Alarm Processing (50 accounts)".
            if (elnenixLocked)
            {
                accountLimit = accLimit;
                this.Text += $" ({accLimit} accounts)";
                Locked = true;
            }

            // BeginUpdate suspends the view's visual updates until a matching EndUpdate call on
            // it.
            gvMultiProcessing.BeginUpdate();

            // Every new event reloads the waiting list. The frmAlarmProcessing_FormClosing handler
            // removes this subscription when the form closes.
            EventManager.OnNewEvent += RefreshMultiProcessing;
            // Initial load, so the grid shows the alarms already waiting when the form opens.
            RefreshMultiProcessing();
        }
        #endregion

        #region edtNotifContent (edited notification content on mouse enter)
        private void edtNotifContent_MouseLeave(object sender, EventArgs e)
        {
            
        }

        private void edtNotifContent_MouseEnter(object sender, EventArgs e)
        {

        }

        private void listBoxControl1_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void listBoxControl1_MouseEnter(object sender, EventArgs e)
        {
           
        }

        #region mesaurement methods
        /// <summary>
        /// Degrees to radians: 180 gives π, 90 gives π/2.
        /// </summary>
        private double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        /// <summary>
        /// Radians to degrees, the inverse of deg2rad: π gives 180.
        /// </summary>
        private double rad2deg(double rad)
        {
            return (rad * 180.0 / Math.PI);
        }

        private double distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            return 0;
        }
        #endregion

        #region Unselect all contacts
        private void unselectAllGuards()
        {
            
        }
        #endregion

        private void gvGuards_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            
        }

        private void gvGuards_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            
        }

        private void gvGuards_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
        }

        private void gvGuards_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
           
        }

        private void gvGuards_MouseUp(object sender, MouseEventArgs e)
        {
           
        }

        private void ColumnEdit_MouseMove(object sender, MouseEventArgs e)
        {
           
        }
        #endregion

        #region Load/Stop Attachment Image Slider
        private void LoadAttachmentImages()
        {
        }

        private void LoadAttachmentImages_DoWork(object sender, DoWorkEventArgs e)
        {
           
        }

        #endregion

        #region SmallMap and Mapcontrol

        private void SetupMap()
        {
           
        }
        #endregion

        #region Multiprocessing XPO/XPF Events

        private void xpifMultiProcessing_ResolveSession(object sender, ResolveSessionEventArgs e)
        {
            
        }

        private void xpifMultiProcessing_DismissSession(object sender, ResolveSessionEventArgs e)
        {
            
        }
        #endregion

        #region Activity Monitoring Window Event Handling Code
        private void possessionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            
        }
        #endregion

        #region Attachment Gallery

        private void lueEventHistory_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void lueEventHistory_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            
        }

        private void Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
           
        }

        private void LoadEventHistoryAttachments(string paths)
        {
            
        }

        private string LoadGuardRepportAttachements(string reportid)
        {
           
            return null;
        }

        private void pgeMedia_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void btnAlarmData_Click(object sender, EventArgs e)
        {
            // GetObjectByKey returns null when no event has the key; the popup is shown only for
            // an existing event.
            xpoEvent current = unitOfWork.GetObjectByKey<xpoEvent>(originalEventId);
            if (current != null)
                PopupEventMediaData(current);
        }
        #endregion

        #region Popup windows for media data(option value in pgeMedia)
        /// <summary>
        /// Shows the media the event carries: a JPEG picture in the picture viewer, a video (its
        /// URL) in the video viewer.
        /// </summary>
        private void PopupEventMediaData(xpoEvent _event)
        {
            // An event with no media bytes, null or empty, opens nothing.
            byte[] media = _event.data;
            if (media == null || media.Length == 0)
                return;
            // The stored datatype byte is compared with the tCaptureType values. JPEG opens the
            // picture viewer, AVI opens the video viewer, and any other type opens nothing.
            if (_event.datatype == (byte)tCaptureType.JPEG)
            {
                picViewer = new frmPictureViewer(null, _event.matchedaccount, _event.matchedpartition, _event.originalcode);
                // The MemoryStream is left open, because a GDI+ Image read from a stream needs
                // that stream for as long as the image lives.
                picViewer.SetPicture(Image.FromStream(new System.IO.MemoryStream(media)));
                picViewer.Show();
            }
            else if (_event.datatype == (byte)tCaptureType.AVI)
            {
                // For video, the stored bytes are decoded as UTF-8 text, and that string is what
                // the video viewer receives.
                vidViewer = new frmVideoViewer(System.Text.Encoding.UTF8.GetString(media), _event.matchedaccount, _event.matchedpartition, _event.originalcode);
                vidViewer.Show();
            }
        }
        #endregion

        /// <summary>
        /// Takes the given alarm (0: the most urgent available one) for this operator and shows its
        /// account, partition, zone, code and history.
        /// </summary>
        public void GetNextAlarm(long eventid)
        {
            // 0 asks for the most urgent waiting alarm. If the lookup also yields 0, there is no
            // alarm, ev becomes null and the details are cleared.
            if (eventid == 0)
                eventid = OCFunction.FindMostUrgentAlarmID();
            // Discards cached objects so the event, and the partition, code and zone read below,
            // come fresh from the database rather than from earlier lookups in this session.
            unitOfWork.DropIdentityMap();
            xpoEvent ev = eventid == 0 ? null : unitOfWork.GetObjectByKey<xpoEvent>(eventid);
            // No event found, whether the id is unknown or none is waiting: HideAlarmProcessing
            // clears the fields and clears processing. originalEventId keeps its previous value.
            if (ev == null)
            {
                HideAlarmProcessing();
                return;
            }
            // processing and originalEventId are set before the claim is saved, so the actions
            // that check them apply to this event from here on.
            processing = true;
            originalEventId = ev.eventid;
            // Claims the alarm: taken becomes true and the current operator is recorded.
            // CommitChanges writes this before the fields are filled, and any list built with the
            // waiting criteria (taken = false) leaves this event out from its next reload.
            ev.taken = true;
            ev.assignedoperator = Globals.operatorNumber;
            ev.Save();
            unitOfWork.CommitChanges();

            // Straight copies of the event's own fields into the read-only editors; no further
            // lookups are needed for these.
            lblAccount.Text = ev.matchedaccount;
            lblPartition.Text = ev.matchedpartition;
            lblZone.Text = ev.zone;
            lblAlarmCode.Text = ev.originalcode;
            lblDescription.Text = ev.description;
            lblAccountName.Text = ev.accountname;
            lblPartitionName.Text = ev.partitionname;
            lblFirstName.Text = ev.accountfirstname;
            lblLastName.Text = ev.accountlastname;
            lblAddress.Text = ev.address;
            lblPostalCode.Text = ev.postalcode;
            lblCity.Text = ev.cityname;
            lblSource.Text = ev.source;
            lblReceiverLine.Text = ev.receiverline;
            txtReceptionTime.Text = ev.receptiontime.ToString();
            txtArrivalTime.Text = Convert.ToString(ev.alarmtime);

            long partitionid;
            // The partition key is parsed from the matchedpartition text. "17" loads partition 17.
            // Text that does not parse, such as "17A" or "", gives null, which clears the account
            // notes and leaves no zone lookup and no call list.
            xpoPartition partition = long.TryParse(ev.matchedpartition, out partitionid) ? unitOfWork.GetObjectByKey<xpoPartition>(partitionid) : null;
            txtAccountNotes.Text = partition == null ? null : partition.notes;
            // Code notes come only through alarmcodeid; an event without one shows no code notes.
            xpoAlarmCode code = ev.alarmcodeid.HasValue ? unitOfWork.GetObjectByKey<xpoAlarmCode>(ev.alarmcodeid.Value) : null;
            txtCodeNotes.Text = code == null ? null : code.notes;
            // The zone is searched by its Partition reference and by its number equal to the
            // event's zone text, using positional ? parameters filled in order.
            xpoPartitionZone zone = partition == null ? null : unitOfWork.FindObject<xpoPartitionZone>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Partition = ? AND number = ?", partition, ev.zone));
            // Name and notes are joined with a space and trimmed. Name "Front door" with null
            // notes gives "Front door " and then "Front door"; with both null the text is empty.
            txtZoneNotes.Text = zone == null ? null : (zone.name + " " + zone.notes).Trim();

            // History: the account's and partition's earlier events, the newest first
            xpcHistoryPreview.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("matchedaccount = ? AND matchedpartition = ? AND eventid <> ?", ev.matchedaccount, ev.matchedpartition, ev.eventid);
            // The history is reloaded with the new criteria and the grid redrawn; the sort set in
            // InitializeComponent puts the newest events first.
            xpcHistoryPreview.Reload();
            gvHistory.RefreshData();
            // Binding to null empties the call list when no partition was found.
            gcCallList.DataSource = partition == null ? null : partition.PartitionPhoneNumbers;
            // The claimed alarm is now taken, so this reload removes it from the waiting grid.
            RefreshMultiProcessing();
        }

        private void SetArmDisarm(bool arm)
        {
            
        }

        private void btnFinalize_Click(object sender, EventArgs e)
        {
            // The three outcome buttons all go through Finalizing with their own kind; Finalizing
            // returns at once when no alarm is held.
            Finalizing(tEventComment.FINALIZE);
        }

        private void ReturnUnprocessedAlarms()
        {
           
        }

        /// <summary>
        /// Asks for the operator's comment (of the given kind) and, when it is saved, closes the alarm
        /// (FINALIZE), puts it on follow-up until the chosen time (FOLLOWUP) or on pending (PENDING),
        /// then takes the next alarm.
        /// </summary>
        private void Finalizing(object param)
        {
            // Nothing happens unless GetNextAlarm has claimed an alarm.
            if (!processing)
                return;
            tEventComment kind = (tEventComment)param;
            // The dialog is built for the held event and the operator, with the kind passed as a
            // byte. Its results, ReturnDateTime and ReturnFalseAlarm, are read inside the using
            // block, before the dialog is disposed.
            using (frmComments comments = new frmComments(originalEventId, Globals.operatorNumber, (byte)kind))
            {
                // Cancelling keeps everything as it was: the alarm stays taken and held,
                // processing stays true, and no next alarm is claimed.
                if (comments.ShowDialog(this) != DialogResult.OK)
                    return;
                // Drops cached objects so the event is reloaded with current database values
                // before the outcome is written.
                unitOfWork.DropIdentityMap();
                xpoEvent ev = unitOfWork.GetObjectByKey<xpoEvent>(originalEventId);
                switch (kind)
                {
                    // Follow-up: the status changes and taken is cleared. ReturnDateTime becomes
                    // the follow-up time, unless it is DateTime.MinValue, in which case the
                    // current time is used, so the follow-up is due at once.
                    case tEventComment.FOLLOWUP:
                        ev.status = (byte)tEventStatus.FOLLOWUP;
                        ev.followuptime = comments.ReturnDateTime == DateTime.MinValue ? DateTime.Now : comments.ReturnDateTime;
                        ev.taken = false;
                        break;
                    // Pending: the status changes and taken is cleared; no time is recorded.
                    case tEventComment.PENDING:
                        ev.status = (byte)tEventStatus.PENDING;
                        ev.taken = false;
                        break;
                    // FINALIZE, and any other kind, keeps the status and taken flag. It stamps
                    // processedtime and stores the false-alarm answer, and a processedtime that is
                    // no longer null keeps the event out of the waiting list.
                    default:
                        ev.processedtime = DateTime.Now;
                        ev.falsealarm = comments.ReturnFalseAlarm;
                        break;
                }
                ev.Save();
                unitOfWork.CommitChanges();
            }
            // processing is cleared before the next claim. GetNextAlarm sets it again only if it
            // finds another alarm; otherwise HideAlarmProcessing leaves it false.
            processing = false;
            GetNextAlarm(0);
        }

        private void DisconnectMultiProcessingGrid()
        {
           
        }

        /// <summary>The alarms waiting for an operator, the most urgent first.</summary>
        public void RefreshMultiProcessing()
        {
            // Reload re-runs the waiting-alarm query against the database, and RefreshData makes
            // the grid view show the reloaded rows.
            xpcMultiProcessing.Reload();
            gvMultiProcessing.RefreshData();
        }

        private void riProcessButtonEdit_Click(object sender, EventArgs e)
        {
            
        }

        private void btnFollowup_Click(object sender, EventArgs e)
        {
            // Follow-up outcome: Finalizing lets the operator pick when the alarm comes back.
            Finalizing(tEventComment.FOLLOWUP);
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            // Pending outcome: the alarm is released without a follow-up time.
            Finalizing(tEventComment.PENDING);
        }
        #region GridFormatting

        private void gvMultiProcessing_RowStyle(object sender, RowStyleEventArgs e)
        {
           
        }
        #endregion

        #region Run Selected Alarm in Processing Window

        private void gvMultiProcessing_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
           
        }

        private void gvMultiProcessing_RowCountChanged(object sender, EventArgs e)
        {
           
        }

        private void gvMultiProcessing_AsyncCompleted(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Event Handling Code
        /// <summary>
        /// Opens the camera window on the channel of the processed alarm's code (a Melnonex camera).
        /// </summary>
        private void OpenCameraFeed()
        {
            // GetCameraFeed returns null when no alarm is held or when the chain from event to
            // code, channel and camera breaks. In that case, or when the camera type is not
            // MELNONEX, nothing opens, and a camera window that is already open stays open.
            cameraFeed = GetCameraFeed();
            if (cameraFeed == null || cameraFeed.type != (byte)tCamera.MELNONEX)
                return;
            // Any previous camera window is closed first, so only one is tracked in viewer.
            CloseCameraFeed();
            xpoEvent ev = unitOfWork.GetObjectByKey<xpoEvent>(originalEventId);
            // alarmcodeid has a value here because GetCameraFeed finds a camera only through the
            // held event's alarm code. The code, the event and the protocol are handed to the
            // viewer.
            viewer = new Melnonex.frmMelnonexVideo(unitOfWork.GetObjectByKey<xpoAlarmCode>(ev.alarmcodeid.Value), ev, Melnonex.CameraProtocol.MELNONEX);
            // The viewer joins the same MDI parent as this form instead of becoming a child of
            // this form.
            viewer.MdiParent = MdiParent;
            viewer.Show();
        }

        /// <summary>
        /// The camera of the processed alarm's code (through its channel); null when it has none.
        /// </summary>
        public xpoCamera GetCameraFeed()
        {
            // While no alarm is held, the event lookup is skipped and the result is null.
            xpoEvent ev = processing ? unitOfWork.GetObjectByKey<xpoEvent>(originalEventId) : null;
            xpoAlarmCode code = ev != null && ev.alarmcodeid.HasValue ? unitOfWork.GetObjectByKey<xpoAlarmCode>(ev.alarmcodeid.Value) : null;
            // Any missing link gives null: an event without an alarm code, a code without a
            // Channel, or a channel whose Camera is null.
            return code == null || code.Channel == null ? null : code.Channel.Camera;
        }

        private void CloseDataViewers()
        {
            
        }
        public void InitViewer()
        {
           
        }

        private void btnCameraFeed_Click(object sender, EventArgs e)
        {
            // All camera handling, including the camera-type check, happens in OpenCameraFeed.
            OpenCameraFeed();
        }

        private void CloseCameraFeed()
        {
            // A viewer the user already closed is disposed and is skipped; the field is cleared in
            // either case.
            if (viewer != null && !viewer.IsDisposed)
                viewer.Close();
            viewer = null;
        }

        private void CloseAttachment()
        {
           
        }

        private void imgAttachment_DoubleClick(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Form Events Handling Code

        /// <summary>No alarm to process: the details are cleared.</summary>
        private void HideAlarmProcessing()
        {
            // Releases the hold, so the outcome buttons, the camera and the call dialog do nothing
            // until the next claim. Then the nineteen detail editors listed here are blanked.
            processing = false;
            foreach (Control control in new Control[] { lblAccount, lblPartition, lblZone, lblAlarmCode, lblDescription, lblAccountName, lblPartitionName,
                lblFirstName, lblLastName, lblAddress, lblPostalCode, lblCity, lblSource, lblReceiverLine, txtReceptionTime, txtArrivalTime, txtAccountNotes, txtCodeNotes, txtZoneNotes })
                control.Text = "";
        }

        private void btnOpenMap_Click(object sender, EventArgs e)
        {
           
        }


        /// <summary>Opens the comment dialog of the alarm with the contact's number, to call it.</summary>
        private void gvCallList_DoubleClick_1(object sender, EventArgs e)
        {
            // GetRow returns the focused row's object. With no focused row, or a row that is not a
            // phone-number record, the "as" cast gives null and the handler returns, as it also
            // does when no alarm is held.
            xpoPartitionPhoneNumber contact = gvCallList.GetRow(gvCallList.FocusedRowHandle) as xpoPartitionPhoneNumber;
            if (contact == null || !processing)
                return;
            long account, partition;
            // Account and partition are read back from the displayed text. Text that does not
            // parse, such as "A12", leaves the value 0.
            long.TryParse(lblAccount.Text, out account);
            long.TryParse(lblPartition.Text, out partition);
            // Opens the comment dialog modally with the contact's phone, extension and notes, the
            // account and partition numbers and the account name. The using block disposes it once
            // it closes.
            using (frmComments call = new frmComments(originalEventId, Globals.operatorNumber, contact.phonenumber, contact.extension, account, partition, null, lblAccountName.Text, contact.notes))
                call.ShowDialog(this);
        }



        private void btnTransfer_Click(object sender, EventArgs e)
        {
           
        }

        #region Closing

        private void frmAlarmProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the constructor's OnNewEvent subscription, so new events no longer call
            // RefreshMultiProcessing on this form after it closes.
            EventManager.OnNewEvent -= RefreshMultiProcessing;
        }
        #endregion

        private void ribeOpenOtherFileAttachment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }
        #endregion

        #region Form Support Code
        public void LoggingOut()
        {
           
        }

        private bool HasFocus()
        {
           return true;
        }
        #endregion

        #region Side Docking Event Handling Code
        private void btnServiceOrder_Click(object sender, EventArgs e)
        {
            
        }


        private void btnAccount_Click(object sender, EventArgs e)
        {
         
        }

        private void btnPendingFollowup_Click(object sender, EventArgs e)
        {
            // A new list window on each click. Show(this) makes it a window owned by this form, so
            // it stays above this form and closes along with it.
            new frmPendingFollowup().Show(this);
        }

        private void btnPopout_Click(object sender, EventArgs e)
        {
            
        }

        private void btnGoogle_Click(object sender, EventArgs e)
        {
            
        }

        private void btnScheduledNote_Click(object sender, EventArgs e)
        {
           
        }


        private void btnPrintHistory_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        private void lueEventHistory_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            
        }



        private void lueEventHistory_Properties_QueryPopUp(object sender, CancelEventArgs e)
        {
            
        }

        private void gvHistory_RowStyle(object sender, RowStyleEventArgs e)
        {
            
        }



        private void gvHistory_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
           
        }

        private void sendMission_Click(object sender, EventArgs e)
        {
            
        }

        private void loadchckContacts(int _matchedPartition, long _matchedAccount)
        {
         
        }


        private void AutoRefreshGuards(object sender, System.Timers.ElapsedEventArgs e)
        {
           
        }

        #region refreshMissionStatus
        private void refreshMissionStatus()
        {
         
        }
        #endregion

        #region CryptoMap
        public void SetupGuardMap()
        {
           
        }

        private List<MapPushpin> GetGuardsLocations()
        {
           
            return null;
        }


        private void guardsMapControl_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        public void GuardsSetPushPins()
        {
            
        }

        public void GuardsUpdatePushPins()
        {
           
        }


        #endregion
        #region Update forms control

        #region xpv checkedlistbox contact
        private void gvGuards_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            
        }
        #endregion

        #region ContactsPopup
        private void chkMissionGuards_MouseClick(object sender, MouseEventArgs e)
        {
           
        }
        #endregion
        #region xpv gridcontrol contact

        private void gvCallList_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void gvCallList_MouseMove(object sender, MouseEventArgs e)
        {
           
        }

        private void gvCallList_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
           
        }

        private void gcCallList_DragOver(object sender, DragEventArgs e)
        {
           
        }

        private void chckContacts_DragDrop(object sender, DragEventArgs e)
        {
            
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void updateGuardViewCritera2()
        {
            
        }

        #endregion

        #endregion

        private void filterSelctor_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void guardSkillFilterSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        #region Designer Support Code
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the container, which disposes the unit of work and
            // both XPCollections created with it. Controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the session and both event collections (the waiting list and the history preview)
        /// with their criteria and sorting. The text and memo helpers each create a read-only
        /// editor and add a captioned layout item for it in call order, so the editors appear in
        /// the order they are created. It then binds the three grids, wires the six buttons and the
        /// call-list double-click, places every item in the root group, and adds each item's
        /// control to the layout control. The title and the closing handler are set last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.unitOfWork = new DevExpress.Xpo.UnitOfWork(this.components);
            this.xpcMultiProcessing = new DevExpress.Xpo.XPCollection(this.components) { Session = this.unitOfWork, ObjectType = typeof(xpoEvent) };
            this.xpcMultiProcessing.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("status = ? AND taken = ? AND processedtime IS NULL", (byte)tEventStatus.AVAILABLE, false);
            this.xpcMultiProcessing.Sorting = new DevExpress.Xpo.SortingCollection(new DevExpress.Xpo.SortProperty("prioritynumber", DevExpress.Xpo.DB.SortingDirection.Ascending), new DevExpress.Xpo.SortProperty("receptiontime", DevExpress.Xpo.DB.SortingDirection.Ascending));
            this.xpcHistoryPreview = new DevExpress.Xpo.XPCollection(this.components) { Session = this.unitOfWork, ObjectType = typeof(xpoEvent) };
            this.xpcHistoryPreview.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("eventid < 0");
            this.xpcHistoryPreview.Sorting = new DevExpress.Xpo.SortingCollection(new DevExpress.Xpo.SortProperty("receptiontime", DevExpress.Xpo.DB.SortingDirection.Descending));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { Text = "Root", GroupBordersVisible = false };
            var items = new List<DevExpress.XtraLayout.BaseLayoutItem>();
            Func<string, DevExpress.XtraEditors.TextEdit> text = caption =>
            {
                var edit = new DevExpress.XtraEditors.TextEdit();
                edit.Properties.ReadOnly = true;
                items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = edit, Text = caption });
                return edit;
            };
            Func<string, DevExpress.XtraEditors.MemoEdit> memo = caption =>
            {
                var edit = new DevExpress.XtraEditors.MemoEdit();
                edit.Properties.ReadOnly = true;
                items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = edit, Text = caption });
                return edit;
            };
            this.gcMultiProcessing = new DevExpress.XtraGrid.GridControl();
            this.gvMultiProcessing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mEventid = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Event", FieldName = "eventid", Visible = true };
            this.mAccount = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Account", FieldName = "matchedaccount", Visible = true };
            this.mPartition = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Partition", FieldName = "matchedpartition", Visible = true };
            this.mAlarmcode = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Code", FieldName = "originalcode", Visible = true };
            this.mZone = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Zone", FieldName = "zone", Visible = true };
            this.mDescription = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Description", FieldName = "description", Visible = true };
            this.mArrival = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Arrival", FieldName = "receptiontime", Visible = true };
            this.gvMultiProcessing.Columns.AddRange(new[] { mEventid, mAccount, mPartition, mAlarmcode, mZone, mDescription, mArrival });
            this.gvMultiProcessing.OptionsBehavior.Editable = false;
            this.gcMultiProcessing.MainView = this.gvMultiProcessing;
            this.gcMultiProcessing.DataSource = this.xpcMultiProcessing;
            items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = this.gcMultiProcessing, TextVisible = false });
            this.lblAccount = text("Account");
            this.lblAccountName = text("Account name");
            this.lblFirstName = text("First name");
            this.lblLastName = text("Last name");
            this.lblPartition = text("Partition");
            this.lblPartitionName = text("Partition name");
            this.lblZone = text("Zone");
            this.lblAlarmCode = text("Alarm code");
            this.lblDescription = text("Description");
            this.lblAddress = memo("Address");
            this.lblPostalCode = text("Postal code");
            this.lblCity = text("City");
            this.lblSource = text("Source");
            this.lblReceiverLine = text("RL");
            this.txtReceptionTime = text("Reception");
            this.txtArrivalTime = text("Alarm time");
            this.txtAccountNotes = memo("Notes");
            this.txtCodeNotes = memo("Code notes");
            this.txtZoneNotes = memo("Zone notes");
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colreceptiontime = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Reception", FieldName = "receptiontime", Visible = true };
            this.coloriginalcode = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Code", FieldName = "originalcode", Visible = true };
            this.colzone = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Zone", FieldName = "zone", Visible = true };
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Description", FieldName = "description", Visible = true };
            this.colprocessedtime = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Processed", FieldName = "processedtime", Visible = true };
            this.coleventid = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Event", FieldName = "eventid", Visible = true };
            this.gvHistory.Columns.AddRange(new[] { colreceptiontime, coloriginalcode, colzone, coldescription, colprocessedtime, coleventid });
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.DataSource = this.xpcHistoryPreview;
            items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = this.gcHistory, Text = "History" });
            this.gcCallList = new DevExpress.XtraGrid.GridControl();
            this.gvCallList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.phonenumber = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Phone", FieldName = "phonenumber", Visible = true };
            this.@extension = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Ext.", FieldName = "extension", Visible = true };
            this.notes = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Notes", FieldName = "notes", Visible = true };
            this.gvCallList.Columns.AddRange(new[] { phonenumber, @extension, notes });
            this.gvCallList.OptionsBehavior.Editable = false;
            this.gvCallList.DoubleClick += new System.EventHandler(this.gvCallList_DoubleClick_1);
            this.gcCallList.MainView = this.gvCallList;
            items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = this.gcCallList, Text = "Call list" });
            this.btnFollowup = new DevExpress.XtraEditors.SimpleButton { Text = "Follow-up" };
            this.btnPending = new DevExpress.XtraEditors.SimpleButton { Text = "Pending" };
            this.btnFinalize = new DevExpress.XtraEditors.SimpleButton { Text = "Finalize" };
            this.btnPendingFollowup = new DevExpress.XtraEditors.SimpleButton { Text = "Pending / Follow-up list" };
            this.btnAlarmData = new DevExpress.XtraEditors.SimpleButton { Text = "Alarm media" };
            this.btnCameraFeed = new DevExpress.XtraEditors.SimpleButton { Text = "Camera" };
            this.btnCameraFeed.Click += new System.EventHandler(this.btnCameraFeed_Click);
            this.btnFollowup.Click += new System.EventHandler(this.btnFollowup_Click);
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            this.btnFinalize.Click += new System.EventHandler(this.btnFinalize_Click);
            this.btnPendingFollowup.Click += new System.EventHandler(this.btnPendingFollowup_Click);
            this.btnAlarmData.Click += new System.EventHandler(this.btnAlarmData_Click);
            foreach (var button in new[] { btnFollowup, btnPending, btnFinalize, btnPendingFollowup, btnAlarmData, btnCameraFeed })
                items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = button, TextVisible = false });
            this.layoutControlGroup1.Items.AddRange(items);
            this.layoutControl1.Root = this.layoutControlGroup1;
            foreach (DevExpress.XtraLayout.LayoutControlItem item in items)
                this.layoutControl1.Controls.Add(item.Control);
            this.ClientSize = new System.Drawing.Size(800, 900);
            this.Controls.Add(this.layoutControl1);
            this.Text = "Alarm Processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlarmProcessing_FormClosing);
        }
        #endregion
    }
}

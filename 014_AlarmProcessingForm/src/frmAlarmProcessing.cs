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
        /// Readonly, so it can only be assigned in the constructor. It keeps the default 0 unless
        /// the form is built in locked mode.
        /// </summary>
        private readonly long accountLimit;
        /// <summary>
        /// Readonly and set only in the constructor, and then only when the form is built with
        /// elnenixLocked true.
        /// </summary>
        private readonly bool Locked;
        public bool autogenActionTaken;
        /// <summary>
        /// Readonly, so this one timer instance belongs to the form for its whole lifetime. It is a
        /// System.Timers.Timer, so its Elapsed events are raised on a thread-pool thread rather
        /// than on the UI thread.
        /// </summary>
        private readonly System.Timers.Timer timer = new System.Timers.Timer();
        public DevExpress.XtraBars.Docking.DockPanel dpAlarmProcessing;
        public DevExpress.XtraBars.Docking.DockPanel dpCamera;
        public DevExpress.XtraBars.Docking.DockPanel dpAttachment;
        public DevExpress.XtraBars.Docking.DockPanel dpPendingFollowup;
        public DevExpress.XtraBars.Docking.DockPanel dpAccountManagement;
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView elnenixMdiTab;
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
        private bool processing = false;
        private bool autoprocessing = false;
        public bool IsProcessing { get { return true; } }

        private bool hasInternet = false;
        private bool hasMultiAlarms = false;
        private ArrayList selectedMultiRows = new ArrayList();
        private bool useGuards = false;

        /// <summary>
        /// Static and resolved once per process from the machine-wide CommonApplicationData folder,
        /// so every user and every instance of this form shares the same data directory.
        /// </summary>
        private static readonly string datafolder = string.Format(@"{0}\ScivaDesktop\Data", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        private string cameraFeedsPath;
        public bool dockingDisposing = false;
        private frmPictureViewer picViewer;
        private frmVideoViewer vidViewer;
        private long originalEventId = 1;
        /// <summary>
        /// Static, so a single instance is shared by every instance of this form.
        /// </summary>
        private static NotLoadedObject notLoadedXpo = new NotLoadedObject();
        private VectorItemsLayer itemsLayer;
        #endregion

        private GridHitInfo downHitInfo;
        private System.Timers.Timer guardsTimer;
        private UnitOfWork uow = null;
        private Melnonex.frmMelnonexVideo viewer;

        #region Designer Fields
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
        private DevExpress.XtraGrid.GridControl gcMultiProcessing;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMultiProcessing;
        private DevExpress.XtraGrid.Columns.GridColumn mAccount;
        private DevExpress.XtraGrid.Columns.GridColumn mPartition;
        private DevExpress.XtraGrid.Columns.GridColumn mAlarmcode;
        private DevExpress.XtraGrid.Columns.GridColumn mDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn mArrival;
        private DevExpress.XtraGrid.Columns.GridColumn mEventid;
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
        private DevExpress.XtraGrid.GridControl gcCallList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCallList;
        private DevExpress.XtraGrid.Columns.GridColumn phonenumber;
        private DevExpress.XtraGrid.Columns.GridColumn @extension;
        private DevExpress.XtraGrid.Columns.GridColumn notes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn process;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riProcessButtonEdit;
        private DevExpress.Xpo.XPInstantFeedbackSource xpifMultiProcessing;
        private DevExpress.Xpo.XPCollection xpcMultiProcessing;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.TextEdit txtReceptionTime;
        private DevExpress.XtraEditors.TextEdit txtArrivalTime;
        private DevExpress.XtraLayout.LayoutControlItem lciArrivalTime;
        private DevExpress.XtraLayout.LayoutControlItem lciReceptionTime;
        private DevExpress.XtraGrid.Columns.GridColumn userid;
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
            // Must run first, because the lines below read Text and call into gvMultiProcessing,
            // and both are created by the designer code.
            InitializeComponent();

            if (elnenixLocked)
            {
                accountLimit = accLimit;
                // Appends the limit to the window caption, so a limit of 50 turns "Caption" into
                // "Caption (50 accounts)".
                this.Text += $" ({accLimit} accounts)";
                Locked = true;
            }

            // Suspends repainting of the multi-processing grid. DevExpress counts these calls, so
            // the grid stays frozen until a matching EndUpdate brings the count back to zero.
            gvMultiProcessing.BeginUpdate();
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
        /// Converts degrees to radians, for example 180 gives π and 90 gives about 1.5708.
        /// </summary>
        private double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        /// <summary>
        /// Inverse of deg2rad, for example π gives 180 and π/2 gives 90.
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
            
        }
        #endregion

        #region Popup windows for media data(option value in pgeMedia)
        private void PopupEventMediaData(xpoEvent _event)
        {
            
        }
        #endregion

        public void GetNextAlarm(long eventid)
        {
          
        }

        private void SetArmDisarm(bool arm)
        {
            
        }

        private void btnFinalize_Click(object sender, EventArgs e)
        {
           
        }

        private void ReturnUnprocessedAlarms()
        {
           
        }

        private void Finalizing(object param)
        {
           
        }

        private void DisconnectMultiProcessingGrid()
        {
           
        }

        public void RefreshMultiProcessing()
        {
           
        }

        private void riProcessButtonEdit_Click(object sender, EventArgs e)
        {
            
        }

        private void btnFollowup_Click(object sender, EventArgs e)
        {
            
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            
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
        private void OpenCameraFeed()
        {
           
        }

        public xpoCamera GetCameraFeed()
        {
            return null;
        }

        private void CloseDataViewers()
        {
            
        }
        public void InitViewer()
        {
           
        }

        private void btnCameraFeed_Click(object sender, EventArgs e)
        {
            
        }

        private void CloseCameraFeed()
        {
          
        }

        private void CloseAttachment()
        {
           
        }

        private void imgAttachment_DoubleClick(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Form Events Handling Code

        private void HideAlarmProcessing()
        {
           
        }

        private void btnOpenMap_Click(object sender, EventArgs e)
        {
           
        }


        private void gvCallList_DoubleClick_1(object sender, EventArgs e)
        {
        }



        private void btnTransfer_Click(object sender, EventArgs e)
        {
           
        }

        #region Closing

        private void frmAlarmProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {
            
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
        /// <summary>
        /// The designer container may be null when no component was registered with it, so it is
        /// disposed only when it exists. base.Dispose always runs so the form's own handles are
        /// released.
        /// </summary>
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
        }
        #endregion
    }
}

namespace Melnonex
{
    partial class frmMelnonexVideo
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcChannels;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChannels;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnCapturePic;
        private DevExpress.XtraEditors.SimpleButton btnOpenIris;
        private DevExpress.XtraEditors.SimpleButton btnCloseIris;
        private DevExpress.XtraEditors.LabelControl lblIris;
        private DevExpress.XtraEditors.SimpleButton btnIncFocus;
        private DevExpress.XtraEditors.SimpleButton btnDecFocus;
        private DevExpress.XtraEditors.LabelControl lblFocus;
        private DevExpress.XtraEditors.SimpleButton btnZoomIn;
        private DevExpress.XtraEditors.SimpleButton btnZoomOut;
        private DevExpress.XtraEditors.LabelControl lblSpeed;
        private DevExpress.XtraEditors.TextEdit txtSpeed;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnBottomRight;
        private DevExpress.XtraEditors.SimpleButton btnBottom;
        private DevExpress.XtraEditors.SimpleButton btnBottomLeft;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnTopRight;
        private DevExpress.XtraEditors.SimpleButton btnTop;
        private DevExpress.XtraEditors.SimpleButton btnTopLeft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnViewer8;
        private DevExpress.XtraEditors.SimpleButton btnViewer4;
        private DevExpress.XtraEditors.SimpleButton btnViewer2;
        private DevExpress.XtraEditors.SimpleButton btnViewer1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PanelControl pcViewer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnStoredFeed;
        private DevExpress.XtraEditors.SimpleButton btnFile;
        private DevExpress.XtraEditors.CheckButton chkBtnRec;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStream;
        private DevExpress.XtraEditors.LabelControl lblStream;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnWeb;
        private DevExpress.XtraEditors.SimpleButton btnMore;
        private DevExpress.XtraEditors.SimpleButton btnTalk;
        private DevExpress.XtraEditors.CheckEdit chkSound;
        private DevExpress.XtraEditors.SimpleButton btnIncSound;
        private DevExpress.XtraEditors.SimpleButton btnDecSound;
        private DevExpress.XtraEditors.LabelControl btnVolume;
        private DevExpress.XtraEditors.LabelControl lblFocusVal;
        private DevExpress.XtraEditors.LabelControl lblIrisVal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnViewer1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewer2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewer4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewer8 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcChannels = new DevExpress.XtraGrid.GridControl();
            this.gvChannels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnTopLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop = new DevExpress.XtraEditors.SimpleButton();
            this.btnTopRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottomLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottomRight = new DevExpress.XtraEditors.SimpleButton();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.btnZoomIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.lblFocus = new DevExpress.XtraEditors.LabelControl();
            this.btnIncFocus = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecFocus = new DevExpress.XtraEditors.SimpleButton();
            this.lblFocusVal = new DevExpress.XtraEditors.LabelControl();
            this.lblIris = new DevExpress.XtraEditors.LabelControl();
            this.btnOpenIris = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseIris = new DevExpress.XtraEditors.SimpleButton();
            this.lblIrisVal = new DevExpress.XtraEditors.LabelControl();
            this.lblSpeed = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeed = new DevExpress.XtraEditors.TextEdit();
            this.btnCapturePic = new DevExpress.XtraEditors.SimpleButton();
            this.btnWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnMore = new DevExpress.XtraEditors.SimpleButton();
            this.lblStream = new DevExpress.XtraEditors.LabelControl();
            this.cmbStream = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBtnRec = new DevExpress.XtraEditors.CheckButton();
            this.btnTalk = new DevExpress.XtraEditors.SimpleButton();
            this.chkSound = new DevExpress.XtraEditors.CheckEdit();
            this.btnVolume = new DevExpress.XtraEditors.LabelControl();
            this.btnIncSound = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecSound = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnStoredFeed = new DevExpress.XtraEditors.SimpleButton();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pcViewer = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStream.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pcViewer);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1084, 661);
            this.splitContainerControl1.SplitterPosition = 290;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.btnStoredFeed);
            this.layoutControl1.Controls.Add(this.btnFile);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(290, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(266, 60);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Viewers";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnViewer1);
            this.layoutControl2.Controls.Add(this.btnViewer2);
            this.layoutControl2.Controls.Add(this.btnViewer4);
            this.layoutControl2.Controls.Add(this.btnViewer8);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(262, 38);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnViewer1
            // 
            this.btnViewer1.Location = new System.Drawing.Point(2, 2);
            this.btnViewer1.Name = "btnViewer1";
            this.btnViewer1.Size = new System.Drawing.Size(61, 22);
            this.btnViewer1.StyleController = this.layoutControl2;
            this.btnViewer1.TabIndex = 0;
            this.btnViewer1.Text = "1";
            this.btnViewer1.Click += new System.EventHandler(this.btnViewer1_Click);
            // 
            // btnViewer2
            // 
            this.btnViewer2.Location = new System.Drawing.Point(67, 2);
            this.btnViewer2.Name = "btnViewer2";
            this.btnViewer2.Size = new System.Drawing.Size(61, 22);
            this.btnViewer2.StyleController = this.layoutControl2;
            this.btnViewer2.TabIndex = 1;
            this.btnViewer2.Text = "2";
            this.btnViewer2.Click += new System.EventHandler(this.btnViewer2_Click);
            // 
            // btnViewer4
            // 
            this.btnViewer4.Location = new System.Drawing.Point(132, 2);
            this.btnViewer4.Name = "btnViewer4";
            this.btnViewer4.Size = new System.Drawing.Size(61, 22);
            this.btnViewer4.StyleController = this.layoutControl2;
            this.btnViewer4.TabIndex = 2;
            this.btnViewer4.Text = "4";
            this.btnViewer4.Click += new System.EventHandler(this.btnViewer4_Click);
            // 
            // btnViewer8
            // 
            this.btnViewer8.Location = new System.Drawing.Point(197, 2);
            this.btnViewer8.Name = "btnViewer8";
            this.btnViewer8.Size = new System.Drawing.Size(63, 22);
            this.btnViewer8.StyleController = this.layoutControl2;
            this.btnViewer8.TabIndex = 3;
            this.btnViewer8.Text = "8";
            this.btnViewer8.Click += new System.EventHandler(this.btnViewer8_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(262, 38);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnViewer1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(65, 38);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnViewer2;
            this.layoutControlItem5.Location = new System.Drawing.Point(65, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(65, 38);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnViewer4;
            this.layoutControlItem6.Location = new System.Drawing.Point(130, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(65, 38);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnViewer8;
            this.layoutControlItem7.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(67, 38);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.groupControl1);
            this.layoutControl3.Controls.Add(this.groupControl3);
            this.layoutControl3.Location = new System.Drawing.Point(12, 76);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(266, 514);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcChannels);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(262, 270);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Channels";
            // 
            // gcChannels
            // 
            this.gcChannels.AllowDrop = true;
            this.gcChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChannels.Location = new System.Drawing.Point(2, 20);
            this.gcChannels.MainView = this.gvChannels;
            this.gcChannels.Name = "gcChannels";
            this.gcChannels.Size = new System.Drawing.Size(258, 248);
            this.gcChannels.TabIndex = 0;
            this.gcChannels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChannels});
            this.gcChannels.DragOver += new System.Windows.Forms.DragEventHandler(this.gcChannels_DragOver);
            // 
            // gvChannels
            // 
            this.gvChannels.GridControl = this.gcChannels;
            this.gvChannels.Name = "gvChannels";
            this.gvChannels.OptionsBehavior.Editable = false;
            this.gvChannels.OptionsView.ShowGroupPanel = false;
            this.gvChannels.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvChannels_RowClick);
            this.gvChannels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvChannels_MouseDown);
            this.gvChannels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvChannels_MouseMove);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.btnTopLeft);
            this.groupControl3.Controls.Add(this.btnTop);
            this.groupControl3.Controls.Add(this.btnTopRight);
            this.groupControl3.Controls.Add(this.btnLeft);
            this.groupControl3.Controls.Add(this.btnRight);
            this.groupControl3.Controls.Add(this.btnBottomLeft);
            this.groupControl3.Controls.Add(this.btnBottom);
            this.groupControl3.Controls.Add(this.btnBottomRight);
            this.groupControl3.Controls.Add(this.lblZoom);
            this.groupControl3.Controls.Add(this.btnZoomIn);
            this.groupControl3.Controls.Add(this.btnZoomOut);
            this.groupControl3.Controls.Add(this.lblFocus);
            this.groupControl3.Controls.Add(this.btnIncFocus);
            this.groupControl3.Controls.Add(this.btnDecFocus);
            this.groupControl3.Controls.Add(this.lblFocusVal);
            this.groupControl3.Controls.Add(this.lblIris);
            this.groupControl3.Controls.Add(this.btnOpenIris);
            this.groupControl3.Controls.Add(this.btnCloseIris);
            this.groupControl3.Controls.Add(this.lblIrisVal);
            this.groupControl3.Controls.Add(this.lblSpeed);
            this.groupControl3.Controls.Add(this.txtSpeed);
            this.groupControl3.Controls.Add(this.btnCapturePic);
            this.groupControl3.Controls.Add(this.btnWeb);
            this.groupControl3.Controls.Add(this.btnMore);
            this.groupControl3.Controls.Add(this.lblStream);
            this.groupControl3.Controls.Add(this.cmbStream);
            this.groupControl3.Controls.Add(this.chkBtnRec);
            this.groupControl3.Controls.Add(this.btnTalk);
            this.groupControl3.Controls.Add(this.chkSound);
            this.groupControl3.Controls.Add(this.btnVolume);
            this.groupControl3.Controls.Add(this.btnIncSound);
            this.groupControl3.Controls.Add(this.btnDecSound);
            this.groupControl3.Location = new System.Drawing.Point(2, 276);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(262, 236);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "PTZ";
            // 
            // btnTopLeft
            // 
            this.btnTopLeft.Location = new System.Drawing.Point(10, 28);
            this.btnTopLeft.Name = "btnTopLeft";
            this.btnTopLeft.Size = new System.Drawing.Size(32, 32);
            this.btnTopLeft.TabIndex = 0;
            this.btnTopLeft.Text = "↖";
            this.btnTopLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTopLeft_MouseDown);
            this.btnTopLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTopLeft_MouseUp);
            // 
            // btnTop
            // 
            this.btnTop.Location = new System.Drawing.Point(46, 28);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(32, 32);
            this.btnTop.TabIndex = 1;
            this.btnTop.Text = "↑";
            this.btnTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTop_MouseDown);
            this.btnTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTop_MouseUp);
            // 
            // btnTopRight
            // 
            this.btnTopRight.Location = new System.Drawing.Point(82, 28);
            this.btnTopRight.Name = "btnTopRight";
            this.btnTopRight.Size = new System.Drawing.Size(32, 32);
            this.btnTopRight.TabIndex = 2;
            this.btnTopRight.Text = "↗";
            this.btnTopRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTopRight_MouseDown);
            this.btnTopRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTopRight_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(10, 64);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(32, 32);
            this.btnLeft.TabIndex = 3;
            this.btnLeft.Text = "←";
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(82, 64);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(32, 32);
            this.btnRight.TabIndex = 4;
            this.btnRight.Text = "→";
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseUp);
            // 
            // btnBottomLeft
            // 
            this.btnBottomLeft.Location = new System.Drawing.Point(10, 100);
            this.btnBottomLeft.Name = "btnBottomLeft";
            this.btnBottomLeft.Size = new System.Drawing.Size(32, 32);
            this.btnBottomLeft.TabIndex = 5;
            this.btnBottomLeft.Text = "↙";
            this.btnBottomLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBottomLeft_MouseDown);
            this.btnBottomLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBottomLeft_MouseUp);
            // 
            // btnBottom
            // 
            this.btnBottom.Location = new System.Drawing.Point(46, 100);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(32, 32);
            this.btnBottom.TabIndex = 6;
            this.btnBottom.Text = "↓";
            this.btnBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBottom_MouseDown);
            this.btnBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBottom_MouseUp);
            // 
            // btnBottomRight
            // 
            this.btnBottomRight.Location = new System.Drawing.Point(82, 100);
            this.btnBottomRight.Name = "btnBottomRight";
            this.btnBottomRight.Size = new System.Drawing.Size(32, 32);
            this.btnBottomRight.TabIndex = 7;
            this.btnBottomRight.Text = "↘";
            this.btnBottomRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBottomRight_MouseDown);
            this.btnBottomRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBottomRight_MouseUp);
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(124, 31);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(26, 13);
            this.lblZoom.TabIndex = 8;
            this.lblZoom.Text = "Zoom";
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Location = new System.Drawing.Point(164, 26);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(28, 22);
            this.btnZoomIn.TabIndex = 9;
            this.btnZoomIn.Text = "+";
            this.btnZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIn_MouseDown);
            this.btnZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomIn_MouseUp);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Location = new System.Drawing.Point(196, 26);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(28, 22);
            this.btnZoomOut.TabIndex = 10;
            this.btnZoomOut.Text = "-";
            this.btnZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOut_MouseDown);
            this.btnZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomOut_MouseUp);
            // 
            // lblFocus
            // 
            this.lblFocus.Location = new System.Drawing.Point(124, 57);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(28, 13);
            this.lblFocus.TabIndex = 11;
            this.lblFocus.Text = "Focus";
            // 
            // btnIncFocus
            // 
            this.btnIncFocus.Location = new System.Drawing.Point(164, 52);
            this.btnIncFocus.Name = "btnIncFocus";
            this.btnIncFocus.Size = new System.Drawing.Size(28, 22);
            this.btnIncFocus.TabIndex = 12;
            this.btnIncFocus.Text = "+";
            this.btnIncFocus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIncFocus_MouseDown);
            this.btnIncFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnIncFocus_MouseUp);
            // 
            // btnDecFocus
            // 
            this.btnDecFocus.Location = new System.Drawing.Point(196, 52);
            this.btnDecFocus.Name = "btnDecFocus";
            this.btnDecFocus.Size = new System.Drawing.Size(28, 22);
            this.btnDecFocus.TabIndex = 13;
            this.btnDecFocus.Text = "-";
            this.btnDecFocus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDecFocus_MouseDown);
            this.btnDecFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDecFocus_MouseUp);
            // 
            // lblFocusVal
            // 
            this.lblFocusVal.Location = new System.Drawing.Point(230, 57);
            this.lblFocusVal.Name = "lblFocusVal";
            this.lblFocusVal.Size = new System.Drawing.Size(0, 13);
            this.lblFocusVal.TabIndex = 14;
            // 
            // lblIris
            // 
            this.lblIris.Location = new System.Drawing.Point(124, 83);
            this.lblIris.Name = "lblIris";
            this.lblIris.Size = new System.Drawing.Size(17, 13);
            this.lblIris.TabIndex = 15;
            this.lblIris.Text = "Iris";
            // 
            // btnOpenIris
            // 
            this.btnOpenIris.Location = new System.Drawing.Point(164, 78);
            this.btnOpenIris.Name = "btnOpenIris";
            this.btnOpenIris.Size = new System.Drawing.Size(28, 22);
            this.btnOpenIris.TabIndex = 16;
            this.btnOpenIris.Text = "+";
            this.btnOpenIris.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOpenIris_MouseDown);
            this.btnOpenIris.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpenIris_MouseUp);
            // 
            // btnCloseIris
            // 
            this.btnCloseIris.Location = new System.Drawing.Point(196, 78);
            this.btnCloseIris.Name = "btnCloseIris";
            this.btnCloseIris.Size = new System.Drawing.Size(28, 22);
            this.btnCloseIris.TabIndex = 17;
            this.btnCloseIris.Text = "-";
            this.btnCloseIris.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCloseIris_MouseDown);
            this.btnCloseIris.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCloseIris_MouseUp);
            // 
            // lblIrisVal
            // 
            this.lblIrisVal.Location = new System.Drawing.Point(230, 83);
            this.lblIrisVal.Name = "lblIrisVal";
            this.lblIrisVal.Size = new System.Drawing.Size(0, 13);
            this.lblIrisVal.TabIndex = 18;
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(124, 109);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(30, 13);
            this.lblSpeed.TabIndex = 19;
            this.lblSpeed.Text = "Speed";
            // 
            // txtSpeed
            // 
            this.txtSpeed.EditValue = 5;
            this.txtSpeed.Location = new System.Drawing.Point(164, 105);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(60, 20);
            this.txtSpeed.TabIndex = 20;
            this.txtSpeed.EditValueChanged += new System.EventHandler(this.txtSpeed_EditValueChanged);
            // 
            // btnCapturePic
            // 
            this.btnCapturePic.Location = new System.Drawing.Point(10, 140);
            this.btnCapturePic.Name = "btnCapturePic";
            this.btnCapturePic.Size = new System.Drawing.Size(80, 24);
            this.btnCapturePic.TabIndex = 21;
            this.btnCapturePic.Text = "Capture";
            this.btnCapturePic.Click += new System.EventHandler(this.btnCapturePic_Click);
            // 
            // btnWeb
            // 
            this.btnWeb.Location = new System.Drawing.Point(94, 140);
            this.btnWeb.Name = "btnWeb";
            this.btnWeb.Size = new System.Drawing.Size(80, 24);
            this.btnWeb.TabIndex = 22;
            this.btnWeb.Text = "Web";
            this.btnWeb.Click += new System.EventHandler(this.btnWeb_Click);
            // 
            // btnMore
            // 
            this.btnMore.Location = new System.Drawing.Point(178, 140);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(74, 24);
            this.btnMore.TabIndex = 23;
            this.btnMore.Text = "More";
            // 
            // lblStream
            // 
            this.lblStream.Location = new System.Drawing.Point(10, 174);
            this.lblStream.Name = "lblStream";
            this.lblStream.Size = new System.Drawing.Size(34, 13);
            this.lblStream.TabIndex = 24;
            this.lblStream.Text = "Stream";
            // 
            // cmbStream
            // 
            this.cmbStream.Location = new System.Drawing.Point(60, 170);
            this.cmbStream.Name = "cmbStream";
            this.cmbStream.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStream.Properties.Items.AddRange(new object[] {
            "Main",
            "Extra 1",
            "Extra 2",
            "Extra 3"});
            this.cmbStream.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStream.Size = new System.Drawing.Size(100, 20);
            this.cmbStream.TabIndex = 25;
            this.cmbStream.SelectedIndexChanged += new System.EventHandler(this.cmbStream_SelectedIndexChanged);
            // 
            // chkBtnRec
            // 
            this.chkBtnRec.Appearance.BackColor = System.Drawing.Color.Gray;
            this.chkBtnRec.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkBtnRec.Appearance.Options.UseBackColor = true;
            this.chkBtnRec.Appearance.Options.UseForeColor = true;
            this.chkBtnRec.Location = new System.Drawing.Point(164, 169);
            this.chkBtnRec.Name = "chkBtnRec";
            this.chkBtnRec.Size = new System.Drawing.Size(28, 22);
            this.chkBtnRec.TabIndex = 26;
            this.chkBtnRec.Text = "..";
            this.chkBtnRec.CheckedChanged += new System.EventHandler(this.chkBtnRec_CheckedChanged);
            // 
            // btnTalk
            // 
            this.btnTalk.Location = new System.Drawing.Point(10, 200);
            this.btnTalk.Name = "btnTalk";
            this.btnTalk.Size = new System.Drawing.Size(80, 24);
            this.btnTalk.TabIndex = 27;
            this.btnTalk.Text = "Talk";
            this.btnTalk.Click += new System.EventHandler(this.btnTalk_Click);
            // 
            // chkSound
            // 
            this.chkSound.Location = new System.Drawing.Point(94, 202);
            this.chkSound.Name = "chkSound";
            this.chkSound.Properties.Caption = "Sound";
            this.chkSound.Size = new System.Drawing.Size(70, 19);
            this.chkSound.TabIndex = 28;
            this.chkSound.CheckedChanged += new System.EventHandler(this.chkSound_CheckedChanged);
            // 
            // btnVolume
            // 
            this.btnVolume.Location = new System.Drawing.Point(168, 205);
            this.btnVolume.Name = "btnVolume";
            this.btnVolume.Size = new System.Drawing.Size(16, 13);
            this.btnVolume.TabIndex = 29;
            this.btnVolume.Text = "Vol";
            // 
            // btnIncSound
            // 
            this.btnIncSound.Location = new System.Drawing.Point(196, 200);
            this.btnIncSound.Name = "btnIncSound";
            this.btnIncSound.Size = new System.Drawing.Size(24, 24);
            this.btnIncSound.TabIndex = 30;
            this.btnIncSound.Text = "+";
            this.btnIncSound.Click += new System.EventHandler(this.btnIncSound_Click);
            // 
            // btnDecSound
            // 
            this.btnDecSound.Location = new System.Drawing.Point(224, 200);
            this.btnDecSound.Name = "btnDecSound";
            this.btnDecSound.Size = new System.Drawing.Size(24, 24);
            this.btnDecSound.TabIndex = 31;
            this.btnDecSound.Text = "-";
            this.btnDecSound.Click += new System.EventHandler(this.btnDecSound_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(266, 514);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(266, 274);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControl3;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(266, 240);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // btnStoredFeed
            // 
            this.btnStoredFeed.Location = new System.Drawing.Point(12, 594);
            this.btnStoredFeed.Name = "btnStoredFeed";
            this.btnStoredFeed.Size = new System.Drawing.Size(131, 22);
            this.btnStoredFeed.StyleController = this.layoutControl1;
            this.btnStoredFeed.TabIndex = 2;
            this.btnStoredFeed.Text = "Stored Feed";
            this.btnStoredFeed.Click += new System.EventHandler(this.btnStoredFeed_Click);
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(147, 594);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(131, 22);
            this.btnFile.StyleController = this.layoutControl1;
            this.btnFile.TabIndex = 3;
            this.btnFile.Text = "File";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(290, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 64);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 518);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnStoredFeed;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnFile;
            this.layoutControlItem10.Location = new System.Drawing.Point(135, 582);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 608);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(270, 33);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pcViewer
            // 
            this.pcViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcViewer.Location = new System.Drawing.Point(0, 0);
            this.pcViewer.Name = "pcViewer";
            this.pcViewer.Size = new System.Drawing.Size(789, 661);
            this.pcViewer.TabIndex = 0;
            // 
            // frmMelnonexVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmMelnonexVideo";
            this.Text = "Video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMelnonexVideo_FormClosing);
            this.Shown += new System.EventHandler(this.frmMelnonexVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStream.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcViewer)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

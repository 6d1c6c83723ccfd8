namespace Melnonex
{
    partial class frmFeed
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCapture;
        private DevExpress.XtraEditors.DateEdit dtEditEnd;
        private DevExpress.XtraEditors.DateEdit dtEditStart;
        private DevExpress.XtraEditors.TrackBarControl trkProgress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lblStartDT;
        private DevExpress.XtraLayout.LayoutControlItem txtEndDT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnPlay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panelCtl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelCtl = new DevExpress.XtraEditors.PanelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.trkProgress = new DevExpress.XtraEditors.TrackBarControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.dtEditStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnPause = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnCapture = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStartDT = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEndDT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelCtl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(784, 561);
            this.splitContainerControl1.SplitterPosition = 440;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelCtl
            // 
            this.panelCtl.ContextMenuStrip = this.contextMenuStrip1;
            this.panelCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtl.Location = new System.Drawing.Point(0, 0);
            this.panelCtl.Name = "panelCtl";
            this.panelCtl.Size = new System.Drawing.Size(784, 440);
            this.panelCtl.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.trkProgress);
            this.layoutControl1.Controls.Add(this.lblTime);
            this.layoutControl1.Controls.Add(this.dtEditStart);
            this.layoutControl1.Controls.Add(this.dtEditEnd);
            this.layoutControl1.Controls.Add(this.btnPlay);
            this.layoutControl1.Controls.Add(this.btnPause);
            this.layoutControl1.Controls.Add(this.btnStop);
            this.layoutControl1.Controls.Add(this.btnCapture);
            this.layoutControl1.Controls.Add(this.btnDownload);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 116);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // trkProgress
            // 
            this.trkProgress.EditValue = null;
            this.trkProgress.Location = new System.Drawing.Point(12, 12);
            this.trkProgress.Name = "trkProgress";
            this.trkProgress.Properties.Maximum = 100;
            this.trkProgress.Size = new System.Drawing.Size(692, 45);
            this.trkProgress.StyleController = this.layoutControl1;
            this.trkProgress.TabIndex = 0;
            this.trkProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkProgress_MouseDown);
            this.trkProgress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trkProgress_MouseMove);
            this.trkProgress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkProgress_MouseUp);
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(708, 12);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(64, 13);
            this.lblTime.StyleController = this.layoutControl1;
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "0:00";
            // 
            // dtEditStart
            // 
            this.dtEditStart.EditValue = null;
            this.dtEditStart.Location = new System.Drawing.Point(46, 61);
            this.dtEditStart.Name = "dtEditStart";
            this.dtEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEditStart.Properties.Mask.EditMask = "G";
            this.dtEditStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtEditStart.Size = new System.Drawing.Size(164, 20);
            this.dtEditStart.StyleController = this.layoutControl1;
            this.dtEditStart.TabIndex = 2;
            // 
            // dtEditEnd
            // 
            this.dtEditEnd.EditValue = null;
            this.dtEditEnd.Location = new System.Drawing.Point(248, 61);
            this.dtEditEnd.Name = "dtEditEnd";
            this.dtEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEditEnd.Properties.Mask.EditMask = "G";
            this.dtEditEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtEditEnd.Size = new System.Drawing.Size(164, 20);
            this.dtEditEnd.StyleController = this.layoutControl1;
            this.dtEditEnd.TabIndex = 3;
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(416, 61);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(56, 22);
            this.btnPlay.StyleController = this.layoutControl1;
            this.btnPlay.TabIndex = 4;
            this.btnPlay.Text = "Play";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(476, 61);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(56, 22);
            this.btnPause.StyleController = this.layoutControl1;
            this.btnPause.TabIndex = 5;
            this.btnPause.Text = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(536, 61);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(56, 22);
            this.btnStop.StyleController = this.layoutControl1;
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(596, 61);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(86, 22);
            this.btnCapture.StyleController = this.layoutControl1;
            this.btnCapture.TabIndex = 7;
            this.btnCapture.Text = "Capture";
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(686, 61);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(86, 22);
            this.btnDownload.StyleController = this.layoutControl1;
            this.btnDownload.TabIndex = 8;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.lblStartDT,
            this.txtEndDT,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 116);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.trkProgress;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(696, 49);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblTime;
            this.layoutControlItem4.Location = new System.Drawing.Point(696, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(68, 49);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lblStartDT
            // 
            this.lblStartDT.Control = this.dtEditStart;
            this.lblStartDT.Location = new System.Drawing.Point(0, 49);
            this.lblStartDT.Name = "lblStartDT";
            this.lblStartDT.Size = new System.Drawing.Size(202, 26);
            this.lblStartDT.Text = "Start";
            this.lblStartDT.TextSize = new System.Drawing.Size(30, 13);
            // 
            // txtEndDT
            // 
            this.txtEndDT.Control = this.dtEditEnd;
            this.txtEndDT.Location = new System.Drawing.Point(202, 49);
            this.txtEndDT.Name = "txtEndDT";
            this.txtEndDT.Size = new System.Drawing.Size(202, 26);
            this.txtEndDT.Text = "End";
            this.txtEndDT.TextSize = new System.Drawing.Size(30, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnPlay;
            this.layoutControlItem3.Location = new System.Drawing.Point(404, 49);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnPause;
            this.layoutControlItem6.Location = new System.Drawing.Point(464, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnStop;
            this.layoutControlItem5.Location = new System.Drawing.Point(524, 49);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCapture;
            this.layoutControlItem2.Location = new System.Drawing.Point(584, 49);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnDownload;
            this.layoutControlItem9.Location = new System.Drawing.Point(674, 49);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 75);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(764, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmFeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmFeed";
            this.Text = "Feed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStoredFeed_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trkProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

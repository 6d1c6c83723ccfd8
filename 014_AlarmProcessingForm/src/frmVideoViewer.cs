/*
 * Plays video in an embedded Windows Media Player control above read-only account, partition and
 * code fields. The first constructor plays the given URL only when the ExportedDVRVideo setting is
 * on, with the player's own controls hidden. The second constructor is selected by its extra bool
 * argument and always plays its first argument as live video, at the volume from settings. Both
 * bring the form to the front after playback starts, and closing the form stops and disposes the
 * player.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuariNex.Configurationv2;

namespace AlarmProcessingForm
{
    public class frmVideoViewer : DevExpress.XtraEditors.XtraForm
    {

        #region Variables

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtPartition;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraLayout.LayoutControlItem lblAccount;
        private DevExpress.XtraLayout.LayoutControlItem lblPartition;
        private DevExpress.XtraLayout.LayoutControlItem lblCode;

        #endregion

        #region Constructors and Destructors
        public frmVideoViewer(string url, string account, string partition, string code)
        {
            InitializeComponent();

            if (Settings.Default.ExportedDVRVideo)
            {
                // The URL is set before uiMode and play, so play starts the clip that was just
                // assigned.
                axWindowsMediaPlayer.URL = url;


                // Set video window URL (recorded video)
                // Hide control panel from video window
                axWindowsMediaPlayer.uiMode = "None";


                // Play video
                axWindowsMediaPlayer.Ctlcontrols.play();

                BringDataViewersToFront();
            }

            txtAccount.Text = account;
            txtPartition.Text = partition;
            txtCode.Text = code;
        }

        /// <summary>
        /// The zone string is used directly as the player URL.
        /// </summary>
        public frmVideoViewer(string zone, string account, string partition, string code, bool dummy)
        {
            InitializeComponent();

            // Set video window URL (live video)
            axWindowsMediaPlayer.URL = zone;
            // Windows Media Player volume runs from 0 to 100, so the setting is expected in that
            // range.
            axWindowsMediaPlayer.settings.volume = Settings.Default.LiveVideoMuteVolume;


            // Play video
            axWindowsMediaPlayer.Ctlcontrols.play();

            BringDataViewersToFront();

            txtAccount.Text = account;
            txtPartition.Text = partition;
            txtCode.Text = code;
        }

        private void frmVideoViewer_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Playback stops before the ActiveX control is released, so no stream keeps playing while
        /// the window closes.
        /// </summary>
        private void frmVideoViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop playing when form is closing and release resource for Web Media Player
            axWindowsMediaPlayer.Ctlcontrols.stop();

            axWindowsMediaPlayer.Dispose();
        }
        #endregion

        /// <summary>
        /// Called right after play so that the viewer appears above other windows.
        /// </summary>
        private void BringDataViewersToFront()
        {
            // Bring picture or video viewer to front
            this.BringToFront();

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoViewer));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtPartition = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.axWindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPartition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtAccount);
            this.layoutControl1.Controls.Add(this.txtPartition);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.axWindowsMediaPlayer);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(616, 616);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(79, 555);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtAccount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtAccount.Properties.ReadOnly = true;
            this.txtAccount.Size = new System.Drawing.Size(535, 13);
            this.txtAccount.StyleController = this.layoutControl1;
            this.txtAccount.TabIndex = 10;
            // 
            // txtPartition
            // 
            this.txtPartition.Location = new System.Drawing.Point(92, 582);
            this.txtPartition.Name = "txtPartition";
            this.txtPartition.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtPartition.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPartition.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartition.Properties.Appearance.Options.UseForeColor = true;
            this.txtPartition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPartition.Properties.ReadOnly = true;
            this.txtPartition.Size = new System.Drawing.Size(522, 13);
            this.txtPartition.StyleController = this.layoutControl1;
            this.txtPartition.TabIndex = 10;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(75, 528);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCode.Properties.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(539, 13);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 10;
            // 
            // axWindowsMediaPlayer
            // 
            this.axWindowsMediaPlayer.Enabled = true;
            this.axWindowsMediaPlayer.Location = new System.Drawing.Point(24, 12);
            this.axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            this.axWindowsMediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer.OcxState")));
            this.axWindowsMediaPlayer.Size = new System.Drawing.Size(568, 512);
            this.axWindowsMediaPlayer.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutTextInAccessibility = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lblAccount,
            this.lblPartition,
            this.lblCode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(616, 616);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.axWindowsMediaPlayer;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "lcipicture";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(592, 489);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lblAccount
            // 
            this.lblAccount.Control = this.txtAccount;
            this.lblAccount.Location = new System.Drawing.Point(0, 545);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.lblAccount.Size = new System.Drawing.Size(592, 27);
            this.lblAccount.Text = "Account";
            this.lblAccount.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblAccount.TextSize = new System.Drawing.Size(63, 13);
            this.lblAccount.ToolTip = "Account";
            // 
            // lblPartition
            // 
            this.lblPartition.Control = this.txtPartition;
            this.lblPartition.Location = new System.Drawing.Point(0, 572);
            this.lblPartition.Name = "lblPartition";
            this.lblPartition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.lblPartition.Size = new System.Drawing.Size(592, 27);
            this.lblPartition.Text = "Partition";
            this.lblPartition.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblPartition.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lblCode
            // 
            this.lblCode.Control = this.txtCode;
            this.lblCode.Location = new System.Drawing.Point(0, 518);
            this.lblCode.Name = "lblCode";
            this.lblCode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.lblCode.Size = new System.Drawing.Size(592, 27);
            this.lblCode.Text = "Code/Event";
            this.lblCode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCode.TextSize = new System.Drawing.Size(60, 13);
            // 
            // frmVideoViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(616, 616);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(622, 0);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(622, 0);
            this.Name = "frmVideoViewer";
            this.Text = "Picture Viewer";
            this.Shown += new System.EventHandler(this.frmVideoViewer_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVideoViewer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCode)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

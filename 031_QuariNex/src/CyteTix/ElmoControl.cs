/*
 * A DevExpress user control that hosts an AxSmartVideoPlayerDual ActiveX player and is constructed
 * from an alarm code and an alarm event. It has two handlers named for the player's connect event:
 * one takes the player's typed event arguments and the other takes plain EventArgs. Which one is
 * attached is decided in InitializeComponent.
 */
using System;

namespace CyteTix {
    public class ElmoControl : DevExpress.XtraEditors.XtraUserControl {
        string sEventToken;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The hosted ActiveX player; its lifetime follows the control's components container.
        /// </summary>
        private AxSmartVideoPlayerDualLib.AxSmartVideoPlayerDual axSmartVideoPlayerDual1;
        /// <summary>
        /// The camera channel of the alarm code; null when the code has no camera.
        /// </summary>
        private QuariNex.XpoData.Elnenix.xpoCameraChannel channel;

        public ElmoControl(QuariNex.XpoData.Elnenix.xpoAlarmCode _code, QuariNex.XpoData.Elnenix.xpoEvent _alarmEvent)
        {
            InitializeComponent();
            channel = _code.Channel;
            Load += (sender, e) => ConnectCamera();
        }

        /// <summary>
        /// Gives the player the camera's address (its location), port and credentials and connects;
        /// the connect event starts the live picture.
        /// </summary>
        private void ConnectCamera()
        {
            if (channel == null || channel.Camera == null) return;
            int port;
            int.TryParse(channel.Camera.port, out port);
            axSmartVideoPlayerDual1.Address = channel.Camera.location;
            axSmartVideoPlayerDual1.Port = port;
            axSmartVideoPlayerDual1.Username = channel.Camera.login;
            axSmartVideoPlayerDual1.Password = channel.Camera.password;
            axSmartVideoPlayerDual1.Connect();
        }

        private void axSmartVideoPlayerDual1_OnConnect(object sender,
            AxSmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents_OnConnectEvent e)
        {
            if (e.status != SmartVideoPlayerDualLib.ConnectConstants.connOK) return;
            axSmartVideoPlayerDual1.EnableChannel((short)channel.channelid, true);
            axSmartVideoPlayerDual1.PlayLive();
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor..
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.axSmartVideoPlayerDual1 = new AxSmartVideoPlayerDualLib.AxSmartVideoPlayerDual();
            ((System.ComponentModel.ISupportInitialize)(this.axSmartVideoPlayerDual1)).BeginInit();
            this.SuspendLayout();
            // 
            // axSmartVideoPlayerDual1
            // 
            this.axSmartVideoPlayerDual1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axSmartVideoPlayerDual1.Location = new System.Drawing.Point(0, 0);
            this.axSmartVideoPlayerDual1.Name = "axSmartVideoPlayerDual1";
            this.axSmartVideoPlayerDual1.Size = new System.Drawing.Size(400, 300);
            this.axSmartVideoPlayerDual1.TabIndex = 0;
            this.axSmartVideoPlayerDual1.OnConnect += new AxSmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents_OnConnectEventHandler(this.axSmartVideoPlayerDual1_OnConnect);
            this.components.Add(this.axSmartVideoPlayerDual1);
            // 
            // ElmoControl
            // 
            this.Controls.Add(this.axSmartVideoPlayerDual1);
            this.Name = "ElmoControl";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.axSmartVideoPlayerDual1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void axSmartVideoPlayerDual1_OnConnect(object sender, EventArgs e) {

        }
    }
}

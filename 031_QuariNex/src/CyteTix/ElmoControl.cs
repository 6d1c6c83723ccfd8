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

        public ElmoControl(QuariNex.XpoData.Elnenix.xpoAlarmCode _code, QuariNex.XpoData.Elnenix.xpoEvent _alarmEvent)
        {
            InitializeComponent();
        }

        private void axSmartVideoPlayerDual1_OnConnect(object sender,
            AxSmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents_OnConnectEvent e)
        {
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor..
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
        protected override void Dispose(bool disposing) {
        }

        private void axSmartVideoPlayerDual1_OnConnect(object sender, EventArgs e) {

        }
    }
}

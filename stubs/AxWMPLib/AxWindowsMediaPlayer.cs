// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), written for
// this project: a plain control that holds the URL, the UI mode and the volume, and shows the URL
// with the play state ("Playing", "Stopped"). It decodes and plays nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly Label display = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            settings = new PlayerSettings();
            BackColor = System.Drawing.Color.Black;
            display.ForeColor = System.Drawing.Color.White;
            Controls.Add(display);
            Show("Stopped");
        }

        /// <summary>The designer's saved ActiveX state (none is kept).</summary>
        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set { url = value ?? ""; Show("Ready"); }
        }

        public string uiMode { get; set; }
        public PlayerControls Ctlcontrols { get; private set; }
        public PlayerSettings settings { get; private set; }

        /// <summary>The state shown: Ready, Playing or Stopped.</summary>
        public string PlayState { get; private set; }

        internal void Show(string state)
        {
            PlayState = state;
            display.Text = state + (url.Length > 0 ? "\n" + url : "");
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;
            internal PlayerControls(AxWindowsMediaPlayer player) { this.player = player; }
            public void play() { player.Show("Playing"); }
            public void stop() { player.Show("Stopped"); }
        }

        public class PlayerSettings
        {
            public int volume { get; set; }
        }
    }
}

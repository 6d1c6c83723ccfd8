// Stand-in for the VLC ActiveX player (AxAXVLC.AxVLCPlugin2), written for this project because Mono
// has no ActiveX: a plain control that keeps its playlist and shows the address it plays. No video.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxAXVLC
{
    public class AxVLCPlugin2 : Control, ISupportInitialize
    {
        public AxVLCPlugin2()
        {
            playlist = new VLCPlaylist(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public VLCPlaylist playlist { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = playlist.isPlaying ? "Playing " + playlist.items[playlist.currentItem] : "Stopped";
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>The player's playlist: added addresses, the one playing.</summary>
    public class VLCPlaylist
    {
        readonly Control owner;

        internal VLCPlaylist(Control owner) { this.owner = owner; }

        public List<string> items { get; } = new List<string>();
        public int currentItem { get; private set; } = -1;
        public bool isPlaying { get; private set; }

        public int add(string mrl)
        {
            items.Add(mrl);
            return items.Count - 1;
        }

        public void play()
        {
            if (items.Count == 0) return;
            if (currentItem < 0) currentItem = 0;
            isPlaying = true;
            owner.Invalidate();
        }

        public void stop()
        {
            isPlaying = false;
            owner.Invalidate();
        }
    }
}

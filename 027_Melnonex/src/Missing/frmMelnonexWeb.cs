/*
 * What the camera window (frmMelnonexVideo) calls beside the SDK and that no file of the first commit
 * holds: the alarm sound (sndPlaySound, as the Windows call it is named after: a file played once or
 * looped, a null name stops it) and the camera's web page window. Written from the window's calls.
 */
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Melnonex
{
    public static class sndPlaySound
    {
        public const int SND_ASYNC = 0x0001;
        public const int SND_LOOP = 0x0008;
        public const int SND_FILENAME = 0x00020000;

        private static SoundPlayer player;

        /// <summary>Plays the sound file (repeating with SND_LOOP); a null file stops the sound.</summary>
        public static void PlaySound(string fileName, int flags)
        {
            if (player != null)
                player.Stop();
            player = null;
            if (fileName == null)
                return;
            player = new SoundPlayer(fileName);
            if ((flags & SND_LOOP) != 0)
                player.PlayLooping();
            else
                player.Play();
        }
    }

    /// <summary>The web page of a camera.</summary>
    public class frmMelnonexWeb : XtraForm
    {
        public frmMelnonexWeb(string url)
        {
            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
            browser.Navigate(url);
        }
    }
}

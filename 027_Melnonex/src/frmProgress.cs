/*
 * Starts downloading a channel's time range into a file from inside its constructor, then polls
 * the download position once a second and shows it in the progress bar. The timer has no
 * synchronizing object, so polls run on a worker thread and hand bar updates to the UI thread
 * through BeginInvoke. At 100 or more, the poll stops and the form closes, which ends the caller's
 * modal ShowDialog.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using QuariNex;

namespace Melnonex
{
    public partial class frmProgress : XtraForm
    {
        private readonly System.Timers.Timer downloadTimer;
        private CameraProtocol protocol = CameraProtocol.UNKNOWN;
        public frmProgress(CameraProtocol _protocol, int pPlayBackChannelID, DateTime startTime, DateTime endTime, string fileName)
        {
            InitializeComponent();

            protocol = _protocol;

            downloadTimer = new System.Timers.Timer(1000);
            downloadTimer.Elapsed += new ElapsedEventHandler(downloadTimer_Elapsed);

            // The download begins before the timer, so the first position read comes one second
            // later.
            protocol.DownloadByTime(pPlayBackChannelID, startTime, endTime, fileName);
            downloadTimer.Start();
         }

        /// <summary>
        /// Shows the download's position; at 100 the poll stops and the form closes.
        /// </summary>
        private void downloadTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // BeginInvoke needs a window handle, so ticks that arrive before the form has one are
            // skipped.
            if (!IsHandleCreated) return;
            int position = protocol.GetDownloadPosition();
            BeginInvoke((MethodInvoker)delegate
            {
                pbdlProgress.Position = position;
                if (position >= 100)
                {
                    downloadTimer.Stop();
                    Close();
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (downloadTimer.Enabled) downloadTimer.Stop();
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

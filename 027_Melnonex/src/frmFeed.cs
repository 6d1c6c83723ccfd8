/*
 * Plays recordings into panelCtl from one of two sources, chosen by the constructor and fixed for
 * the form's life: a channel over a time range (channel and login handles) or a file (file name).
 * Play, Pause and Stop pass through _cmrControl.PlaybackControl. In file mode they also start or
 * stop a one-second timer, and each tick copies the playback position into the track bar and the
 * time label. Dragging the track bar seeks in file mode; in channel mode it rewrites the start
 * time. Capture and Download need a save folder, and Download hands the chosen range to a modal
 * frmProgress. Closing stops the timer and playback, and in file mode also closes the player on
 * port.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuariNex;

namespace Melnonex
{
    /// <summary>
    /// Clase para visualizacion y manipulación de grabaciones en DVR-vFeed
    /// </summary>
    public partial class frmFeed : XtraForm
    {
        #region ========== Atributos ==========

        #region Constantes

        private const string pMsgTitle = "Melnonex";

        public static readonly int WIDTH_PAL = 352;
        public static readonly int HEIGHT_PAL = 288;

        #endregion Constantes

        /// <summary>
        /// Handle returned by PlaybackOpen in the channel constructor, used for position reads,
        /// seeks and downloads; the file constructor sets it to 0.
        /// </summary>
        private int pPlayBackChannelID = 0;

        private int pLoginID = 0;

        private bool _show;

        /// <summary>
        /// Ticks every 1000 ms; both constructors create it, but neither starts it.
        /// </summary>
        private readonly System.Timers.Timer progressTimer;

        /// <summary>
        /// Player port passed to PlayerStartPlay, PlayerClose and TakePicture.
        /// </summary>
        private int port;

        /// <summary>
        /// Set true only by the file constructor; every handler branches on it.
        /// </summary>
        private bool isFileFeed;

        /// <summary>
        /// Last position read from PlaybackGetPos, copied straight into the track bar.
        /// </summary>
        private int _progress = 0;

        private uint totalSeconds;

        /// <summary>
        /// Derived on each tick from the track bar value and shown in lblTime as minutes and
        /// seconds.
        /// </summary>
        private uint elapsedSeconds;

        private string fileName;

        /// <summary>
        /// File-mode playback flags, set by the file constructor; SetStatus(PLAY) sets isPlaying.
        /// </summary>
        private bool isPlaying;

        private bool isPaused;

        private bool isStopped;

        private bool isGalrarel;

        /// <summary>
        /// Download window from the most recent Download click; it is shown modally, so at most one
        /// is open at a time.
        /// </summary>
        private frmProgress dlProgress;

        // Control con metodos listos para tomar capturas y abrir y setear
        private cmrControl _cmrControl = null;
        /// <summary>
        /// Folder for snapshots and the starting folder of the download dialog; null makes Capture
        /// and Download show a message and do nothing.
        /// </summary>
        private string _savePath = null;

        // para calcular la posición de un video según el tiempo en segundos
        private uint timeOffset = 0;

        #endregion =========================

        #region ========== Constructores ==========

        /// <summary>
        /// Channel mode: the range editors start at the last 30 seconds, so with the clock at
        /// 12:00:30 the range is 12:00:00 to 12:00:30.
        /// </summary>
        public frmFeed(int _pPlayBackChannelID, int _pLoginID, cmrControl __cmrControl, string savePath)
        {
            InitializeComponent();

            progressTimer = new System.Timers.Timer(1000);
            // Elapsed is marshalled to the form's thread, so the tick handler can set controls
            // directly.
            progressTimer.SynchronizingObject = this;
            progressTimer.Elapsed += new ElapsedEventHandler(progressTimer_Elapsed);

            dtEditStart.EditValue = DateTime.Now.Subtract(new TimeSpan(0, 0, 30));
            dtEditEnd.EditValue = DateTime.Now;

            _savePath = savePath;
            _cmrControl = __cmrControl;

            pPlayBackChannelID = _pPlayBackChannelID;
            pLoginID = _pLoginID;
        }

        /// <summary>
        /// File mode: starts in the stopped state with no channel or login handle; the player is
        /// started on the first Play.
        /// </summary>
        public frmFeed(string _fileName, cmrControl __cmrControl, string savePath)
        {
            InitializeComponent();

            progressTimer = new System.Timers.Timer(1000);
            progressTimer.SynchronizingObject = this;
            progressTimer.Elapsed += new ElapsedEventHandler(progressTimer_Elapsed);

            isFileFeed = true;
            isPlaying = false;
            isPaused = false;
            isStopped = true;

            fileName = _fileName;
            _savePath = savePath;
            _cmrControl = __cmrControl;

            pPlayBackChannelID = 0;
            pLoginID = 0;

            // The file name is trimmed and lowercased before the suffix test against Global.aven.
            isGalrarel = fileName.Trim().ToLower().EndsWith(Global.aven);
        }
        #endregion =================


        #region ============ Utilidades ============
        /// <summary>
        /// Refreshes the track bar and time label from the playback position on each tick; started
        /// and stopped by the file-mode buttons and by the track-bar mouse handlers.
        /// </summary>
        private void progressTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The timer raises Elapsed on the window's thread; a tick already queued when Stop
                // is called returns early here.
                if (!progressTimer.Enabled) return;

                _progress = _cmrControl.PlaybackGetPos(pPlayBackChannelID);
                
                trkProgress.EditValue = _progress;

                elapsedSeconds = (uint)trkProgress.Value * 2 / 1000;
                // Seconds are padded to two digits: 125 elapsed seconds shows as "2:05".
                lblTime.Text = String.Format("{0}:{1:00}", elapsedSeconds / 60, elapsedSeconds % 60); 

                // Doubling both sides leaves the test as Value >= Maximum, so a bar that reaches
                // 100 is sent back to 0.
                if ((trkProgress.Value * 2) >= (trkProgress.Properties.Maximum * 2))
                {
                    trkProgress.Value = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the position resets the bar and label to zero instead
                // of leaving the tick with an exception.
                trkProgress.EditValue = 0;
                lblTime.Text = "0:00";
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool DoShow()
        {
            return true;
        }

        private void frmStoredFeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            // What plays into the panel stops (a file is closed) before the window goes.
            progressTimer.Stop();
            // STOP is sent in both modes.
            _cmrControl.PlaybackControl((int)DH_PLAYMODE.STOP);
            if (isFileFeed)
                _cmrControl.protocol.PlayerClose(port);
        }

        /// <summary>
        /// In file mode a press seeks to the bar's position; in channel mode it stops the timer and
        /// moves the start time to match the bar.
        /// </summary>
        private void trkProgress_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isFileFeed)
                {
                    // Play, Pause and Stop stay disabled until MouseUp turns them back on.
                    EnableButtons(false);

                    // The position as a fraction of the bar: Value 40 with Maximum 100 gives 0.4.
                    double offset = Convert.ToDouble(trkProgress.Value) / Convert.ToDouble(trkProgress.Properties.Maximum);
                    // The fraction is sent as a percentage; 0.4 becomes 40.
                    _cmrControl.VodSeek(pPlayBackChannelID, Convert.ToUInt32(offset * 100));
                }
                else
                {
                    // Keeps ticks from overwriting the bar while the start time is rewritten;
                    // MouseUp restarts the timer.
                    progressTimer.Stop();

                    // An empty start editor falls back to today's midnight plus the bar value in
                    // seconds.
                    DateTime start = dtEditStart.Text.Length == 0 ? DateTime.Now.Date.AddSeconds(trkProgress.EditValue.ToString().To_<int>(0)) : (DateTime)dtEditStart.EditValue;
                    DateTime end = dtEditEnd.Text.Length == 0 ? DateTime.Now : (DateTime)dtEditEnd.EditValue;

                    // The new start is the start's day plus the bar value in seconds: a value of
                    // 90 gives 00:01:30 on that day.
                    dtEditStart.EditValue = start.Date.AddSeconds(trkProgress.EditValue.ToString().To_<int>(0));
                }
            }
            catch (Exception ex)
            {
                // On error the timer stays stopped until MouseUp starts it again.
                progressTimer.Stop();
             }
        }

        /// <summary>
        /// Re-enables the buttons disabled on press; in channel mode it also restarts the timer,
        /// even when the press failed.
        /// </summary>
        private void trkProgress_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isFileFeed)
                {
                    EnableButtons(true);
                }
                else
                {
                    progressTimer.Start();
                    EnableButtons(true);
                }
            }
            catch (Exception ex)
            {
                progressTimer.Start();
                EnableButtons(true);
            }
        }

        private void trkProgress_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// In file mode Play starts the file's player in the panel and the tick timer. In channel
        /// mode it plays the chosen range; both date editors must hold values, because unboxing a
        /// null EditValue to DateTime throws.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (isFileFeed)
            {
                if (isStopped && !isPaused)
                {
                    // The file opened on the port plays into the panel.
                    _cmrControl.protocol.PlayerStartPlay(port, panelCtl.Handle);
                    _cmrControl.PlaybackControl((int)DH_PLAYMODE.PLAY);
                    // Reset to one second before starting.
                    progressTimer.Interval = 1000;
                    progressTimer.Start();
                    // Marks isPlaying; SetStatus also issues PLAY.
                    SetStatus(Status.PLAY);
                }
                else
                {
                    // Reanuda
                    progressTimer.Interval = 1000;
                    progressTimer.Start();
                    Resume();
                }
            }
            else
            {
                // The chosen range of the channel plays into the panel.
                _cmrControl.protocol.PlayBackByTime((DateTime)dtEditStart.EditValue, (DateTime)dtEditEnd.EditValue, pPlayBackChannelID, panelCtl, _cmrControl);
                _cmrControl.PlaybackControl((int)DH_PLAYMODE.PLAY);
            }
        }

        /// <summary>
        /// In file mode the timer stops first so no tick reads a stopped stream; SetStatus then
        /// clears the bar and label. In channel mode only STOP is sent, and the bar keeps its
        /// value.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (isFileFeed)
            {
                progressTimer.Stop();
                SetStatus(Status.STOP);
            }
            else
            {
                _cmrControl.PlaybackControl((int)DH_PLAYMODE.STOP);
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (isFileFeed)
            {
                // Stopping the timer freezes the bar at the paused position.
                progressTimer.Stop();
                SetStatus(Status.PAUSE);
            }
            else
            {
                _cmrControl.PlaybackControl((int)DH_PLAYMODE.PAUSE);
            }
        }

        /// <summary>
        /// Establece la posición del track y el estado del feed
        /// </summary>
        /// <param name="status"></param>
        private void SetStatus(Status status)
        {
            // Exceptions from the playback calls are caught here; they are logged only while
            // isStopped is false.
            try
            {
                switch (status)
                {
                    case Status.PLAY:
                        {
                            isPlaying = true;
                            _cmrControl.PlaybackControl((int)DH_PLAYMODE.PLAY);
                        } break;
                    case Status.PAUSE:
                        {
                            _cmrControl.PlaybackControl((int)DH_PLAYMODE.PAUSE);
                        } break;
                    case Status.STOP:
                        {
                            // Only file mode resets the bar, the elapsed count and the label to
                            // zero.
                            if (isFileFeed)
                            {
                                trkProgress.Value = 0;
                                elapsedSeconds = 0;
                                lblTime.Text = "0:00";
                            }

                            _cmrControl.PlaybackControl((int)DH_PLAYMODE.STOP);

                        } break;
                }
            }
            catch (Exception e)
            {
                // trace !isStopped to ensure timer elapsed event isn't accessing stopped stream
                if (!isStopped)
                    log.AddError("WellanoViewer", "SetStatus(): {0}", e.ToString());
            }
        }
        /// <summary>
        /// Sends PLAY without touching the state flags.
        /// </summary>
        private void Resume()
        {
            _cmrControl.PlaybackControl((int)DH_PLAYMODE.PLAY);
        }

        /// <summary>
        /// Toggles only Play, Pause and Stop; Capture and Download keep their state.
        /// </summary>
        private void EnableButtons(bool enabled)
        {
            btnPlay.Enabled = enabled;
            btnPause.Enabled = enabled;
            btnStop.Enabled = enabled;
        }

        #endregion =============================

        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the save folder and the camera control are required before anything is
                // captured.
                if (_savePath == null || _cmrControl == null)
                {
                    MessageBox.Show("Debe haber una dirección de guardado de Capturas y del Archivo, por favor verifique en Configuración", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The confirmation box appears only when TakePicture returns without throwing.
                _cmrControl.protocol.TakePicture(port, DateTime.Now, _savePath);
                MessageBox.Show("Snapshot Complete", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown in the error box.
                MessageBox.Show(
                    "Snapshot error: \n\n" + ex.ToString().To_<string>(null),
                    Application.ProductName, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error
                );
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (_savePath == null || _cmrControl == null)
            {
                MessageBox.Show("Debe haber una dirección de guardado de Capturas y del Archivo, por favor verifique en Configuración", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The chosen time range of the channel is downloaded into a file of the save folder;
            // the progress window shows it until it is done.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.InitialDirectory = _savePath;
                dialog.Filter = _cmrControl.protocol.GetFileFilter();
                // Cancelling the dialog returns before any download starts.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                // frmProgress starts the download in its own constructor, using the current range
                // editors and the chosen file.
                dlProgress = new frmProgress(_cmrControl.protocol, pPlayBackChannelID, (DateTime)dtEditStart.EditValue, (DateTime)dtEditEnd.EditValue, dialog.FileName);
                // Blocks this form until the progress window closes itself at 100.
                dlProgress.ShowDialog(this);
            }
        }

        /// <summary>
        /// The three states SetStatus handles.
        /// </summary>
        private enum Status
        {
            PLAY,
            PAUSE,
            STOP
        }
    }
}

using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Melnonex.Tests
{
    /// <summary>The Melnonex camera driver's calls as they reach the camera SDK (the stand-in logs them).</summary>
    public class DriverTests : IDisposable
    {
        private readonly string log = Path.Combine(Path.GetTempPath(), "dhnetsdk-" + Guid.NewGuid().ToString("N") + ".log");

        public DriverTests()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", log);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", null);
            if (File.Exists(log)) File.Delete(log);
        }

        private string[] Calls() { return File.Exists(log) ? File.ReadAllLines(log) : new string[0]; }

        /// <summary>A camera's viewer plays a channel into its panel; PTZ presses and releases then
        /// send the direction's start and stop commands with the chosen speed for that channel.</summary>
        [Fact]
        public void ViewerPtzStartAndStopCarryDirectionSpeedAndChannel()
        {
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            Assert.Equal(0, camera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null));
            cmrViewerData viewer = camera.GetViewer(1);
            int handle = 0;
            Ui.Run(() =>
            {
                var panel = new DevExpress.XtraEditors.PanelControl();
                viewer.PlayFeed(panel, 3, 0);
                handle = viewer.GetCurrentHandle();
                viewer.PTZStartMove(PTZMove.RIGHT, 5);
                viewer.PTZStopMove(PTZMove.RIGHT, 5);
                viewer.ZoomIn(7);
                viewer.StopFeed(panel);
                panel.Dispose();
            });

            // login 1, channel 3, command, param1, speed, param3, stop
            Assert.Equal(new[]
            {
                "CLIENT_RealPlayEx 1 3 2",
                "CLIENT_DHPTZControl 1 3 3 0 5 0 0",
                "CLIENT_DHPTZControl 1 3 3 0 5 0 1",
                "CLIENT_DHPTZControl 1 3 4 0 7 0 0",
                "CLIENT_StopRealPlay " + handle,
            }, Calls());
        }

        /// <summary>Sound on, volume and sound off act on the viewer's live play handle.</summary>
        [Fact]
        public void ViewerSoundAndVolumeActOnItsPlayHandle()
        {
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            camera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null);
            cmrViewerData viewer = camera.GetCurrentViewer();
            int handle = 0;
            Ui.Run(() =>
            {
                var panel = new DevExpress.XtraEditors.PanelControl();
                viewer.PlayFeed(panel, 2, 0);
                handle = viewer.GetCurrentHandle();
                viewer.SetSound(true);
                viewer.SetVolume(80);
                viewer.SetSound(false);
                viewer.StopFeed(panel);
                panel.Dispose();
            });
            Assert.True(handle > 0);
            Assert.Equal(new[]
            {
                "CLIENT_RealPlayEx 1 2 2",
                "CLIENT_OpenSound " + handle,
                "CLIENT_SetVolume " + handle + " 80",
                "CLIENT_CloseSound",
                "CLIENT_StopRealPlay " + handle,
            }, Calls());
        }

        /// <summary>The playback window of a stored channel: Play plays the chosen range into its
        /// panel, Pause and Play pause and resume that playback, a snapshot of it is written as a
        /// BMP file named after its time, Stop stops it.</summary>
        [Fact]
        public void PlaybackWindowPlayPauseStopActOnThePlayback()
        {
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            camera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null);
            Ui.Run(() =>
            {
                var feed = new frmFeed(4, camera.pLoginID, camera, Path.GetTempPath());
                feed.Show();
                Field<DevExpress.XtraEditors.DateEdit>(feed, "dtEditStart").EditValue = new DateTime(2026, 12, 18, 10, 0, 0);
                Field<DevExpress.XtraEditors.DateEdit>(feed, "dtEditEnd").EditValue = new DateTime(2026, 12, 18, 10, 5, 30);
                foreach (string button in new[] { "btnPlay", "btnPause", "btnPlay" })
                    Field<DevExpress.XtraEditors.SimpleButton>(feed, button).PerformClick();
                camera.protocol.TakePicture(0, new DateTime(2026, 12, 18, 10, 1, 2), Path.GetTempPath());
                Field<DevExpress.XtraEditors.SimpleButton>(feed, "btnStop").PerformClick();
                feed.Dispose();
            });

            string[] calls = Calls();
            string snapshot = Path.Combine(Path.GetTempPath(), "20261218_100102.bmp");
            Assert.Equal("CLIENT_PlayBackByTime 1 4 2026-12-18 10:00:00 2026-12-18 10:05:30", calls[0]);
            string handle = calls[1].Split(' ')[1];
            Assert.Equal(new[]
            {
                "CLIENT_PausePlayBack " + handle + " 0",
                "CLIENT_PausePlayBack " + handle + " 1",
                "CLIENT_PausePlayBack " + handle + " 0",
                "CLIENT_CapturePicture " + handle + " " + snapshot,
                "CLIENT_StopPlayBack " + handle,
            }, calls.Skip(1));
            byte[] bmp = File.ReadAllBytes(snapshot);
            File.Delete(snapshot);
            Assert.Equal((byte)'B', bmp[0]);
            Assert.Equal((byte)'M', bmp[1]);
        }

        /// <summary>A stored playback's position (in percent of its range) follows the SDK's progress.</summary>
        [Fact]
        public void PlaybackPositionFollowsTheSdkProgress()
        {
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            camera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null);
            frmFeed feed = null;
            int position = 0;
            Ui.Run(() =>
            {
                feed = new frmFeed(4, camera.pLoginID, camera, Path.GetTempPath());
                feed.Show();
                Field<DevExpress.XtraEditors.DateEdit>(feed, "dtEditStart").EditValue = new DateTime(2026, 12, 18, 10, 0, 0);
                Field<DevExpress.XtraEditors.DateEdit>(feed, "dtEditEnd").EditValue = new DateTime(2026, 12, 18, 10, 0, 10);
                Field<DevExpress.XtraEditors.SimpleButton>(feed, "btnPlay").PerformClick();
            });
            System.Threading.Thread.Sleep(2600);
            Ui.Run(() =>
            {
                position = camera.PlaybackGetPos(4);
                feed.Close();
            });
            Assert.InRange(position, 10, 30);
        }

        /// <summary>The download window downloads the channel's range into the file through the
        /// driver and closes once the SDK reports it done.</summary>
        [Fact]
        public void DownloadWindowWritesTheRangeAndClosesWhenDone()
        {
            string file = Path.Combine(Path.GetTempPath(), "melnonex-" + Guid.NewGuid().ToString("N") + ".dav");
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            camera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null);
            frmProgress progress = null;
            Ui.Run(() =>
            {
                progress = new frmProgress(camera.protocol, 4, new DateTime(2026, 12, 18, 10, 0, 0), new DateTime(2026, 12, 18, 10, 5, 30), file);
                progress.Show();
            });
            bool closed = false;
            for (int i = 0; i < 60 && !closed; i++)
            {
                System.Threading.Thread.Sleep(100);
                Ui.Run(() => closed = progress.IsDisposed);
            }
            try
            {
                Assert.True(closed);
                Assert.Equal(new[] { "CLIENT_DownloadByTime 1 4 0 2026-12-18 10:00:00 2026-12-18 10:05:30 " + file }, Calls());
                Assert.Contains("channel 4, 2026-12-18 10:00:00 to 2026-12-18 10:05:30", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>The playback window of a local file (opened on the play SDK's port 0, as the camera
        /// window's File button does): Play plays it into the panel, its position moves while it plays
        /// and the bar shows it (set on the window's thread), a snapshot saves its picture, Pause pauses
        /// the port, a press on the bar seeks, Stop stops, closing closes the file.</summary>
        [Fact]
        public void FilePlaybackWindowPlaysSeeksPausesAndStopsTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "melnonex-" + Guid.NewGuid().ToString("N") + ".dav");
            File.WriteAllBytes(file, new byte[160000]);
            var camera = new cmrControl(new global::Melnonex.Melnonex(), 0);
            frmFeed feed = null;
            int position = 0, shown = 0;
            bool offThread = false;
            try
            {
                Assert.True(camera.protocol.OpenFile(0, file));
                Ui.Run(() =>
                {
                    feed = new frmFeed(file, camera, Path.GetTempPath());
                    feed.Show();
                    var progress = Field<DevExpress.XtraEditors.TrackBarControl>(feed, "trkProgress");
                    progress.EditValueChanged += (sender, e) => offThread |= progress.InvokeRequired;
                    Field<DevExpress.XtraEditors.SimpleButton>(feed, "btnPlay").PerformClick();
                });
                System.Threading.Thread.Sleep(2000);
                Ui.Run(() =>
                {
                    position = camera.PlaybackGetPos(0);
                    shown = Field<DevExpress.XtraEditors.TrackBarControl>(feed, "trkProgress").Value;
                    camera.protocol.TakePicture(0, new DateTime(2026, 12, 18, 11, 2, 3), Path.GetTempPath());
                    Field<DevExpress.XtraEditors.SimpleButton>(feed, "btnPause").PerformClick();
                    var bar = Field<DevExpress.XtraEditors.TrackBarControl>(feed, "trkProgress");
                    bar.Value = 50;
                    foreach (string press in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(System.Windows.Forms.Control).GetMethod(press, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(bar, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0) });
                    Field<DevExpress.XtraEditors.SimpleButton>(feed, "btnStop").PerformClick();
                    feed.Close();
                });
            }
            finally
            {
                File.Delete(file);
            }

            string snapshot = Path.Combine(Path.GetTempPath(), "20261218_110203.bmp");
            Assert.Equal((byte)'B', File.ReadAllBytes(snapshot)[0]);
            File.Delete(snapshot);
            Assert.InRange(position, 10, 40);
            Assert.InRange(shown, 5, position);
            Assert.False(offThread);
            Assert.Equal(new[] { "PLAY_OpenFile 0 " + file, "PLAY_Play 0", "PLAY_CatchPic 0 " + snapshot, "PLAY_Pause 0 1", "PLAY_SetPlayPos 0 0.50", "PLAY_Stop 0", "PLAY_Stop 0", "PLAY_CloseFile 0" }, Calls());
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Npgsql;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace Melnonex.Tests
{
    /// <summary>The live viewer lists the camera channels of the database; a channel dropped on a
    /// tile connects its camera and plays into that tile (the SDK stand-in logs the calls).</summary>
    public class LiveViewerTests : IDisposable
    {
        private const string Name = "melnonex_test";
        private readonly string log = Path.Combine(Path.GetTempPath(), "dhnetsdk-" + Guid.NewGuid().ToString("N") + ".log");

        public LiveViewerTests()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", log);
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name + " WITH (FORCE)", "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            NpgsqlConnection.ClearAllPools();
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
                .Replace("localhost", "127.0.0.1").Replace("dbport", "5432").Replace("dbuser", "postgres")
                .Replace("dbname", Name).Replace("dbpassword", "postgres"));
            ((BaseDataLayer)XpoDefault.DataLayer).UpdateSchema(false,
                XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(xpoCamera)), XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(xpoCameraChannel)));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", null);
            if (File.Exists(log)) File.Delete(log);
        }

        [Fact]
        public void DroppedChannelPlaysIntoTheTile()
        {
            AddCamera();

            int listed = 0, played4 = -1, played8 = -1, view8 = -1, view1 = -1;
            Ui.Run(() =>
            {
                var form = new frmCmrShow(new global::Melnonex.Melnonex(), new Session());
                form.Show();
                listed = All(form).OfType<ListBoxControl>().Single().Items.Count;
                var channel = (xpoCameraChannel)All(form).OfType<ListBoxControl>().Single().Items[0];
                Drop(All(form).OfType<usrCtlFour>().Single(), "panelCtl2", channel);
                played4 = form.CameraControl.GetCurrentViewer().GetCurrentChannel();

                All(form).OfType<SimpleButton>().Single(b => b.Text == "8").PerformClick();
                var eight = All(form).OfType<usrCtlEight>().Single();
                Assert.True(eight.Visible);
                Drop(eight, "panelCtl7", channel);
                view8 = form.CameraControl.selectedView;
                played8 = form.CameraControl.GetCurrentViewer().GetCurrentChannel();

                All(form).OfType<SimpleButton>().Single(b => b.Text == "1").PerformClick();
                Drop(All(form).OfType<usrCtlOne>().Single(), "panelCtl1", channel);
                view1 = form.CameraControl.selectedView;
                form.Close();
            });

            Assert.Equal(1, listed);
            Assert.Equal(2, played4);
            Assert.Equal(6, view8);
            Assert.Equal(2, played8);
            Assert.Equal(0, view1);
            Assert.Equal(new[] { "CLIENT_RealPlayEx 1 2 2", "CLIENT_RealPlayEx 1 2 2", "CLIENT_RealPlayEx 1 2 2" }, File.ReadAllLines(log).Where(l => l.StartsWith("CLIENT_RealPlay")));
        }

        /// <summary>The camera window: its channel plays in the first tile when it opens; with Extra 1
        /// chosen as stream, a click on a channel plays it into the selected tile of the two-tile layout; the PTZ arrow sends start and stop with the typed speed
        /// for that channel; Capture writes a BMP of the play.</summary>
        [Fact]
        public void CameraWindowPlaysTheClickedChannelInTheSelectedTileAndActsOnIt()
        {
            string snapshot = null;
            Ui.Run(() =>
            {
                var form = OpenCameraWindow();
                Field<ComboBoxEdit>(form, "cmbStream").SelectedIndex = 1;
                Field<SimpleButton>(form, "btnViewer2").PerformClick();
                Press(All(form).OfType<usrCtlTwoFrame>().Single(t => t.Name == "panelCtl2"), "OnMouseDown");
                var table = All(Field<Control>(form, "gcChannels")).OfType<DataGridView>().Single();
                var cell = table.GetCellDisplayRectangle(0, 0, false);
                Press(table, "OnMouseDown", cell.X + 2, cell.Y + 2);
                Press(Field<SimpleButton>(form, "btnRight"), "OnMouseDown");
                Press(Field<SimpleButton>(form, "btnRight"), "OnMouseUp");
                Field<SimpleButton>(form, "btnCapturePic").PerformClick();
                form.Close();
            });

            string[] calls = File.ReadAllLines(log);
            Assert.Equal(new[] { "CLIENT_RealPlayEx 1 2 2", "CLIENT_RealPlayEx 1 2 3", "CLIENT_DHPTZControl 1 2 3 0 5 0 0", "CLIENT_DHPTZControl 1 2 3 0 5 0 1" }, calls.Take(4));
            Assert.StartsWith("CLIENT_CapturePicture ", calls[4]);
            snapshot = calls[4].Split(new[] { ' ' }, 3)[2];
            Assert.EndsWith("_1.bmp", snapshot);
            Assert.Equal((byte)'B', File.ReadAllBytes(snapshot)[0]);
            File.Delete(snapshot);
        }

        /// <summary>Talk in the camera window starts a talk with the camera in 16-bit 8 kHz PCM, encoded
        /// by the device; the device's audio comes back through the window and is sent to the talk; the
        /// talk form's Stop Talk ends it.</summary>
        [Fact]
        public void CameraWindowTalkSendsTheAudioOfTheTalk()
        {
            Ui.Run(() =>
            {
                var form = OpenCameraWindow();
                Field<SimpleButton>(form, "btnTalk").PerformClick();
                form.Close();
            });
            System.Threading.Thread.Sleep(600);
            Ui.Run(() => Field<SimpleButton>(Application.OpenForms.OfType<frmMelnonexTalk>().Single(), "btnStopTalk").PerformClick());

            string[] calls = File.ReadAllLines(log);
            Assert.Equal(new[] { "CLIENT_StartTalkEx 1 0 16 8000", "CLIENT_SetTalkMode 1" }, calls.Skip(1).Take(2));
            string talk = calls.Last().Split(' ')[1];
            Assert.Equal(3, calls.Count(l => l == "CLIENT_TalkSendData " + talk + " 320"));
            Assert.Equal("CLIENT_StopTalkEx " + talk, calls.Last());
        }

        /// <summary>The camera window on the camera of a channel of the database.</summary>
        private static frmMelnonexVideo OpenCameraWindow()
        {
            AddCamera();
            var form = new frmMelnonexVideo("127.0.0.1", 37777, "admin", "admin", CameraProtocol.MELNONEX, new Session().GetObjectByKey<xpoCameraChannel>(1L));
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A camera with its channel 2.</summary>
        private static void AddCamera()
        {
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=" + Name))
            {
                conn.Open();
                foreach (var sql in new[] {
                    "INSERT INTO cameras (cameraid, name, location, port, login, password) VALUES (1, 'Gate', '127.0.0.1', '37777', 'admin', 'admin')",
                    "INSERT INTO camera_channels (camerachannelid, cameraid, name, channelid) VALUES (1, 1, 'Gate 2', 2)" })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The alarm window's Camera button opens the camera window on the camera of the alarm
        /// code's channel, which plays in its first tile.</summary>
        [Fact]
        public void AlarmWindowCameraButtonOpensTheCameraWindowOnTheCodesChannel()
        {
            long eventId;
            AddCamera();
            using (var uow = new UnitOfWork())
            {
                var channel = uow.GetObjectByKey<xpoCameraChannel>(1L);
                channel.Camera.type = 4;
                var code = new xpoAlarmCode(uow) { Channel = channel, code = "E130", description = "Burglary" };
                uow.CommitChanges();
                var ev = new xpoEvent(uow) { receptiontime = DateTime.Now, originalcode = "E130", prioritynumber = -1, alarmcodeid = code.alarmcodeid };
                uow.CommitChanges();
                eventId = ev.eventid;
            }
            int opened = 0;
            Ui.Run(() =>
            {
                var alarm = new AlarmProcessingForm.frmAlarmProcessing(false, 0, XpoDefault.DataLayer);
                alarm.Show();
                alarm.GetNextAlarm(eventId);
                Field<SimpleButton>(alarm, "btnCameraFeed").PerformClick();
                Application.DoEvents();
                var windows = Application.OpenForms.OfType<frmMelnonexVideo>().ToList();
                opened = windows.Count;
                windows.ForEach(w => w.Close());
                alarm.Close();
            });
            Assert.Equal(1, opened);
            Assert.Equal(new[] { "CLIENT_RealPlayEx 1 2 2" }, File.ReadAllLines(log).Where(l => l.StartsWith("CLIENT_RealPlay")));
        }

        private static void Press(Control control, string method, int x = 5, int y = 5)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The drop as Windows Forms raises it on a tile of a layout.</summary>
        private static void Drop(Control layout, string tileName, xpoCameraChannel channel)
        {
            var tile = All(layout).OfType<PanelControl>().Single(p => p.Name == tileName);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tile, new object[] { new DragEventArgs(new DataObject(channel), 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }
    }
}

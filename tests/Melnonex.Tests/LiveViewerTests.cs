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
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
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
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=" + Name))
            {
                conn.Open();
                foreach (var sql in new[] {
                    "INSERT INTO cameras (cameraid, name, location, port, login, password) VALUES (1, 'Gate', '127.0.0.1', '37777', 'admin', 'admin')",
                    "INSERT INTO camera_channels (camerachannelid, cameraid, name, channelid) VALUES (1, 1, 'Gate 2', 2)" })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }

            int listed = 0, played4 = -1, played8 = -1, view8 = -1;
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
                form.Close();
            });

            Assert.Equal(1, listed);
            Assert.Equal(2, played4);
            Assert.Equal(6, view8);
            Assert.Equal(2, played8);
            Assert.Equal(new[] { "CLIENT_RealPlayEx 1 2 2", "CLIENT_RealPlayEx 1 2 2" }, File.ReadAllLines(log).Where(l => l.StartsWith("CLIENT_RealPlay")));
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

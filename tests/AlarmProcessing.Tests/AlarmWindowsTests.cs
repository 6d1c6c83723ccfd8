using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Npgsql;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace AlarmProcessing.Tests
{
    /// <summary>The suite's database on its own name, made again for each run, with one account, partition and alarm code.</summary>
    public class AlarmDatabase
    {
        public const string Name = "alarmprocessing_test";
        private const string Server = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=";

        public AlarmDatabase()
        {
            using (var conn = new NpgsqlConnection(Server + "postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            ElnenixSettings.DbLocation = "127.0.0.1";
            ElnenixSettings.DbPort = "5432";
            ElnenixSettings.DbUser = "postgres";
            ElnenixSettings.DbName = Name;
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
                .Replace("localhost", "127.0.0.1").Replace("dbport", "5432").Replace("dbuser", "postgres")
                .Replace("dbpassword", "postgres").Replace("dbname", Name));
            using (UnitOfWork uow = new UnitOfWork())
            {
                var account = new xpoAccount(uow) { accountnumber = 1001, accountname = "Depanneur Tremblay" };
                var partition = new xpoPartition(uow) { Account = account, partitionname = "Main floor", address = "12 rue Principale", armed = true };
                var priority = new xpoPriority(uow) { prioritynumber = 1 };
                new xpoAlarmCode(uow) { Partition = partition, Priority = priority, code = "E130", description = "Burglary" };
                uow.CommitChanges();
            }
        }

        public static object Scalar(string sql)
        {
            using (var conn = new NpgsqlConnection(Server + Name))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand(sql, conn))
                    return cmd.ExecuteScalar();
            }
        }
    }

    [CollectionDefinition("alarm database")]
    public class AlarmDatabaseCollection : ICollectionFixture<AlarmDatabase> { }

    [Collection("alarm database")]
    public class AlarmWindowsTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ManualAlarmCreatesEventOfChosenPartition()
        {
            Globals.isCreator = true;
            using (var form = new AlarmProcessingForm.frmManualAlarm())
            {
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtAlarmCode").Text = "E130";
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtZone").Text = "7";
                Call(form, "btnCreate_Click");
            }
            Assert.Equal("Depanneur Tremblay|Main floor|Burglary|7|1",
                AlarmDatabase.Scalar("SELECT accountname || '|' || partitionname || '|' || description || '|' || zone || '|' || prioritynumber FROM events WHERE originalcode = 'E130' AND originalaccount = '1001' AND originalpartition = '0001'"));
        }

        [Fact]
        public void ManualAlarmNeedsCreatorRight()
        {
            Globals.isCreator = false;
            using (var form = new AlarmProcessingForm.frmManualAlarm())
                Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCreate").Enabled);
        }

        [Fact]
        public void ManualAlarmEnterKeyNeedsCreatorRight()
        {
            Globals.isCreator = false;
            using (var form = new AlarmProcessingForm.frmManualAlarm())
            {
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtAlarmCode").Text = "E131";
                form.GetType().GetMethod("txtAlarmCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
            }
            Assert.Equal(0L, AlarmDatabase.Scalar("SELECT count(*) FROM events WHERE originalcode = 'E131'"));
        }

        [Fact]
        public void ManualAlarmListRefreshesWhenNewEventArrives()
        {
            Globals.isCreator = true;
            using (var form = new AlarmProcessingForm.frmManualAlarm())
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvAccounts");
                int before = view.RowCount;
                EventManager.CheckNewEvents();
                AlarmDatabase.Scalar("INSERT INTO partitions (partitionname, accountnumber, armed) VALUES ('Garage', 1001, false)");
                AlarmDatabase.Scalar("INSERT INTO events (receptiontime, originalaccount, originalcode, status, type, taken) VALUES (now(), '1001', 'R401', 0, 0, false)");
                EventManager.CheckNewEvents();
                Assert.Equal(before + 1, view.RowCount);
            }
        }

        [Fact]
        public void PendingFollowupListsAndProcessesOne()
        {
            long id = Convert.ToInt64(AlarmDatabase.Scalar("INSERT INTO events (receptiontime, originalaccount, matchedaccount, originalcode, status, type, taken, prioritynumber, followuptime) VALUES (now(), '1001', '1001', 'E131', 2, 0, false, 0, now()) RETURNING eventid"));
            AlarmDatabase.Scalar("INSERT INTO events (receptiontime, originalaccount, originalcode, status, type, taken, prioritynumber) VALUES (now(), '1001', 'E132', 1, 0, false, 0)");
            using (var form = new AlarmProcessingForm.frmPendingFollowup())
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPendingFollowup");
                var choice = Field<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1");
                Func<string, object[]> shown = field => Enumerable.Range(0, view.RowCount).Select(row => view.GetRowCellValue(row, field)).ToArray();
                choice.SelectedIndex = 1;
                Assert.Contains("E132", shown("originalcode"));
                Assert.DoesNotContain("E131", shown("originalcode"));
                choice.SelectedIndex = 0;
                Assert.DoesNotContain("E132", shown("originalcode"));
                view.FocusedRowHandle = Array.IndexOf(shown("eventid"), id);
                Call(form, "btnProcess_Click");
                Assert.DoesNotContain(id, shown("eventid"));
            }
            Assert.Equal((short)0, AlarmDatabase.Scalar("SELECT status FROM events WHERE eventid = " + id));
            Assert.Equal(id, OCFunction.FindMostUrgentAlarmID());
        }

        [Fact]
        public void CommentIsStoredOnEvent()
        {
            long id = Convert.ToInt64(AlarmDatabase.Scalar("INSERT INTO events (receptiontime, originalaccount, originalcode, status, type, taken, hascomment) VALUES (now(), '1001', 'E133', 0, 0, false, false) RETURNING eventid"));
            using (var form = new AlarmProcessingForm.frmComments(id, 7, (byte)Types.tEventComment.FOLLOWUP))
            {
                // The text is typed: X key events (xdotool) to the dialog, which its modal loop hands on to the box.
                int ticks = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    if (++ticks == 1)
                    {
                        Field<DevExpress.XtraEditors.MemoEdit>(form, "txtComments").Controls[0].Focus();
                        System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + form.Handle + " type \"Owner called, on his way\"").WaitForExit();
                    }
                    else if (ticks == 5)
                    {
                        timer.Stop();
                        Call(form, "btnSaveComment_Click");
                    }
                };
                timer.Start();
                form.ShowDialog();
                Assert.Equal("Owner called, on his way", form.ReturnComment);
            }
            Assert.Equal("7|Owner called, on his way|6|true", AlarmDatabase.Scalar("SELECT c.operatornumber || '|' || c.comment || '|' || c.type || '|' || e.hascomment FROM event_comments c JOIN events e ON e.eventid = c.eventid WHERE c.eventid = " + id));
        }

        private static long NewAlarm(string code)
        {
            return Convert.ToInt64(AlarmDatabase.Scalar("INSERT INTO events (receptiontime, originalaccount, matchedaccount, originalpartition, matchedpartition, originalcode, zone, accountname, description, status, type, taken, prioritynumber) " +
                "VALUES (now(), '1001', '1001', '0001', '0001', '" + code + "', '5', 'Depanneur Tremblay', 'Burglary', 0, 0, false, -1) RETURNING eventid"));
        }

        /// <summary>Answers the comment dialog that the processing window opens as a modal dialog.</summary>
        private static void AnswerComment(string comment)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<AlarmProcessingForm.frmComments>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                Field<DevExpress.XtraEditors.MemoEdit>(dialog, "txtComments").Text = comment;
                Call(dialog, "btnSaveComment_Click");
            };
            timer.Start();
        }

        [Fact]
        public void ProcessingTakesMostUrgentAlarmAndShowsItsDetailsAndHistory()
        {
            AlarmDatabase.Scalar("INSERT INTO events (receptiontime, processedtime, matchedaccount, matchedpartition, originalcode, status, type, taken, prioritynumber) VALUES (now() - interval '1 day', now(), '1001', '0001', 'R130', 0, 0, true, 0)");
            long id = NewAlarm("E140");
            AlarmDatabase.Scalar("INSERT INTO partition_zones (number, name, notes, partitionid) SELECT '5', 'Back door', 'Motion sensor', 1 WHERE NOT EXISTS (SELECT 1 FROM partition_zones)");
            AlarmDatabase.Scalar("INSERT INTO partition_phonenumbers (phonenumber, extension, notes, partition_) SELECT '5551234', '12', 'Owner', 1 WHERE NOT EXISTS (SELECT 1 FROM partition_phonenumbers)");
            Globals.operatorNumber = 3;
            using (var form = new AlarmProcessingForm.frmAlarmProcessing(false, 0, XpoDefault.DataLayer))
            {
                form.GetNextAlarm(0);
                Assert.Equal("1001|0001|5|E140|Depanneur Tremblay|Back door Motion sensor",
                    string.Join("|", new[] { "lblAccount", "lblPartition", "lblZone", "lblAlarmCode", "lblAccountName", "txtZoneNotes" }.Select(n => Field<DevExpress.XtraEditors.TextEdit>(form, n).Text)));
                var history = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvHistory");
                Assert.True(history.RowCount > 0);
                Assert.DoesNotContain(Enumerable.Range(0, history.RowCount), row => Convert.ToInt64(history.GetRowCellValue(row, "eventid")) == id);
                Assert.Equal("5551234", Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvCallList").GetRowCellValue(0, "phonenumber"));
            }
            Assert.Equal("True|3", AlarmDatabase.Scalar("SELECT taken || '|' || assignedoperator FROM events WHERE eventid = " + id).ToString().Replace("true", "True"));
        }

        [Fact]
        public void FollowupStoresCommentAndFollowupTime()
        {
            long id = NewAlarm("E141");
            using (var form = new AlarmProcessingForm.frmAlarmProcessing(false, 0, XpoDefault.DataLayer))
            {
                form.GetNextAlarm(id);
                AnswerComment("Owner will call back");
                Call(form, "btnFollowup_Click");
            }
            Assert.Equal("2|false|true|Owner will call back|6", AlarmDatabase.Scalar("SELECT e.status || '|' || e.taken || '|' || (e.followuptime > now()) || '|' || c.comment || '|' || c.type FROM events e JOIN event_comments c ON c.eventid = e.eventid WHERE e.eventid = " + id));
        }

        [Fact]
        public void FinalizeClosesAlarmWithComment()
        {
            long id = NewAlarm("E142");
            using (var form = new AlarmProcessingForm.frmAlarmProcessing(false, 0, XpoDefault.DataLayer))
            {
                form.GetNextAlarm(id);
                AnswerComment("Guard found nothing");
                Call(form, "btnFinalize_Click");
            }
            Assert.Equal("true|Guard found nothing|2", AlarmDatabase.Scalar("SELECT (e.processedtime IS NOT NULL) || '|' || c.comment || '|' || c.type FROM events e JOIN event_comments c ON c.eventid = e.eventid WHERE e.eventid = " + id));
        }

        private static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void CommentDialogDialsContactThroughModemAndHangsUp()
        {
            using (var modem = new Modem.VirtualModem())
            {
                var settings = (System.Configuration.ApplicationSettingsBase)typeof(STPhoneNumberManager.PhoneDialer).Assembly
                    .GetType("STPhoneNumberManager.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["PhoneComPort"] = modem.PortName;
                long id = NewAlarm("E143");
                using (var form = new AlarmProcessingForm.frmComments(id, 3, "5551234", "12", 1001, 1, null, "Jean Tremblay", "Owner"))
                {
                    form.Show();
                    var call = Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCallHangUp");
                    call.PerformClick();
                    var status = Field<DevExpress.XtraEditors.LabelControl>(form, "lblStatus");
                    Until(() => modem.Online && status.Text.EndsWith("(2)"));
                    Assert.Contains("ATDT5551234;12", modem.Commands);
                    Assert.Equal("Hang up", call.Text);
                    call.PerformClick();
                    Until(() => !modem.Online);
                    Assert.Equal("Call", call.Text);
                }
            }
        }

        [Fact]
        public void AlarmMediaShowsEventPicture()
        {
            long id = NewAlarm("E144");
            byte[] jpeg;
            using (var bitmap = new Bitmap(32, 24))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=" + AlarmDatabase.Name))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand("UPDATE events SET data = @data, datatype = 1 WHERE eventid = @id", conn))
                {
                    cmd.Parameters.AddWithValue("data", jpeg);
                    cmd.Parameters.AddWithValue("id", id);
                    cmd.ExecuteNonQuery();
                }
            }
            using (var form = new AlarmProcessingForm.frmAlarmProcessing(false, 0, XpoDefault.DataLayer))
            {
                form.GetNextAlarm(id);
                Call(form, "btnAlarmData_Click");
                var viewer = Field<AlarmProcessingForm.frmPictureViewer>(form, "picViewer");
                Assert.Equal(new Size(32, 24), Field<DevExpress.XtraEditors.PictureEdit>(viewer, "pictureEdit").Image.Size);
                Assert.Equal("1001|0001|E144", string.Join("|", new[] { "txtAccount", "txtPartition", "txtCode" }.Select(n => Field<DevExpress.XtraEditors.TextEdit>(viewer, n).Text)));
                viewer.Close();
            }
        }

        [Fact]
        public void PictureViewerShowsAlarmPicture()
        {
            string file = Path.Combine(Path.GetTempPath(), "alarmprocessing_test.png");
            using (var bitmap = new Bitmap(40, 30)) bitmap.Save(file);
            using (var form = new AlarmProcessingForm.frmPictureViewer(file, "1001", "1", "E130"))
            {
                Assert.Equal(new Size(40, 30), Field<DevExpress.XtraEditors.PictureEdit>(form, "pictureEdit").Image.Size);
                Assert.Equal("1001", Field<DevExpress.XtraEditors.TextEdit>(form, "txtAccount").Text);
            }
        }

        [Fact]
        public void VideoViewerPlaysUrl()
        {
            using (var form = new AlarmProcessingForm.frmVideoViewer("http://127.0.0.1/clip.mp4", "1001", "1", "E130"))
            {
                var player = Field<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer");
                Assert.Equal("http://127.0.0.1/clip.mp4", player.URL);
                Assert.Equal("Playing", player.PlayState);
                form.Show();
                form.Close();
                Assert.Equal("Stopped", player.PlayState);
            }
        }

        [Fact]
        public void LiveVideoViewerPlaysTheAddressItIsGiven()
        {
            using (var form = new AlarmProcessingForm.frmVideoViewer("http://127.0.0.1/live/zone3", "1001", "1", "E130", true))
            {
                var player = Field<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer");
                Assert.Equal("http://127.0.0.1/live/zone3", player.URL);
                Assert.Equal("Playing", player.PlayState);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Timers;
using CyteTix;
using CyteTix.Managers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Npgsql;
using QuariNex.Framework;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace CyteTix.Tests
{
    /// <summary>
    /// A database of its own (cytetix_test), made again each run, as the process's data layer; the
    /// settings loaded and the monitoring server up, as its host does before StartProcessing.
    /// </summary>
    public class CyteTixDatabase : IDisposable
    {
        public const string Name = "cytetix_test";

        public CyteTixDatabase()
        {
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
                .Replace("localhost", "127.0.0.1").Replace("dbpassword", "postgres")
                .Replace("dbname", Name).Replace("dbuser", "postgres").Replace("dbport", "5432"));
            SettingsManager.LoadConfigs();
            App.MonitoringServer.Initialized = true;
        }

        public void Dispose()
        {
            App.MonitoringServer.Initialized = false;
        }
    }

    [CollectionDefinition("CyteTix")]
    public class CyteTixCollection : ICollectionFixture<CyteTixDatabase> { }

    [Collection("CyteTix")]
    public class ScheduledDetectionsTests
    {
        private static readonly string ScheduleFile = (string)typeof(ScheduledDetections)
            .GetField("ScheduleFilename", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public ScheduledDetectionsTests(CyteTixDatabase db)
        {
            File.Delete(ScheduleFile);
        }

        /// <summary>The timers' handlers, run at once rather than after their minutes.</summary>
        private static void Tick(ScheduledDetections detections, string handler)
        {
            typeof(ScheduledDetections).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(detections, new object[] { null, null });
        }

        private static Timer TimerOf(ScheduledDetections detections, string field)
        {
            return (Timer)typeof(ScheduledDetections).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(detections);
        }

        /// <summary>An account with a partition, its user, an alarm code and a detection of them expected at the given time.</summary>
        private static long NewDetection(long accountNumber, DateTime expected, DateTime lastArrival)
        {
            using (var uow = XpoContext.GetGlobalDataWorkspace())
            {
                var account = new xpoAccount(uow) { accountnumber = accountNumber, accountname = "Depot " + accountNumber };
                var partition = new xpoPartition(uow) { partitionname = "Office", address = "1 Quay street" };
                account.Partitions.Add(partition);
                // xpoUser has no session constructor: created the way the importer creates one.
                var user = (xpoUser)uow.GetClassInfo<xpoUser>().CreateNewObject(uow);
                user.firstname = "Anna";
                user.Partition = partition;
                var code = new xpoAlarmCode(uow) { code = "E130", description = "Burglary", type = (byte)Types.tAlarmCode.DEFAULT, Partition = partition };
                var detection = new xpoScheduledAlarm(uow) { AlarmCode = code, Partition = partition, User = user, expectedtime = expected, lastarrivaltime = lastArrival };
                uow.CommitChanges();
                return detection.scheduledalarmid;
            }
        }

        private static int EventCount(long accountNumber)
        {
            using (var uow = XpoContext.GetGlobalDataWorkspace())
                return new XPCollection<xpoEvent>(uow, CriteriaOperator.Parse("matchedaccount = ?", accountNumber.ToString())).Count;
        }

        [Fact]
        public void DueDetectionThatWasNotMetRaisesItsAlarmEventAndClearsItsExpectedTime()
        {
            DateTime expected = DateTime.Now.AddMinutes(-5);
            long id = NewDetection(7001, expected, expected.AddDays(-1));
            var detections = new ScheduledDetections();
            detections.StartProcessing();

            Tick(detections, "ExecuteSchedule");
            Assert.Contains(id.ToString(), File.ReadAllText(ScheduleFile));
            Assert.Equal(0, EventCount(7001));
            Tick(detections, "ExecuteAndClean");
            detections.Dispose();

            using (var uow = XpoContext.GetGlobalDataWorkspace())
            {
                var detection = uow.GetObjectByKey<xpoScheduledAlarm>(id);
                Assert.Null(detection.expectedtime);
                Assert.Equal(expected.ToString("g"), detection.lastexpectedtime.ToString("g"));

                var events = new XPCollection<xpoEvent>(uow, CriteriaOperator.Parse("matchedaccount = '7001'")).ToList();
                var raised = Assert.Single(events);
                Assert.Equal(detection.AlarmCode.alarmcodeid, raised.alarmcodeid);
                Assert.Equal("E130", raised.originalcode);
                Assert.Equal(detection.Partition.partitionid.ToString(), raised.matchedpartition);
                Assert.NotNull(raised.alarmtime);

                string frame = "#7001[#7001|NE|Nri" + detection.Partition.partitionid + "/E130/" + detection.User.userid + "]$\\";
                Assert.Equal(Enumerable.Repeat(frame, 5), App.MonitoringServer.DataEvent);

                var notification = new XPCollection<xpoNotification>(uow, CriteriaOperator.Parse("destinationid = ?", detection.Partition.partitionid)).Single();
                Assert.Contains("account 7001", notification.message);
            }
            Assert.Equal("", File.ReadAllText(ScheduleFile));

            // Handled once: a later check finds nothing due and raises nothing more.
            var again = new ScheduledDetections();
            again.StartProcessing();
            Tick(again, "ExecuteSchedule");
            Tick(again, "ExecuteAndClean");
            again.Dispose();
            Assert.Equal(1, EventCount(7001));
        }

        [Fact]
        public void DetectionThatWasMetRaisesNothing()
        {
            // Its alarm arrived, and its expected time moved on to the next one.
            DateTime next = DateTime.Now.AddHours(1);
            long id = NewDetection(7002, next, DateTime.Now.AddMinutes(-1));
            var detections = new ScheduledDetections();
            detections.StartProcessing();

            Tick(detections, "ExecuteSchedule");
            Tick(detections, "ExecuteAndClean");
            detections.Dispose();

            Assert.Equal(0, EventCount(7002));
            using (var uow = XpoContext.GetGlobalDataWorkspace())
                Assert.Equal(next.ToString("g"), uow.GetObjectByKey<xpoScheduledAlarm>(id).expectedtime.Value.ToString("g"));
        }

        [Fact]
        public void DetectionThatFailsDoesNotKeepTheOthersBeingRaisedAgain()
        {
            DateTime expected = DateTime.Now.AddMinutes(-5);
            NewDetection(7003, expected, expected.AddDays(-1));
            long failing = NewDetection(7004, expected, expected.AddDays(-1));
            using (var uow = XpoContext.GetGlobalDataWorkspace())
            {
                uow.GetObjectByKey<xpoScheduledAlarm>(failing).AlarmCode = null;
                uow.CommitChanges();
            }
            var detections = new ScheduledDetections();
            detections.StartProcessing();

            Tick(detections, "ExecuteSchedule");
            Tick(detections, "ExecuteAndClean");
            Tick(detections, "ExecuteAndClean");
            detections.Dispose();

            Assert.Equal(1, EventCount(7003));
            Assert.Equal("", File.ReadAllText(ScheduleFile));
        }

        [Fact]
        public void PendingKeyOfADetectionNoLongerThereIsKeptByTheCheckThenDroppedWithTheFile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ScheduleFile));
            File.WriteAllText(ScheduleFile, "{\"ScheduledDetections\":[\"999999\"]}");
            var detections = new ScheduledDetections();
            detections.StartProcessing();

            Tick(detections, "ExecuteSchedule");
            Assert.Contains("\"999999\"", File.ReadAllText(ScheduleFile));
            Tick(detections, "ExecuteAndClean");

            Assert.Equal("", File.ReadAllText(ScheduleFile));
            Assert.False(TimerOf(detections, "_cleanDetect").Enabled);
            detections.Dispose();
        }

        [Fact]
        public void StoppingStopsTheProcessingTimerAndTheCleanUpTimerStopsOnceTheFileIsDone()
        {
            var detections = new ScheduledDetections();
            detections.StartProcessing();
            Timer processing = TimerOf(detections, "_processDetect");
            Assert.True(processing.Enabled);
            Assert.Equal(TimeSpan.FromMinutes(1).TotalMilliseconds, processing.Interval);

            Tick(detections, "ExecuteSchedule");
            Timer cleanUp = TimerOf(detections, "_cleanDetect");
            Assert.True(cleanUp.Enabled);

            detections.StopProcessing();
            Assert.Null(TimerOf(detections, "_processDetect"));
            Assert.False(processing.Enabled);
            // The clean-up timer still empties the pending file, then stops itself.
            Assert.True(cleanUp.Enabled);
            Tick(detections, "ExecuteAndClean");
            Assert.False(cleanUp.Enabled);
            detections.Dispose();
        }
    }
}

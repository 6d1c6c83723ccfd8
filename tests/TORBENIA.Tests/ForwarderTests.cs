using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ConfigurationObject;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Npgsql;
using QuariNex.XpoData.Elnenix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORBENIA.Tests
{
    /// <summary>
    /// The forwarder's own database (torbenia_test on the local PostgreSQL), created again for each
    /// run, with one event so that the events table exists; it is the default data layer, as the
    /// service's OnStart makes it.
    /// </summary>
    public class ForwarderDatabase
    {
        public const string Name = "torbenia_test";

        public ForwarderDatabase()
        {
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=Postgres;user id=postgres;password=postgres;data source=127.0.0.1;port=5432; database=" + Name,
                AutoCreateOption.DatabaseAndSchema);
            Insert("0000", "1130");
        }

        public static void Insert(string account, string code, string zone = "5")
        {
            using (var uow = new UnitOfWork())
            {
                new xpoEvent(uow) { originalaccount = account, originalcode = code, originalpartition = "1", zone = zone, receiverline = "12/3" };
                uow.CommitChanges();
            }
        }

        public static long ForwardedUpTo(long fsgid)
        {
            using (var uow = new UnitOfWork())
            {
                var row = new XPCollection<xpoTORBENIA>(uow, CriteriaOperator.Parse("fsgid = ?", fsgid)).FirstOrDefault();
                return row == null ? -1 : row.eventid;
            }
        }
    }

    /// <summary>
    /// The service with its settings, started the way OnStart starts it once the licence check has
    /// passed (the check itself stays in force and refuses): filters from the settings, the
    /// monitoring thread and, with a heartbeat interval, the heartbeat timer.
    /// </summary>
    public sealed class Forwarder : IDisposable
    {
        public readonly Service1 Service = new Service1();
        public readonly string LogRoot = Path.Combine(Path.GetTempPath(), "torbenia-test-" + Guid.NewGuid().ToString("N")) + "/";
        private Thread worker;
        private System.Timers.Timer heartBeat;

        public Forwarder(ConfigObject config)
        {
            Directory.CreateDirectory(LogRoot);
            Set("configXML", config);
            Set("logRoot", LogRoot);
        }

        public Forwarder Start()
        {
            var config = (ConfigObject)Get("configXML");
            Set("accountFilter", GroupOperator.Combine(GroupOperatorType.Or, Service.GetAccountFilter(config.accountFilter)));
            Set("myFilter", GroupOperator.Combine(GroupOperatorType.Or, Service.GetAlarmFilter(config.alarmFilter)));
            worker = new Thread(() => Call("MonitorThread")) { IsBackground = true };
            worker.Start();
            if (config.heartbeat > 0)
            {
                heartBeat = new System.Timers.Timer(config.heartbeat);
                heartBeat.Elapsed += (source, e) => Call("HeartBeatTimer", source, e);
                heartBeat.AutoReset = true;
                Set("heartBeat", heartBeat);
                heartBeat.Start();
            }
            // The first pass records where forwarding starts: events inserted later are forwarded.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (ForwarderDatabase.ForwardedUpTo(config.FSGid) < 0 && DateTime.Now < end)
                Thread.Sleep(100);
            return this;
        }

        public string Log()
        {
            return string.Concat(Directory.GetFiles(LogRoot).Select(File.ReadAllText));
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Service1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Service, args);
        }

        private object Get(string field)
        {
            return typeof(Service1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Service);
        }

        private void Set(string field, object value)
        {
            typeof(Service1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Service, value);
        }

        public void Dispose()
        {
            Call("OnStop");
            if (heartBeat != null) heartBeat.Stop();
            if (worker != null) worker.Join(15000);
        }
    }

    public class ForwarderTests : IClassFixture<ForwarderDatabase>
    {
        private const string Heartbeat = "/NANAK/*4###0000FF####2001%914###J##\x14";

        private static ConfigObject ClientConfig(long fsgid, int port)
        {
            return new ConfigObject
            {
                FSGid = fsgid, transmissionType = 1, ipConnType = 0, ipIp = "127.0.0.1", ipPort = port,
                ackResend = 1500, dbScanInterval = 200, heartbeat = 0
            };
        }

        private static string Line(string account, string code)
        {
            return "FFFF12003 FF" + account + code + "01005\x14";
        }

        [Fact]
        public void AsClientSendsTheEventLineResendsWithoutAckAndMovesOnAfterAck()
        {
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            var config = ClientConfig(101, ((IPEndPoint)receiver.LocalEndpoint).Port);
            using (var forwarder = new Forwarder(config).Start())
            {
                ForwarderDatabase.Insert("1234", "1130");
                using (var connection = ReceiverConnection.Accept(receiver, 10000))
                {
                    Assert.Equal(Line("1234", "1130"), connection.ReadLine(5000));
                    Assert.Equal(Line("1234", "1130"), connection.ReadLine(5000));
                    connection.Ack();
                    ForwarderDatabase.Insert("1234", "3401");
                    Assert.Equal(Line("1234", "3401"), connection.ReadLine(5000));
                    connection.Ack();
                    Assert.Null(connection.ReadLine(2500));
                }
                long last = ForwarderDatabase.ForwardedUpTo(101);
                using (var uow = new UnitOfWork())
                    Assert.Equal(Convert.ToInt64(uow.ExecuteScalar("SELECT max(eventid) from events;")), last);
            }
            receiver.Stop();
        }

        [Fact]
        public void AsServerSendsTheEventLineToTheReceiverThatConnects()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var config = ClientConfig(102, port);
            config.ipConnType = 1;
            using (var forwarder = new Forwarder(config).Start())
            {
                ForwarderDatabase.Insert("4321", "1401");
                var client = new TcpClient();
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!client.Connected)
                {
                    try { client.Connect(IPAddress.Loopback, port); }
                    catch (SocketException) { if (DateTime.Now > end) throw; Thread.Sleep(100); }
                }
                using (var connection = new ReceiverConnection(client))
                {
                    Assert.Equal(Line("4321", "1401"), connection.ReadLine(5000));
                    connection.Ack();
                    Assert.Null(connection.ReadLine(2500));
                }

                // The receiver drops the link and connects again: the next event reaches it.
                ForwarderDatabase.Insert("4321", "3401");
                Thread.Sleep(2000);
                client = new TcpClient();
                client.Connect(IPAddress.Loopback, port);
                using (var connection = new ReceiverConnection(client))
                    Assert.Equal(Line("4321", "3401"), connection.ReadLine(15000));
            }
        }

        [Fact]
        public void HeartbeatsArriveAtTheirInterval()
        {
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            var config = ClientConfig(103, ((IPEndPoint)receiver.LocalEndpoint).Port);
            config.heartbeat = 700;
            using (var forwarder = new Forwarder(config).Start())
            using (var connection = ReceiverConnection.Accept(receiver, 10000))
            {
                Assert.Equal(Heartbeat, connection.ReadLine(5000));
                connection.Ack();
                Assert.Equal(Heartbeat, connection.ReadLine(5000));
                connection.Ack();
            }
            receiver.Stop();
        }

        [Fact]
        public void AnEventSentWhileAHeartbeatWaitsForItsAckIsResentUntilItsOwnAck()
        {
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            var config = ClientConfig(105, ((IPEndPoint)receiver.LocalEndpoint).Port);
            config.heartbeat = 4000;
            using (var forwarder = new Forwarder(config).Start())
            using (var connection = ReceiverConnection.Accept(receiver, 10000))
            {
                Assert.Equal(Heartbeat, connection.ReadLine(5000));
                ForwarderDatabase.Insert("1234", "1130");
                Thread.Sleep(600);
                connection.Ack();
                Assert.Equal(Line("1234", "1130"), connection.ReadLine(5000));
                Assert.Equal(Line("1234", "1130"), connection.ReadLine(2500));
                connection.Ack();
            }
            receiver.Stop();
        }

        [Fact]
        public void AccountAndCodeFiltersWithRangesLetOnlyMatchingEventsThrough()
        {
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            var config = ClientConfig(104, ((IPEndPoint)receiver.LocalEndpoint).Port);
            // Accounts 0x1000 to 0x10FF and 2222; codes 1100 to 1199 and 3401.
            config.accountFilter = "1000-10FF, 2222";
            config.alarmFilter = "1100-1199,3401";
            using (var forwarder = new Forwarder(config).Start())
            {
                ForwarderDatabase.Insert("4100", "1130");
                ForwarderDatabase.Insert("4352", "1130");
                ForwarderDatabase.Insert("2222", "1500");
                ForwarderDatabase.Insert("2222", "3401");
                using (var connection = ReceiverConnection.Accept(receiver, 10000))
                {
                    Assert.Equal(Line("4100", "1130"), connection.ReadLine(5000));
                    connection.Ack();
                    Assert.Equal(Line("2222", "3401"), connection.ReadLine(5000));
                    connection.Ack();
                    Assert.Null(connection.ReadLine(2000));
                }
            }
            receiver.Stop();
        }

        [Fact]
        public void AWrongFilterIsLoggedAndMailedAndLetsEverythingThrough()
        {
            using (var smtp = new SmtpListener())
            {
                var config = new ConfigObject
                {
                    smtpEnable = true, smtpServer = "127.0.0.1", smtpPort = smtp.Port,
                    recipientEmail = "alarms@example.com", sendFilterError = true
                };
                var forwarder = new Forwarder(config);
                CriteriaOperator[] filter = forwarder.Service.GetAccountFilter("10-ZZ");

                Assert.Equal(CriteriaOperator.Parse("1=1").ToString(), Assert.Single(filter).ToString());
                Assert.Contains("ERROR: Wrong filter format!", forwarder.Log());
                string mail = smtp.WaitForMessage(15000);
                Assert.NotNull(mail);
                Assert.Contains("Subject: From TORBENIA Driver Service - ERROR", mail);
                Assert.Contains("Wrong filter format!", mail);
                Assert.Contains("alarms@example.com", mail);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo;
using Npgsql;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace STReceiver.Tests
{
    /// <summary>
    /// The receiver's window as Main creates it, on a database of its own (streceiver_test, named in
    /// this project's App.config), with a config.ini whose [TCP] section lets it listen on a free port.
    /// </summary>
    public class ReceiverWindow : IDisposable
    {
        public const string Password = "secret";
        public readonly STReceiver Form;
        public readonly int SmtpPort = FreePort();

        public ReceiverWindow()
        {
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS streceiver_test", "CREATE DATABASE streceiver_test" })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            WriteConfig("[TCP]", "alias=Main", "ip=127.0.0.1", "port=0", "password=" + Password, "smtpport=" + SmtpPort);
            Form = new STReceiver(false);
        }

        public static void WriteConfig(params string[] lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(STReceiver.settingsPath));
            File.WriteAllLines(STReceiver.settingsPath, new[] { "[Sender]", "hostname=localhost", "hostport=0" }.Concat(lines));
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>The receiver's status item on the Receivers page (after the settings item): "alias ip:port status".</summary>
        public static string Status(STReceiver form)
        {
            return Field<RibbonPageGroup>(form, "receiverPageGroup").ItemLinks.Last().Caption;
        }

        public int Port { get { return int.Parse(Status(Form).Split(' ')[1].Split(':')[1]); } }

        public string Display { get { return Field<Panel>(Form, "panel2").Controls[0].Controls[0].Text; } }

        public void Dispose()
        {
            Field<object>(Form, "coms").GetType().GetMethod("Stop").Invoke(Field<object>(Form, "coms"), null);
        }
    }

    public class ReceiverTests : IClassFixture<ReceiverWindow>
    {
        private readonly ReceiverWindow rw;

        public ReceiverTests(ReceiverWindow rw)
        {
            this.rw = rw;
        }

        /// <summary>Sends one line and returns the answer byte (-1: none within the wait).</summary>
        private int SendLine(string line, int wait = 5000)
        {
            using (var client = new TcpClient("127.0.0.1", rw.Port))
            {
                var stream = client.GetStream();
                byte[] data = Encoding.ASCII.GetBytes(line);
                stream.Write(data, 0, data.Length);
                stream.ReadTimeout = wait;
                try { return stream.ReadByte(); }
                catch (IOException) { return -1; }
            }
        }

        private static UnitOfWork Uow() { return new UnitOfWork(XpoDefault.DataLayer); }

        private static xpoEvent[] Events(string criteria, params object[] values)
        {
            using (var uow = Uow())
                return new XPCollection<xpoEvent>(uow, CriteriaOperator.Parse(criteria, values)).ToArray();
        }

        [Fact]
        public void ForwarderLineIsStoredAcknowledgedAndShown()
        {
            // The form TORBENIA's ConvertToSurGard gives: marker, receiver 12, line 000, account 1234,
            // code 1130, partition 01, zone 005.
            Assert.Equal(6, SendLine("FFFF12000 FF1234113001005\x14"));

            var ev = Events("originalaccount = ?", "1234").Single();
            Assert.Equal("12/000", ev.receiverline);
            Assert.Equal("1130", ev.originalcode);
            Assert.Equal("01", ev.originalpartition);
            Assert.Equal("005", ev.zone);
            Assert.Equal("127.0.0.1", ev.source);
            Assert.True(Math.Abs((DateTime.Now - ev.alarmtime.Value).TotalMinutes) < 1);
            Assert.Contains("FFFF12000 FF1234113001005", rw.Display);

            // the long-account (10) and MLR2 (line of 1) form
            Assert.Equal(6, SendLine("0000071 ----0000054321E301002\x14"));
            ev = Events("originalaccount = ?", "0000054321").Single();
            Assert.Equal("07/1", ev.receiverline);
            Assert.Equal("E3", ev.originalcode);
            Assert.Equal("002", ev.zone);
        }

        [Fact]
        public void MalformedLineIsRefusedWithoutRow()
        {
            int before = Events("true").Length;
            Assert.Equal(0x15, SendLine("FFFF12000 FF12341130010X5\x14"));
            Assert.Equal(0x15, SendLine("HELLO WORLD\x14"));
            Assert.Equal(before, Events("true").Length);
            Assert.Contains("refused: HELLO WORLD", rw.Display);
        }

        [Fact]
        public void LineWithBracesIsShown()
        {
            Assert.Equal(0x15, SendLine("HELLO {WORLD}\x14"));
            Assert.Contains("refused: HELLO {WORLD}", rw.Display);
        }

        [Fact]
        public void LinkTestIsAnsweredAndOpenCloseLinesStored()
        {
            int before = Events("true").Length;
            Assert.Equal(6, SendLine("/NANAK/*4###0000FF####2001%914###J##\x14"));
            Assert.Equal(before, Events("true").Length);

            Assert.Equal(6, SendLine("/NANAK/*4###0000FF####/NANAK/*3CL07 front doorJ##\x14"));
            var ev = Events("originalcode = ?", "CL07").Single();
            Assert.Equal("front door", ev.description);
        }

        [Fact]
        public void SkippedAckStoresWithoutAnswer()
        {
            STReceiver.noACK = true;
            try
            {
                Assert.Equal(-1, SendLine("FFFF12000 FF7777113001005\x14", 1500));
            }
            finally
            {
                STReceiver.noACK = false;
            }
            Thread.Sleep(500);
            Assert.Single(Events("originalaccount = ?", "7777"));
        }

        [Fact]
        public void MailToTheSmtpServerIsStoredAsEvent()
        {
            using (var client = new TcpClient("127.0.0.1", rw.SmtpPort))
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                Assert.StartsWith("220", reader.ReadLine());
                foreach (var line in new[] { "HELO cam", "MAIL FROM:<cam7@site.test>", "RCPT TO:<alarm@receiver>" })
                {
                    writer.WriteLine(line);
                    Assert.StartsWith("250", reader.ReadLine());
                }
                writer.WriteLine("DATA");
                Assert.StartsWith("354", reader.ReadLine());
                writer.Write("Subject: MOTION7\r\nFrom: cam7@site.test\r\n\r\nMotion in zone 3\r\n.\r\n");
                Assert.StartsWith("250", reader.ReadLine());
                writer.WriteLine("QUIT");
                Assert.StartsWith("221", reader.ReadLine());
            }
            var ev = Events("originalcode = ?", "MOTION7").Single();
            Assert.Equal("cam7@site.test", ev.source);
            Assert.Equal("Motion in zone 3", ev.description);
        }

        [Fact]
        public void SmsQueueIsSentThroughTheGatewayAndFailuresCounted()
        {
            int port = ReceiverWindow.FreePort();
            var requests = new System.Collections.Concurrent.ConcurrentQueue<string>();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            var server = new Thread(() =>
            {
                while (http.IsListening)
                {
                    try
                    {
                        var ctx = http.GetContext();
                        requests.Enqueue(ctx.Request.Url.PathAndQuery);
                        bool fail = ctx.Request.QueryString["to"] == "999";
                        ctx.Response.StatusCode = fail ? 500 : 200;
                        byte[] body = Encoding.ASCII.GetBytes(fail ? "ERR: 001" : "ID: 42");
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true };
            server.Start();
            try
            {
                new xpoSmsGateway { notes = "local", gateways = "CLICKATELL;url=http://127.0.0.1:" + port + "/send;user=u1;password=p1;apiid=9" }.Save();
                var a = new xpoSmsQueue { message = "Alarm 1130", destinationnumber = "555" };
                var b = new xpoSmsQueue { message = "Alarm 3130", destinationnumber = "999" };
                a.Save();
                b.Save();
                long ok = a.smsqueueid, failed = b.smsqueueid;

                EventsManager.SendSMS();

                Assert.Contains("/send?user=u1&password=p1&api_id=9&to=555&text=Alarm%201130&unicode=0", requests);
                using (var uow = Uow())
                {
                    var sent = uow.GetObjectByKey<xpoSmsQueue>(ok, true);
                    var refused = uow.GetObjectByKey<xpoSmsQueue>(failed, true);
                    Assert.True(sent.sent);
                    Assert.False(refused.sent);
                    Assert.Equal(1, refused.tries);
                    Assert.Equal(0, refused.takenby);
                }
            }
            finally
            {
                http.Stop();
            }
        }

        [Fact]
        public void SettingsAreReadSavedAndDefaultedAndThePasswordChecked()
        {
            // A receiver with another password than the stored one does not start.
            int port = ReceiverWindow.FreePort();
            ReceiverWindow.WriteConfig("[TCP]", "alias=Second", "ip=127.0.0.1", "port=" + port, "password=wrong");
            var second = new STReceiver(false);
            Assert.Contains("Password error", ReceiverWindow.Status(second));
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port).Dispose());
            Assert.Equal("localhost", ReceiverWindow.Field<DevExpress.XtraEditors.TextEdit>(second, "txtSenderHostName").Text);

            // No config.ini: the default one is written; Save writes the window's values.
            File.Delete(STReceiver.settingsPath);
            var third = new STReceiver(false);
            var ini = new Elnenix.IniFile(STReceiver.settingsPath);
            Assert.Equal("24", ini.ReadValue("config", "timeformat"));
            Assert.Equal("rcv off", ini.ReadValue("Rcvr 1", "comport"));
            Assert.Equal("100", ini.ReadValue("EventDisplay", "displaylines"));
            ReceiverWindow.Field<DevExpress.XtraEditors.TextEdit>(third, "txtSenderHostName").Text = "127.0.0.1";
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ReceiverWindow.Field<DevExpress.XtraEditors.SimpleButton>(third, "btnSave"), new object[] { EventArgs.Empty });
            Assert.Equal("127.0.0.1", ini.ReadValue("Sender", "hostname"));
            Assert.Equal("24", ini.ReadValue("config", "timeformat"));

            // The TCP receiver settings dialog: a new receiver gets a password, is saved and starts.
            int newPort = ReceiverWindow.FreePort();
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<TCP>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                ReceiverWindow.Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEdit1").Text = "Third";
                ReceiverWindow.Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEdit2").Text = "127.0.0.1";
                ReceiverWindow.Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEdit3").Text = newPort.ToString();
                typeof(TCP).GetMethod("okButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            };
            timer.Start();
            typeof(STReceiver).GetMethod("btnAdd_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(third, new object[] { null, null });
            Assert.Equal(newPort.ToString(), ini.ReadValue("TCP", "port"));
            Assert.Equal(8, ini.ReadValue("TCP", "password").Length);
            Assert.True(EventsManager.ValidateReceiverPassword(ini.ReadValue("TCP", "password")));
            Assert.Contains("Third 127.0.0.1:" + newPort + " Listening", ReceiverWindow.Status(third));
        }
    }

    public class SmsConversionTests
    {
        [Fact]
        public void TestReportEndsWithTheByteOfItsLastCharacter()
        {
            string folder = Path.Combine(Path.GetTempPath(), "streceiver-sms-" + Guid.NewGuid().ToString("N")) + "/";
            var sms = new PDUinfo { address = new PDUaddress { number = "+15551234" }, rcvdata = "\u03E8" };
            new SMStoIXRARO(folder).toIXRARO(sms, '2', '1');
            // receiver, line, the report code, the three-character suffix, then the ASCII byte of
            // the payload's last character ('?' for the suffix's soft hyphen) twice
            Assert.Equal("#@221\u03E8\u00AD\u00AD\u00AD63 63",
                File.ReadAllLines(folder + "dbc.txt/DATA/15551234/MCDIsmsTestReports.txt").Single());
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConfigurationObject;
using DevExpress.XtraEditors;
using TORBENIAAdmin;
using Xunit;

namespace TORBENIA.Tests
{
    /// <summary>
    /// The admin tool on its settings file (the one the service reads), driven through its own
    /// handlers on a UI thread.
    /// </summary>
    public class AdminTests
    {
        private static readonly string ConfigFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Elnenix/Elnenix/TORBENIA/configTORBENIA.xml");
        private static readonly string LockFile = Path.Combine(Path.GetTempPath(), "Service1.lock");

        private static T Field<T>(Form form, string name)
        {
            return (T)typeof(frmTORBENIAAdmin).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(Form form, string handler)
        {
            typeof(frmTORBENIAAdmin).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static void OnUiThread(Action<Form> test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new frmTORBENIAAdmin())
                    {
                        form.Show();
                        test(form);
                    }
                }
                catch (Exception ex) { failure = ex; }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the admin tool did not return");
            if (failure != null) throw new Exception("the admin tool failed", failure);
        }

        private static void WriteSettings(ConfigObject config)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            File.WriteAllText(ConfigFile, Serializer.Serializer.Serialize(config));
        }

        [Fact]
        public void LoadsChangesAndSavesTheSettingsThenRestartsTheServiceOnThem()
        {
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            int port = ((IPEndPoint)receiver.LocalEndpoint).Port;
            WriteSettings(new ConfigObject { FSGid = 7, DBIp = "127.0.0.1", DBPort = 5432, transmissionType = 1, ipConnType = 1, ipIp = "127.0.0.1", ipPort = 1 });
            try
            {
                OnUiThread(form =>
                {
                    Assert.Equal("7", Field<TextEdit>(form, "txtID").Text);
                    Assert.Equal("127.0.0.1", Field<TextEdit>(form, "txtDBIP").Text);
                    Assert.Equal(1, Field<ComboBoxEdit>(form, "cmbIPConnType").SelectedIndex);

                    Field<ComboBoxEdit>(form, "cmbIPConnType").SelectedIndex = 0;
                    Field<SpinEdit>(form, "spPort").Text = port.ToString();
                    Field<TextEdit>(form, "txtAlarmListFilters").Text = "1100-1199";
                    Field<ComboBoxEdit>(form, "cmbAccountLength").SelectedIndex = 1;
                    Click(form, "btnUpdate_Click");
                });

                var saved = Serializer.Serializer.Deserialize(File.ReadAllText(ConfigFile));
                Assert.Equal(7, saved.FSGid);
                Assert.Equal(0, saved.ipConnType);
                Assert.Equal(port, saved.ipPort);
                Assert.Equal("1100-1199", saved.alarmFilter);
                Assert.Equal(1, saved.accoutLength);

                // The service the tool started reads the saved settings: database, then the
                // receiver, where it reports that its licence is refused.
                Assert.True(File.Exists(LockFile));
                using (var connection = ReceiverConnection.Accept(receiver, 60000))
                {
                    Assert.Equal("The TORBENIA module license is not available.", connection.ReadLine(30000));
                    connection.Ack();
                }

                OnUiThread(form => Click(form, "btnStopService_Click"));
                Assert.False(File.Exists(LockFile));
                string log = Path.Combine(Path.GetDirectoryName(ConfigFile), "TORBENIALog_" + DateTime.Today.ToString("dd-MMM-yyyy") + ".txt");
                Assert.EndsWith("Stopping TORBENIA Driver Service...", File.ReadAllText(log));
            }
            finally
            {
                receiver.Stop();
                if (File.Exists(LockFile))
                    Process.Start("kill", File.ReadAllText(LockFile).Trim()).WaitForExit();
            }
        }

        [Fact]
        public void TestEmailGoesToTheReplyAddress()
        {
            using (var smtp = new SmtpListener())
            {
                WriteSettings(new ConfigObject { smtpServer = "127.0.0.1", smtpPort = smtp.Port, smtpReply = "desk@example.com" });
                string result = null;
                OnUiThread(form =>
                {
                    Click(form, "btnEmailTest_Click");
                    DateTime end = DateTime.Now.AddSeconds(30);
                    do { Application.DoEvents(); Thread.Sleep(20); }
                    while (!form.Enabled && DateTime.Now < end);
                    result = Field<LabelControl>(form, "lblSMTPTest").Text;
                });

                string mail = smtp.WaitForMessage(5000);
                Assert.NotNull(mail);
                Assert.Contains("desk@example.com", mail);
                Assert.Contains("Subject: TORBENIA e-mail test", mail);
                Assert.Contains("E-mail test passed.", result);
            }
        }
    }
}
